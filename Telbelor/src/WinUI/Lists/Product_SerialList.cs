/*
 * A serial-number picker dialog for one product in one AnbarId. It builds a SQL WHERE fragment
 * from the invoice type, the mode, the search text and an IsActive filter, adds the ORDER BY tail
 * and passes the result to Product_SerialDA.FindDTO, then binds the result to dataGridView1.
 * Checked serials survive every reload: GetAllSelected reads the ticks into _OldSerialList before
 * the grid is replaced, and RefreshOldSerialListForSelect ticks them again afterwards. uiButton1
 * copies the final selection into Product_Serial_Data. Window bounds and column widths are saved
 * per user through SetupNetDA.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Builds on BaseList1, whose designer controls (grids, search boxes, toolbar buttons,
    /// splitContainer1) this class rewires and adjusts.
    /// </summary>
    public class Product_SerialList : BaseList1
    {
        /// <summary>
        /// The dialog's result: uiButton1_Click appends the chosen serials here, and this class
        /// never clears it, so each click adds the whole selection again.
        /// </summary>
        public IList<Telbelor.Model.Data.Product_SerialDATA> Product_Serial_Data;

        /// <summary>
        /// Grid column name used three ways: as the prefix-search target, as the ORDER BY key and
        /// as the column of the LIKE filter. A header click changes it, so it always names a real
        /// column in the query result.
        /// </summary>
        string ColumnSearch = "ProductSerial";
        /// <summary>
        /// Raw text placed after the ORDER BY column. The label code compares it to " ASC "
        /// exactly, so the surrounding spaces must be kept.
        /// </summary>
        string _SortMode = " ASC ";
        Telbelor.DA.Product_SerialDA m_Product_SerialDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Starting with (1=1) lets every branch append " AND ..." without checking whether a
        /// condition came before it. It is reset to this text before each rebuild.
        /// </summary>
        string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// IsActive filter appended after myWhereStr. The constructor sets it to active-only, which
        /// matches radioButton_ActiveSerial being checked in the designer.
        /// </summary>
        string myActiveStr = "  ";
        int myAnbarId;
        int myProductId;
        int myInvoiceId;
        int myCustomerId;
        /// <summary>
        /// Picks the WHERE branch in new mode. A letter not in the switch adds no condition, so
        /// only the IsActive filter applies.
        /// </summary>
        char myInvoiceType;
        /// <summary>
        /// True uses the invoice-type branches. False uses the branch that keeps serials already on
        /// myInvoiceId together with every unblocked serial.
        /// </summary>
        bool _NewMode;
        /// <summary>
        /// Running selection. It starts as the caller's list, but GetAllSelected replaces it with a
        /// fresh list and only reads the old one, so the caller's list is never modified here.
        /// </summary>
        IList<Telbelor.Model.Data.Product_SerialDATA> _OldSerialList;
        public Product_SerialList(int _InvoiceId, int _CustomerId, char _InvoiceType, int _AnbarId, int _ProductId, bool NewMode, IList<Telbelor.Model.Data.Product_SerialDATA> OldSerialList)
        {
            InitializeComponent();
            Text = "سریال های کالا";
            tabControl1.TabPages[0].Text = "ليست سریال ها"; 
            m_Product_SerialDA = new Telbelor.DA.Product_SerialDA();
            Product_Serial_Data = new List<Telbelor.Model.Data.Product_SerialDATA>();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

            myInvoiceId = _InvoiceId;
            myCustomerId = _CustomerId;
            myInvoiceType = _InvoiceType;
            myAnbarId = _AnbarId;
            myProductId = _ProductId;
            _NewMode = NewMode;
            _OldSerialList = OldSerialList;
            myActiveStr = " AND ( ISNULL(dbo.Product_Serial.IsActive, 0) = 1 ) ";
            // Example: type 'F', AnbarId 3, ProductId 7 gives " Where (1=1)  AND
            // (dbo.Product_Serial.AnbarId=3)  AND (dbo.Product_Serial.ProductId=7)  AND (
            // ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )". NULL IsBlock counts as unblocked.
            if (_NewMode)
            {
                switch (myInvoiceType)
                {
                    case 'F':
                    case 'H':
                    case 'Z':
                    case 'Q':
                        myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )";
                        break;
                    case 'K':
                        // Besides unblocked serials, this also admits blocked ones whose joined
                        // Invoice has type 'X'. The OR is wrapped in its own parentheses so the
                        // AnbarId and ProductId conditions still apply to both.
                        myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND (( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 ) OR (ISNULL(dbo.Invoice.InvoiceType, '') = 'X')) ";
                        break;
                    case 'X':
                        // Only unblocked serials linked to myCustomerId through an invoice of type
                        // 'K'.
                        myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )  AND ( ISNULL(dbo.Product_Serial_Invoice.CustomerId, 0) = " + myCustomerId + " )  AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'K') ";
                        break;
                    case 'Y':
                        // Unlike the other branches, this one requires IsBlock = 1, together with
                        // myCustomerId and an invoice of type 'F'.
                        myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 1 )  AND ( ISNULL(dbo.Product_Serial_Invoice.CustomerId, 0) = " + myCustomerId + " )  AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'F') ";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Serials already on this invoice stay listed even when blocked, so their ticks
                // can be restored. Any unblocked serial can also be added.
                myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( dbo.Product_Serial_Invoice.InvoiceId = " + myInvoiceId + " OR  ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 ) "; 
            }

            // FindDTO receives the whole tail (WHERE, active filter and ORDER BY) as one string.
            dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + myActiveStr + " order by " + ColumnSearch + _SortMode);
            // The column is hidden but not removed, because GetAllSelected,
            // RefreshOldSerialListForSelect, Edit and Delete all read the row id from it.
            dataGridView1.Columns["Product_SerialId"].Visible = false;

            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["ProductSerial"].HeaderText = "سریال کالا";
            dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";
            // Must follow the DataSource assignment, since it ticks cells in the newly bound rows.
            RefreshOldSerialListForSelect();
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;

            dataGridView2.Visible = false;

            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            // Per-machine setting read by the lowercased host name. It decides whether the prefix
            // box or the contains box gets focus. The queued {LEFT} key goes to whichever box was
            // just selected.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }

            // The label shows the header text of the column the searches currently work on.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
        }
        /// <summary>
        /// Merges the grid's checkboxes into _OldSerialList. Previous picks not shown in the grid
        /// are kept, because the user could not have unticked them. Shown rows contribute only if
        /// ticked, and each is re-read by id. Example: old {A,B}, grid shows B and C with only C
        /// ticked → {A,C}, so B is dropped by unticking. Call it before replacing DataSource.
        /// </summary>
        private void GetAllSelected()
        {
            IList<Telbelor.Model.Data.Product_SerialDATA> _PrevSerialList = _OldSerialList;
            _OldSerialList = new List<Telbelor.Model.Data.Product_SerialDATA>();
            for (int k = 0; k < _PrevSerialList.Count; k++)
            {
                bool _Shown = false;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Matching is by the ProductSerial text, not by id, so a remembered record
                    // matches any row showing the same serial string.
                    if (Convert.ToString(dataGridView1.Rows[i].Cells["ProductSerial"].Value) == Convert.ToString(_PrevSerialList[k].ProductSerial))
                    {
                        _Shown = true;
                        break;
                    }
                }
                if (!_Shown)
                    _OldSerialList.Add(_PrevSerialList[k]);
            }
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value) == true)
                {
                    int _SerialId = Convert.ToInt32(dataGridView1.Rows[i].Cells["Product_SerialId"].Value);
                    Telbelor.Model.Data.Product_SerialDATA SerialTMP = m_Product_SerialDA.GetById(_SerialId);
                    _OldSerialList.Add(SerialTMP);
                }
            }
        }
        /// <summary>
        /// Re-ticks remembered serials in the freshly bound grid. For each remembered entry it
        /// scans the rows, fetches each row's record by id and compares ProductSerial, which costs
        /// one GetById per row visited. If a row's record no longer exists, it shows a message,
        /// reloads using myWhereStr alone and returns before ticking the remaining entries.
        /// </summary>
        private void RefreshOldSerialListForSelect()
        {
            int i = 0;
            int j = 0;
            for (i = 0; i < _OldSerialList.Count; i++)
            {
                bool _Find = false;
                for (j = 0; j < dataGridView1.Rows.Count; j++)
                {
                    int _SerialId = 0;
                    _SerialId = Convert.ToInt32(dataGridView1.Rows[j].Cells["Product_SerialId"].Value);
                    Telbelor.Model.Data.Product_SerialDATA SerialTemp = m_Product_SerialDA.GetById(_SerialId);
                    if (SerialTemp == null)
                    {
                        System.Windows.Forms.MessageBox.Show("سریال مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    if (_OldSerialList[i].ProductSerial == SerialTemp.ProductSerial)
                    {
                        _Find = true;
                        break;
                    }
                }
                if (_Find)
                {
                    // Relies on the inner loop's break leaving j at the matching row. Without a
                    // match j equals the row count, and this line is skipped.
                    dataGridView1.Rows[j].Cells["IsSelect"].Value = true;
                }
            }
            // Puts the cursor and scroll back on the first row after every reload. Later code may
            // move it to a search hit or the previous index.
            if (dataGridView1.RowCount > 0)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.FirstDisplayedScrollingRowIndex = 0;
            }
        }
        /// <summary>
        /// Restores the window bounds saved by FormClosed. They are applied only when the saved
        /// height and width are both positive; otherwise the designer size stays.
        /// </summary>
        private void Product_SerialList_Load(object sender, EventArgs e)
        {
            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Product_SerialListLeft");
            int _Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Product_SerialListTop");
            int _Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Product_SerialListHeight");
            int _Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Product_SerialListWidth");
            if (_Height > 0 && _Width > 0)
            {
                Left = _Left;
                Top = _Top;
                Height = _Height;
                Width = _Width;
            }

            // The key matches the one dataGridView1_ColumnWidthChanged writes for the
            // ProductSerial column.
            int _ProductSerialW = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Product_SerialListProductSerial");
            if (_ProductSerialW > 0)
                dataGridView1.Columns["ProductSerial"].Width = _ProductSerialW;

            dataGridView1.ReadOnly = false;
            // The loop stops one short of ColumnCount, so only the last column by index stays
            // editable while the grid itself allows editing.
            for (int i = 0; i < dataGridView1.ColumnCount - 1; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }

            Print_toolStripButton.Text = "کاردکس F9";
            Sayer_toolStripButton.Visible = false;

            // Each toolbar button is disabled unless the user has that right or is SuperVisor. The
            // click handlers repeat the same test.
            if (HomePage.CurrentUser_Data.ProductSerialNew == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                New_toolStripButton.Enabled = false;
            }
            if (HomePage.CurrentUser_Data.ProductSerialEdit == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                Edit_toolStripButton.Enabled = false;
            }
            if (HomePage.CurrentUser_Data.ProductSerialDelete == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                Delete_toolStripButton.Enabled = false;
            }
            if (HomePage.CurrentUser_Data.ProductSerialKardex == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                Print_toolStripButton.Enabled = false;
            }
        }
        /// <summary>
        /// Moves to the first row whose ColumnSearch value starts with the trimmed,
        /// SafeFarsiStr-processed text. Nothing is filtered out. Empty text matches row 0, because
        /// every string starts with "".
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
        /// Up and Down move the current row within bounds while focus stays in the box. Return,
        /// when uiButton1 is visible, ticks the current row only if its serial equals the typed
        /// text exactly. It then focuses uiButton1 and sends Enter, which presses it.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
                if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > 0)
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Return)
            {
                if (uiButton1.Visible == true)
                {
                    if (dataGridView1.CurrentRow != null)
                    {
                        string _Val_Str = Convert.ToString(dataGridView1.CurrentRow.Cells["ProductSerial"].Value);
                        if (textBox_StartWith.Text.Trim() == _Val_Str)
                        {
                            dataGridView1.CurrentRow.Cells["IsSelect"].Value = true;
                        }
                    }
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }
        /// <summary>
        /// Nothing is returned when the grid has no current row. Otherwise the latest ticks are
        /// merged first, so Product_Serial_Data receives both earlier picks and the picks on
        /// screen.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                GetAllSelected();
                for (int i = 0; i < _OldSerialList.Count; i++)
                {
                    Product_Serial_Data.Add(_OldSerialList[i]);
                }
            }
        }
        private void Product_SerialList_Resize(object sender, EventArgs e)
        {
            // The splitter is forced to 291 on every resize, overriding the 287 set in the
            // designer.
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// The width is saved under "Product_SerialList" plus the column name. Example: resizing
        /// ProductSerial writes "Product_SerialListProductSerial", the key Load reads back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Product_SerialList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Saves the four keys that Product_SerialList_Load reads on the next open.
        /// </summary>
        private void Product_SerialList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Product_SerialListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Product_SerialListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Product_SerialListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Product_SerialListWidth", this.Width);
        }
        /// <summary>
        /// Acts only when this radio becomes checked. It rebuilds myWhereStr without any LIKE
        /// condition, which undoes an earlier contains search. It then reloads with the selection
        /// kept and repositions to the prefix match.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                if (_NewMode)
                {
                    switch (myInvoiceType)
                    {
                        case 'F':
                        case 'H':
                        case 'Z':
                        case 'Q':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )";
                            break;
                        case 'K':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND (( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 ) OR (ISNULL(dbo.Invoice.InvoiceType, '') = 'X')) ";
                            break;
                        case 'X':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )  AND ( ISNULL(dbo.Product_Serial_Invoice.CustomerId, 0) = " + myCustomerId + " )  AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'K') ";
                            break;
                        case 'Y':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 1 )  AND ( ISNULL(dbo.Product_Serial_Invoice.CustomerId, 0) = " + myCustomerId + " )  AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'F') ";
                            break;
                        default:
                            myWhereStr += "";
                            break;
                    }
                }
                else
                {
                    myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( dbo.Product_Serial_Invoice.InvoiceId = " + myInvoiceId + " OR  ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 ) "; 
                }
                // Reads the ticks from the old rows before the DataSource swap below discards
                // them.
                GetAllSelected();
                dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + myActiveStr + " order by " + ColumnSearch + _SortMode);
                RefreshOldSerialListForSelect();

                // The same prefix jump as textBox_StartWith_TextChanged, repeated because the
                // reload reset the cursor to row 0.
                if (textBox_StartWith.Text.Length > 0)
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
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
            }
        }
        /// <summary>
        /// Contains search over ColumnSearch. With an empty box nothing happens and the grid keeps
        /// its current filter.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) ";
                if (_NewMode)
                {
                    switch (myInvoiceType)
                    {
                        case 'F':
                        case 'H':
                        case 'Z':
                        case 'Q':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )";
                            // Single quotes are doubled so the text stays inside the SQL literal.
                            // Example: O'B becomes LIKE '%O''B%' (after SafeFarsiStr).
                            myWhereStr += "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                            break;
                        case 'K':
                            // The LIKE condition is repeated in each OR arm. Because AND binds
                            // tighter than OR, this reads as (unblocked AND like) OR (type 'X' AND
                            // like), so the text filter applies to both kinds of row.
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND (( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 ) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') OR (ISNULL(dbo.Invoice.InvoiceType, '') = 'X') AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%')) ";
                            break;
                        case 'X':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )  AND ( ISNULL(dbo.Product_Serial_Invoice.CustomerId, 0) = " + myCustomerId + " )  AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'K') ";
                            myWhereStr += "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                            break;
                        case 'Y':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 1 )  AND ( ISNULL(dbo.Product_Serial_Invoice.CustomerId, 0) = " + myCustomerId + " )  AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'F') ";
                            myWhereStr += "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                            break;
                        default:
                            myWhereStr += "";
                            break;
                    }
                }
                else
                {
                    // Parsed as ((InvoiceId = n AND like) OR unblocked) AND like. The outer LIKE
                    // makes the text filter apply to the unblocked serials as well.
                    myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( dbo.Product_Serial_Invoice.InvoiceId = " + myInvoiceId + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%')  OR  ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 ) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%')"; 
                }
                GetAllSelected();
                dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + myActiveStr + " order by " + ColumnSearch + _SortMode);
                RefreshOldSerialListForSelect();
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
            }
        }
        /// <summary>
        /// Header click changes the search and sort column, except on the IsSelect checkbox column.
        /// The sort direction flips on every click, so switching to another column keeps
        /// alternating rather than starting at ASC. The filter is rebuilt for whichever search mode
        /// is active.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.Columns[e.ColumnIndex].Name == "IsSelect")
                return;
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";
            if (radioButton_Contain.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                if (_NewMode)
                {
                    switch (myInvoiceType)
                    {
                        case 'F':
                        case 'H':
                        case 'Z':
                        case 'Q':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )";
                            break;
                        case 'K':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND (( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 ) OR (ISNULL(dbo.Invoice.InvoiceType, '') = 'X')) ";
                            break;
                        case 'X':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )  AND ( ISNULL(dbo.Product_Serial_Invoice.CustomerId, 0) = " + myCustomerId + " )  AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'K') ";
                            break;
                        case 'Y':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 1 )  AND ( ISNULL(dbo.Product_Serial_Invoice.CustomerId, 0) = " + myCustomerId + " )  AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'F') ";
                            break;
                        default:
                            myWhereStr += "";
                            break;
                    }
                }
                else
                {
                    myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( dbo.Product_Serial_Invoice.InvoiceId = " + myInvoiceId + " OR  ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 ) "; 
                }
                // The LIKE now targets the newly chosen column. With an empty contains box this
                // becomes LIKE '%%'.
                myWhereStr += "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
                if (_NewMode)
                {
                    switch (myInvoiceType)
                    {
                        case 'F':
                        case 'H':
                        case 'Z':
                        case 'Q':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )";
                            break;
                        case 'K':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND (( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 ) OR (ISNULL(dbo.Invoice.InvoiceType, '') = 'X')) ";
                            break;
                        case 'X':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )  AND ( ISNULL(dbo.Product_Serial_Invoice.CustomerId, 0) = " + myCustomerId + " )  AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'K') ";
                            break;
                        case 'Y':
                            myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 1 )  AND ( ISNULL(dbo.Product_Serial_Invoice.CustomerId, 0) = " + myCustomerId + " )  AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'F') ";
                            break;
                        default:
                            myWhereStr += "";
                            break;
                    }
                }
                else
                {
                    myWhereStr += " AND (dbo.Product_Serial.AnbarId=" + myAnbarId + ")  AND (dbo.Product_Serial.ProductId=" + myProductId + ")  AND ( dbo.Product_Serial_Invoice.InvoiceId = " + myInvoiceId + " OR  ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 ) "; 
                }
            }
            // The same order every reload in this class follows: collect ticks, rebind, re-tick.
            GetAllSelected();
            dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + myActiveStr + " order by " + ColumnSearch + _SortMode);
            RefreshOldSerialListForSelect();
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;

            // Returns focus to the prefix box after the header click.
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// The rights check is repeated here because the disabled button is not the only way this
        /// handler can be reached. A new serial always gets the dialog's product and AnbarId. Only
        /// the three fields edited in Product_SerialForm are copied back before Insert.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.ProductSerialNew == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            Telbelor.Model.Data.Product_SerialDATA _Product_Serial_DATA = new Telbelor.Model.Data.Product_SerialDATA();
            _Product_Serial_DATA.ProductId = myProductId;
            _Product_Serial_DATA.AnbarId = myAnbarId;
            Telbelor.WinUI.Forms.Product_SerialForm f = new Telbelor.WinUI.Forms.Product_SerialForm(_Product_Serial_DATA, true);
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _Product_Serial_DATA.ProductSerial = f.myProduct_Serial_DATA.ProductSerial;
                _Product_Serial_DATA.IsActive = f.myProduct_Serial_DATA.IsActive;
                _Product_Serial_DATA.Description = f.myProduct_Serial_DATA.Description;
                int _RecordNo = 0;
                // A false result is reported as a possible duplicate serial. On success the grid
                // is reloaded with selections kept, but the new serial is not ticked.
                if (m_Product_SerialDA.Insert(_Product_Serial_DATA, out _RecordNo) == true)
                {
                    GetAllSelected();
                    dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + myActiveStr + " order by " + ColumnSearch + _SortMode);
                    RefreshOldSerialListForSelect();
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی : \nاین سریال ثبت نشد ، دقت نمایید که سریال تکراری نباشد");
                }
            }
        }
        /// <summary>
        /// The record is re-read by id before editing, so a row deleted by another user is caught
        /// and the grid reloaded. Blocked serials are refused. After a successful Update the cursor
        /// returns to the same row index, clamped to the last row.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.ProductSerialEdit == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int _Product_SerialId = 0;
                _Product_SerialId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Product_SerialId"].Value);
                Telbelor.Model.Data.Product_SerialDATA _Product_SerialTemp = m_Product_SerialDA.GetById(_Product_SerialId);
                if (_Product_SerialTemp == null)
                {
                    System.Windows.Forms.MessageBox.Show("سریال مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    GetAllSelected();
                    dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    RefreshOldSerialListForSelect();
                    return;
                }
                if (_Product_SerialTemp.IsBlock == false)
                {
                    Telbelor.WinUI.Forms.Product_SerialForm f = new Telbelor.WinUI.Forms.Product_SerialForm(_Product_SerialTemp, false);
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Captured before the reload, because DataSource replacement resets
                        // CurrentRow. Example: row 5 was edited and 5 rows return → index 4.
                        int _CurrentIndex = dataGridView1.CurrentRow.Index;
                        _Product_SerialTemp.ProductSerial = f.myProduct_Serial_DATA.ProductSerial;
                        _Product_SerialTemp.IsActive = f.myProduct_Serial_DATA.IsActive;
                        _Product_SerialTemp.Description = f.myProduct_Serial_DATA.Description;
                        int RecordNumber = 0;
                        if (m_Product_SerialDA.Update(_Product_SerialTemp, out RecordNumber) == true)
                        {
                            GetAllSelected();
                            dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + myActiveStr + " order by " + ColumnSearch + _SortMode);
                            RefreshOldSerialListForSelect();
                            if (_CurrentIndex >= dataGridView1.Rows.Count)
                                _CurrentIndex = dataGridView1.Rows.Count - 1;
                            if (dataGridView1.Rows.Count > 0)
                                dataGridView1.CurrentCell = dataGridView1.Rows[_CurrentIndex].Cells[ColumnSearch];
                            else
                                uiButton1.Enabled = false;
                        }
                        else
                        {
                            // When Update fails, a non-zero RecordNumber is reported as a
                            // concurrent change by another user and zero as a likely duplicate.
                            if (RecordNumber != 0)
                            {
                                System.Windows.Forms.MessageBox.Show("سریال مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سریال ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                            else
                                System.Windows.Forms.MessageBox.Show("کاربر گرامی : \nاین سریال اصلاح نشد ، دقت نمایید که سریال تکراری نباشد");
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("کابر گرامی : \n\nبدلیل مسدود بودن این سریال ، آنرا نمی توانید اصلاح نمایید");
                }
            }
        }
        /// <summary>
        /// The record is fetched once before the confirmation and again after it, because it may be
        /// deleted or changed while the dialog is open. Blocked serials are refused.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.ProductSerialDelete == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int _Product_SerialId = 0;
                _Product_SerialId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Product_SerialId"].Value);
                Telbelor.Model.Data.Product_SerialDATA _Product_SerialTemp = m_Product_SerialDA.GetById(_Product_SerialId);
                if (_Product_SerialTemp == null)
                {
                    System.Windows.Forms.MessageBox.Show(" سریال مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    GetAllSelected();
                    dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    RefreshOldSerialListForSelect();
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                    return;
                }
                // The confirmation uses OK/Cancel buttons in right-to-left reading order, and only
                // OK proceeds.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                {
                    _Product_SerialTemp = m_Product_SerialDA.GetById(_Product_SerialId);
                    if (_Product_SerialTemp == null)
                    {
                        System.Windows.Forms.MessageBox.Show(" سریال مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        GetAllSelected();
                        dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + myActiveStr + " order by " + ColumnSearch + _SortMode);
                        RefreshOldSerialListForSelect();
                        if (dataGridView1.RowCount > 0)
                            uiButton1.Enabled = true;
                        else
                            uiButton1.Enabled = false;
                        return;
                    }

                    if (_Product_SerialTemp.IsBlock == false)
                    {
                        m_Product_SerialDA.Delete(_Product_SerialId);
                        // Read after Delete but before the reload, so it still reflects the
                        // removed row's position.
                        int _CurrentIndex = dataGridView1.CurrentRow.Index;
                        GetAllSelected();
                        dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + myActiveStr + " order by " + ColumnSearch + _SortMode);
                        RefreshOldSerialListForSelect();
                        if (dataGridView1.RowCount > 0)
                            uiButton1.Enabled = true;
                        else
                            uiButton1.Enabled = false;
                        if (_SortMode == " ASC ")
                            label_NoeSortValue.Text = "صعودی";
                        else
                            label_NoeSortValue.Text = "نزولی";

                        // Keeps the cursor at the same index, or one above when the removed row
                        // was last. Example: index 4 of 5 rows, 4 rows remain → 4 equals the
                        // count, so row 3 is selected.
                        int _RowCount2 = dataGridView1.RowCount;
                        if (_RowCount2 != 0)
                        {
                            if (_CurrentIndex == _RowCount2)
                                dataGridView1.CurrentCell = dataGridView1.Rows[_CurrentIndex - 1].Cells[ColumnSearch];
                            else
                                dataGridView1.CurrentCell = dataGridView1.Rows[_CurrentIndex].Cells[ColumnSearch];
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("کابر گرامی : \n\nبدلیل مسدود بودن این سریال ، آنرا نمی توانید حذف نمایید");
                    }
                }
            }
        }
        /// <summary>
        /// Opens ProductSerialKardexFrom modally without passing any product or serial.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.ProductSerialKardex == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            Telbelor.WinUI.Forms.ProductSerialKardexFrom f = new Telbelor.WinUI.Forms.ProductSerialKardexFrom();
            f.ShowDialog();
        }
        /// <summary>
        /// CheckedChanged also fires when this radio is unchecked. In that case myActiveStr is left
        /// as it is but the grid is still reloaded.
        /// </summary>
        private void radioButton_ActiveSerial_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ActiveSerial.Checked == true)
            {
                myActiveStr = " AND ( ISNULL(dbo.Product_Serial.IsActive, 0) = 1 ) ";

            }
            GetAllSelected();
            dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + myActiveStr + " order by " + ColumnSearch + _SortMode);
            RefreshOldSerialListForSelect();
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }
        private void radioButton_NonActiveSerial_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_NonActiveSerial.Checked == true)
            {
                myActiveStr = " AND ( ISNULL(dbo.Product_Serial.IsActive, 0) = 0 ) ";
            }
            GetAllSelected();
            dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + myActiveStr + " order by " + ColumnSearch + _SortMode);
            RefreshOldSerialListForSelect();
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }
        private void radioButton_AllSerial_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_AllSerial.Checked == true)
            {
                // A blank filter drops the IsActive condition, so active and inactive serials are
                // listed together.
                myActiveStr = " ";
            }
            GetAllSelected();
            dataGridView1.DataSource = m_Product_SerialDA.FindDTO(myWhereStr + myActiveStr + " order by " + ColumnSearch + _SortMode);
            RefreshOldSerialListForSelect();
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the active/inactive/all radio group to the inherited layout and wires the inherited
        /// controls to this class's handlers. radioButton_ActiveSerial.Checked is set before its
        /// handler is attached, so no reload runs during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGroupBox_StatusMahdoodeh = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_AllSerial = new System.Windows.Forms.RadioButton();
            this.radioButton_NonActiveSerial = new System.Windows.Forms.RadioButton();
            this.radioButton_ActiveSerial = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_StatusMahdoodeh)).BeginInit();
            this.uiGroupBox_StatusMahdoodeh.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 563);
            this.panel1.Size = new System.Drawing.Size(758, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_StatusMahdoodeh);
            this.splitContainer1.Size = new System.Drawing.Size(758, 504);
            this.splitContainer1.SplitterDistance = 287;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(454, 468);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(462, 500);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // uiGroupBox_StatusMahdoodeh
            // 
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton_AllSerial);
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton_NonActiveSerial);
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton_ActiveSerial);
            this.uiGroupBox_StatusMahdoodeh.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_StatusMahdoodeh.Location = new System.Drawing.Point(13, 195);
            this.uiGroupBox_StatusMahdoodeh.Name = "uiGroupBox_StatusMahdoodeh";
            this.uiGroupBox_StatusMahdoodeh.Size = new System.Drawing.Size(261, 108);
            this.uiGroupBox_StatusMahdoodeh.TabIndex = 9;
            this.uiGroupBox_StatusMahdoodeh.Text = "محدوده وضعيت  ";
            this.uiGroupBox_StatusMahdoodeh.UseCompatibleTextRendering = true;
            // 
            // radioButton_AllSerial
            // 
            this.radioButton_AllSerial.AutoSize = true;
            this.radioButton_AllSerial.Location = new System.Drawing.Point(178, 81);
            this.radioButton_AllSerial.Name = "radioButton_AllSerial";
            this.radioButton_AllSerial.Size = new System.Drawing.Size(48, 22);
            this.radioButton_AllSerial.TabIndex = 2;
            this.radioButton_AllSerial.Text = "همه";
            this.radioButton_AllSerial.UseCompatibleTextRendering = true;
            this.radioButton_AllSerial.UseVisualStyleBackColor = true;
            this.radioButton_AllSerial.CheckedChanged += new System.EventHandler(this.radioButton_AllSerial_CheckedChanged);
            // 
            // radioButton_NonActiveSerial
            // 
            this.radioButton_NonActiveSerial.AutoSize = true;
            this.radioButton_NonActiveSerial.Location = new System.Drawing.Point(92, 53);
            this.radioButton_NonActiveSerial.Name = "radioButton_NonActiveSerial";
            this.radioButton_NonActiveSerial.Size = new System.Drawing.Size(134, 22);
            this.radioButton_NonActiveSerial.TabIndex = 1;
            this.radioButton_NonActiveSerial.Text = "سریال های غیرفعال";
            this.radioButton_NonActiveSerial.UseCompatibleTextRendering = true;
            this.radioButton_NonActiveSerial.UseVisualStyleBackColor = true;
            this.radioButton_NonActiveSerial.CheckedChanged += new System.EventHandler(this.radioButton_NonActiveSerial_CheckedChanged);
            // 
            // radioButton_ActiveSerial
            // 
            this.radioButton_ActiveSerial.AutoSize = true;
            this.radioButton_ActiveSerial.Checked = true;
            this.radioButton_ActiveSerial.Location = new System.Drawing.Point(111, 25);
            this.radioButton_ActiveSerial.Name = "radioButton_ActiveSerial";
            this.radioButton_ActiveSerial.Size = new System.Drawing.Size(115, 22);
            this.radioButton_ActiveSerial.TabIndex = 0;
            this.radioButton_ActiveSerial.TabStop = true;
            this.radioButton_ActiveSerial.Text = "سریال های فعال";
            this.radioButton_ActiveSerial.UseCompatibleTextRendering = true;
            this.radioButton_ActiveSerial.UseVisualStyleBackColor = true;
            this.radioButton_ActiveSerial.CheckedChanged += new System.EventHandler(this.radioButton_ActiveSerial_CheckedChanged);
            // 
            // Product_SerialList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 644);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Product_SerialList";
            this.Text = "Product_SerialList";
            this.Load += new System.EventHandler(this.Product_SerialList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Product_SerialList_FormClosed);
            this.Resize += new System.EventHandler(this.Product_SerialList_Resize);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_StatusMahdoodeh)).EndInit();
            this.uiGroupBox_StatusMahdoodeh.ResumeLayout(false);
            this.uiGroupBox_StatusMahdoodeh.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_StatusMahdoodeh;
        private System.Windows.Forms.RadioButton radioButton_AllSerial;
        private System.Windows.Forms.RadioButton radioButton_NonActiveSerial;
        private System.Windows.Forms.RadioButton radioButton_ActiveSerial;
    }
}
