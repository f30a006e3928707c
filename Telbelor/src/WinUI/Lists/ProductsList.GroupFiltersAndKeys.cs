/*
 * Keeps the product grid's SQL filter in step with the group, activity and stock controls, and
 * also drives a prefix search inside the grid, a contains search and a keyboard column sort. Each
 * filter handler resets the fragment fields WhereSqlMain, WhereSqlSub, WhereSqlIsActive and
 * WhereExist from the current control state. It then joins them after WhereSqlAnbar into
 * WhereSqlGrid and calls RefreshMyGrid, so any fragment a handler does not rewrite keeps its last
 * value. MainData and SubData hold the selected groups; the combo handlers set them and the radio
 * handlers read them. ColumnSearch is shared: the search handlers rewrite it, and the
 * Ctrl+Left/Right sort strips any qualifier from it to find a grid column.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class ProductsList : BaseList1
    {
        /// <summary>
        /// ColumnSearch is static and shared. The search handlers and the keyboard sort both read
        /// it and rewrite it. The sort code uses it as a grid column name, and the contains search
        /// may set it to a qualified SQL column name.
        /// </summary>
        /// <summary>
        /// Holds " ASC " or " DESC ", with surrounding spaces. The keyboard sort compares against "
        /// ASC " exactly, so any other value is treated as DESC and flips to ASC.
        /// </summary>


        void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Ties the sub-group combo to this radio. The handler fires on both check and uncheck,
            // so the combo is disabled again when another group radio takes over.
            comboBox_SubGroup.Enabled = radioButton_SubGroup.Checked;

            // Filters are rebuilt only when this radio becomes checked; when it is unchecked, the
            // handler only updates the combo's Enabled state.
            if (radioButton_SubGroup.Checked)
            {
                // With no main group selected, nothing is rebuilt and WhereSqlGrid keeps its
                // previous text, though focus still moves to the start-with box.
                if (MainData != null)
                {
                    // The main-group fragment is cleared because a sub-group id already narrows
                    // the rows. A null SubData leaves both group fragments empty, so no group
                    // condition applies.
                    WhereSqlMain = "";
                    WhereSqlSub = "";
                    if (SubData != null)
                    {
                        WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + SubData.ProductSubGroupId;
                    }
                    // WhereExist is chosen from myFacType and, for some values, from the
                    // per-machine NegativeSale setting. A value that is not listed in the switch
                    // leaves WhereExist as it was.
                    if (myFacType == 'I')
                    {
                        // 'I' adds neither a stock condition nor the Model marker condition.
                        WhereExist = "";
                    }
                    else
                    {
                        switch (myFacType)
                        {
                            case 'A':
                            case 'D':
                            case 'F':
                            case 'R':
                            case 'S':
                            case 'X':
                                // NegativeSale is looked up under this machine's trimmed,
                                // lower-cased host name. When it is true, rows without stock stay
                                // listed; otherwise only rows with Exist above zero remain.
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                {
                                    WhereExist = "";
                                }
                                else
                                {
                                    WhereExist = " AND (Exist>0) ";
                                }
                                break;
                            // Q and Z combine the stock rule with excluding rows whose Model
                            // equals the marker literal. With NegativeSale on, only the marker
                            // condition is left.
                            case 'Q':
                            case 'Z':
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                                {
                                    WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "')";
                                }
                                else
                                {
                                    WhereExist = " AND (Exist>0) AND (Model <> '" + "#*Not_Article*#" + "')";
                                }
                                break;
                            // 'P' behaves like 'I' here: no stock or marker condition.
                            case 'P':
                                WhereExist = "";
                                break;
                            // B, K and Y ignore stock and only drop rows that carry the Model
                            // marker.
                            case 'B':
                            case 'K':
                            case 'Y':
                                WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "') ";
                                break;
                        }
                    }


                    // The activity fragment follows the three activity radios. If none of them is
                    // checked, WhereSqlIsActive keeps its previous value.
                    if (radioButton4.Checked)
                    {
                        WhereSqlIsActive = " AND (product.Isactive=1)";
                    }
                    else if (radioButton5.Checked)
                    {
                        WhereSqlIsActive = " AND (product.Isactive=0)";
                    }
                    else if (radioButton6.Checked)
                    {
                        WhereSqlIsActive = "";
                    }

                    // Starting with (1=1) lets each fragment built here begin with AND, or be
                    // empty when unused. Example: empty WhereSqlAnbar, sub group 7, active only,
                    // and myFacType 'S' without NegativeSale give ' where (1=1)  AND
                    // (ProductSubGroup.ProductSubGroupId)=7 AND (product.Isactive=1) AND (Exist>0)
                    // '.
                    WhereSqlGrid = " where (1=1) ";
                    WhereSqlGrid += WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
                    RefreshMyGrid();
                }
                // Focus returns to the start-with box so a prefix can be typed right after the
                // filter changes.
                textBox_StartWith.Focus();
            }
        }
        private void editBox1_ButtonClick(object sender, EventArgs e)
        {

        }

        private void editBox2_ButtonClick(object sender, EventArgs e)
        {

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked all-groups radio does the work. Both group fragments are
            // emptied so no group condition remains, while the stock and activity fragments are
            // recomputed as in the sub-group handler.
            if (radioButton_AllGroup.Checked)
            {
                WhereSqlMain = "";
                WhereSqlSub = "";
                // This myFacType mapping is repeated in each filter handler. A change to the stock
                // rule has to be made in every copy, or results will depend on which control the
                // user touched last.
                if (myFacType == 'I')
                {
                    WhereExist = "";
                }
                else
                {
                    switch (myFacType)
                    {
                        case 'A':
                        case 'D':
                        case 'F':
                        case 'R':
                        case 'S':
                        case 'X':
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                            {
                                WhereExist = "";
                            }
                            else
                            {
                                WhereExist = " AND (Exist>0) ";
                            }
                            break;
                        case 'Q':
                        case 'Z':
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                            {
                                WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "')";
                            }
                            else
                            {
                                WhereExist = " AND (Exist>0) AND (Model <> '" + "#*Not_Article*#" + "')";
                            }
                            break;
                        case 'P':
                            WhereExist = "";
                            break;
                        case 'B':
                        case 'K':
                        case 'Y':
                            WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "') ";
                            break;
                    }
                }

                if (radioButton4.Checked)
                {
                    WhereSqlIsActive = " AND (product.Isactive=1)";
                }
                else if (radioButton5.Checked)
                {
                    WhereSqlIsActive = " AND (product.Isactive=0)";
                }
                else if (radioButton6.Checked)
                {
                    WhereSqlIsActive = "";
                }

                // WhereSqlGrid is rebuilt from scratch so an earlier group condition cannot
                // survive. WhereSqlAnbar is appended as it is and is not changed in these
                // handlers.
                WhereSqlGrid = " where (1=1) ";
                WhereSqlGrid += WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
                RefreshMyGrid();
                textBox_StartWith.Focus();
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on check and uncheck. Unchecking clears the activity fragment and still
            // reloads the grid, so moving between activity radios can reload the grid twice.
            if (radioButton4.Checked)
            { WhereSqlIsActive = " AND (product.Isactive=1)"; }
            else
            { WhereSqlIsActive = ""; }

            // Group fragments are recomputed from whichever group radio is checked, so an activity
            // change keeps the current group filter.
            WhereSqlMain = "";
            WhereSqlSub = "";
            // Main-group mode filters by the main id only; a null MainData leaves both group
            // fragments empty.
            if (radioButton_MainGroup.Checked)
            {
                if (MainData != null)
                {
                    WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + MainData.ProductMainGroupId;
                    WhereSqlSub = "";
                }
            }
            else if (radioButton_SubGroup.Checked)
            {
                WhereSqlMain = "";
                WhereSqlSub = "";
                if (SubData != null)
                {
                    // Sub-group mode filters by the sub id only, and only when SubData is set.
                    WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + SubData.ProductSubGroupId;
                }
            }
            else if (radioButton_AllGroup.Checked)
            {
                WhereSqlMain = "";
                WhereSqlSub = "";
            }

            // Same stock mapping as in the other filter handlers.
            if (myFacType == 'I')
            {
                WhereExist = "";
            }
            else
            {
                switch (myFacType)
                {
                    case 'A':
                    case 'D':
                    case 'F':
                    case 'R':
                    case 'S':
                    case 'X':
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = "";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) ";
                        }
                        break;
                    case 'Q':
                    case 'Z':
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "')";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) AND (Model <> '" + "#*Not_Article*#" + "')";
                        }
                        break;
                    case 'P':
                        WhereExist = "";
                        break;
                    case 'B':
                    case 'K':
                    case 'Y':
                        WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "') ";
                        break;
                }
            }

            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid += WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            RefreshMyGrid();
            textBox_StartWith.Focus();
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // Counterpart of the active-only handler for inactive products (Isactive=0).
            // Unchecking clears the fragment and reloads the grid.
            if (radioButton5.Checked)
            {
                WhereSqlIsActive = " AND (product.Isactive=0)";
            }
            else
            {
                WhereSqlIsActive = "";
            }

            // Group fragments are rebuilt the same way as in the active-only handler.
            WhereSqlMain = "";
            WhereSqlSub = "";
            if (radioButton_MainGroup.Checked)
            {
                if (MainData != null)
                {
                    WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + MainData.ProductMainGroupId;
                    WhereSqlSub = "";
                }
            }
            else if (radioButton_SubGroup.Checked)
            {
                WhereSqlMain = "";
                WhereSqlSub = "";
                if (SubData != null)
                {
                    WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + SubData.ProductSubGroupId;
                }
            }
            else if (radioButton_AllGroup.Checked)
            {
                WhereSqlMain = "";
                WhereSqlSub = "";
            }

            if (myFacType == 'I')
            {
                WhereExist = "";
            }
            else
            {
                switch (myFacType)
                {
                    case 'A':
                    case 'D':
                    case 'F':
                    case 'R':
                    case 'S':
                    case 'X':
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = "";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) ";
                        }
                        break;
                    case 'Q':
                    case 'Z':
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "')";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) AND (Model <> '" + "#*Not_Article*#" + "')";
                        }
                        break;
                    case 'P':
                        WhereExist = "";
                        break;
                    case 'B':
                    case 'K':
                    case 'Y':
                        WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "') ";
                        break;
                }
            }
            // Joined in the same fragment order as in the other filter handlers.
            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid += WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            RefreshMyGrid();
            textBox_StartWith.Focus();
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            // This handler does not test its own Checked state. Each time it fires, whether the
            // radio is being checked or unchecked, it clears the activity condition before
            // rebuilding.
            WhereSqlIsActive = "";
            WhereSqlMain = "";
            WhereSqlSub = "";
            if (radioButton_MainGroup.Checked)
            {
                if (MainData != null)
                {
                    WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + MainData.ProductMainGroupId;
                    WhereSqlSub = "";
                }
            }
            else if (radioButton_SubGroup.Checked)
            {
                WhereSqlMain = "";
                WhereSqlSub = "";
                if (SubData != null)
                {
                    WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + SubData.ProductSubGroupId;
                }
            }
            else if (radioButton_AllGroup.Checked)
            {
                WhereSqlMain = "";
                WhereSqlSub = "";
            }

            if (myFacType == 'I')
            {
                WhereExist = "";
            }
            else
            {
                switch (myFacType)
                {
                    case 'A':
                    case 'D':
                    case 'F':
                    case 'R':
                    case 'S':
                    case 'X':
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = "";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) ";
                        }
                        break;
                    case 'Q':
                    case 'Z':
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "')";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) AND (Model <> '" + "#*Not_Article*#" + "')";
                        }
                        break;
                    case 'P':
                        WhereExist = "";
                        break;
                    case 'B':
                    case 'K':
                    case 'Y':
                        WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "') ";
                        break;
                }
            }

            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid += WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            RefreshMyGrid();
            textBox_StartWith.Focus();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        private void كالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // _IsFirstDoreh decides which permission flag is checked. A user without that flag
            // returns silently unless SuperVisor is set.
            if (_IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.NewProduct1FirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                { return; }
            }
            else
            {
                if (!HomePage.CurrentUser_Data.NewProduct1 && !HomePage.CurrentUser_Data.SuperVisor)
                { return; }
            }
            // WhereSqlGrid is rebuilt from the current fragments, but the grid is not refreshed
            // before the modal form opens.
            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid += WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            // ShowDialog blocks until the form closes, and this handler reloads nothing
            // afterwards.
            ProductForm frm = new ProductForm();
            frm.ShowDialog();
        }

        private void كارهايخدماتيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same gate as the menu item above, using the NewProduct2 flags instead.
            if (_IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.NewProduct2FirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                { return; }
            }
            else
            {
                if (!HomePage.CurrentUser_Data.NewProduct2 && !HomePage.CurrentUser_Data.SuperVisor)
                { return; }
            }
            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid += WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            // Opens ProductKhadamatForm modally and, like the menu item above, leaves the grid
            // unrefreshed.
            ProductKhadamatForm frm = new ProductKhadamatForm();
            frm.ShowDialog();
        }

        private void editBox1_EnabledChanged(object sender, EventArgs e)
        {

        }

        private void editBox2_EnabledChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
        }


        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked start-with radio searches. The grid is reloaded first so the
            // scan sees rows for the current filter.
            if (radioButton_StartWith.Checked)
            {
                RefreshMyGrid();

                // IndexOf > 0 matches only a name with text before it, such as a qualified name; a
                // bare 'ProductCode' sits at index 0 and stays unchanged. Description matches at
                // any position, so 'dbo.Product.Description' becomes 'Description'.
                if (ColumnSearch.IndexOf("ProductCode") > 0)
                {
                    ColumnSearch = "ProductCode";
                }
                if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                {
                    ColumnSearch = "ProductFanniCode";
                }
                if (ColumnSearch.IndexOf("Description") >= 0)
                {
                    ColumnSearch = "Description";
                }
                // Strips any remaining qualifier, for example 'dbo.UOM.UOMName' becomes 'UOMName',
                // so the value can index grid cells. ColumnSearch keeps this unqualified form
                // afterwards.
                ColumnSearch = GridColumnName(ColumnSearch);

                // An empty box leaves the current cell where it is.
                if (textBox_StartWith.Text.Length > 0)
                {
                    // Rows are scanned in index order. The first cell whose text starts with the
                    // trimmed, SafeFarsiStr-processed input becomes the current cell and is
                    // scrolled to the top, and the method returns so later matches are ignored.
                    // StartsWith(string) compares using the current culture.
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Returns the grid column name for a possibly qualified SQL column name.
        /// </summary>
        private static string GridColumnName(string name)
        {
            // Keeps only the part after the last dot: 'dbo.Product.Description' has its last dot
            // at index 11, giving 'Description'. A name with no dot is returned unchanged.
            int dot = name.LastIndexOf('.');
            return dot >= 0 ? name.Substring(dot + 1) : name;
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            BiyabProc();
        }

        private void BiyabProc()
        {
            // When the trimmed input is empty, nothing changes, including myWhereStr, so the
            // previous contains filter stays in effect.
            string temp = textBox_Contain.Text.Trim();
            if (temp.Length > 0)
            {
                // Code columns map to unqualified names, and text columns map to table-qualified
                // names. Each rewritten value still contains its key, so repeated searches leave
                // ColumnSearch stable.
                if (ColumnSearch.IndexOf("ProductCode") > 0)
                {
                    ColumnSearch = "ProductCode";
                }
                if (ColumnSearch.IndexOf("ProductFanniCode") > 0)
                {
                    ColumnSearch = "ProductFanniCode";
                }
                if (ColumnSearch.IndexOf("Description") >= 0)
                {
                    ColumnSearch = "dbo.Product.Description";
                }
                if (ColumnSearch.IndexOf("UOMName") >= 0)
                {
                    ColumnSearch = "dbo.UOM.UOMName";
                }
                if (ColumnSearch.IndexOf("ProductSizeName") >= 0)
                {
                    ColumnSearch = "dbo.ProductSize.ProductSizeName";
                }
                if (ColumnSearch.IndexOf("ProductColorName") >= 0)
                {
                    ColumnSearch = "dbo.ProductColor.ProductColorName";
                }

                // For SalePriceAfterDiscount no LIKE filter is built and the grid is not
                // refreshed.
                if (ColumnSearch != "SalePriceAfterDiscount")
                {
                    // Multi-word input becomes one pattern with % between the words, so the words
                    // must appear in that order. Example: 'red  shirt' splits into 'red', '' and
                    // 'shirt'; the empty entry is skipped, giving '  AND (<column> Like
                    // '%red%shirt%')'.
                    string[] words = temp.Split(' ');
                    if (words.Length > 1)
                    {
                        myWhereStr = "  AND (" + ColumnSearch + " Like '%";
                        foreach (string word in words)
                        {
                            // Single quotes are doubled after SafeFarsiStr so that a word
                            // containing an apostrophe stays inside the SQL string literal.
                            if (Convert.ToString(word).Trim() != "")
                            { myWhereStr += SafeFarsiStr(Convert.ToString(word)).Replace("'", "''") + "%"; }
                        }
                        myWhereStr += "')";
                    }
                    else
                    {
                        // A single word is wrapped in % on both sides, so it can match anywhere in
                        // the column.
                        myWhereStr = "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(temp).Replace("'", "''") + "%') ";
                    }
                    // Reloads the grid with the new myWhereStr; the group and activity fragments
                    // in WhereSqlGrid are left as they were.
                    RefreshMyGrid();
                }
            }
        }

        private void ProductsList_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void ProductsList_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+Left and Ctrl+Right act; other keys do nothing here.
            if (e.Control)
            {
                if (e.KeyCode == Keys.Left)
                {
                    // The sort direction flips before the next column is chosen, so each keystroke
                    // both moves the sort column and alternates between ASC and DESC.
                    if (_SortMode == " ASC ")
                    {
                        _SortMode = " DESC ";
                    }
                    else
                    {
                        _SortMode = " ASC ";
                    }
                    // The current sort column is found by its unqualified name, because the
                    // contains search may have left a qualified SQL name in ColumnSearch.
                    int index = dataGridView1.Columns[GridColumnName(ColumnSearch)].Index;
                    int temp = 2;
                    bool ok = false;
                    // Steps right to the next visible column and wraps past the last index to
                    // column 2. Example: with 6 columns, current 4 and column 5 hidden, 5 is
                    // skipped, 6 is out of range so 2 is tried, and 2 is chosen if it is visible.
                    while (ok == false)
                    {
                        index++;
                        if (index >= dataGridView1.Columns.Count)
                        {
                            temp = 2;
                        }
                        else
                        {
                            temp = index;
                        }
                        index = temp;
                        if (dataGridView1.Columns[temp].Visible == false)
                        {
                            ok = false;
                        }
                        else
                        {
                            ok = true;
                        }
                    }
                    // A synthetic left click on the chosen column's header (row -1) is passed to
                    // the header click handler, so the keyboard sort follows the same path as a
                    // mouse click.
                    DataGridViewCellMouseEventArgs eee = new DataGridViewCellMouseEventArgs(temp, -1, 0, 0,
                        new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    dataGridView1_ColumnHeaderMouseClick(sender, eee);
                }
                if (e.KeyCode == Keys.Right)
                {
                    if (_SortMode == " ASC ")
                    {
                        _SortMode = " DESC ";
                    }
                    else
                    {
                        _SortMode = " ASC ";
                    }
                    int index = dataGridView1.Columns[GridColumnName(ColumnSearch)].Index;
                    int temp = 2;
                    bool ok = false;
                    // Steps left and wraps below index 2 to the last column. Example: from current
                    // 2 the index becomes 1, which is below 2, so Count - 1 is tried next; hidden
                    // columns are skipped the same way.
                    while (ok == false)
                    {
                        index--;
                        if (index < 2)
                        {
                            temp = dataGridView1.Columns.Count - 1;
                        }
                        else
                        {
                            temp = index;
                        }
                        index = temp;
                        if (dataGridView1.Columns[temp].Visible == false)
                        {
                            ok = false;
                        }
                        else
                        {
                            ok = true;
                        }
                    }
                    DataGridViewCellMouseEventArgs eee = new DataGridViewCellMouseEventArgs(temp, -1, 0, 0,
                        new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                    dataGridView1_ColumnHeaderMouseClick(sender, eee);
                }
            }
        }

        private void ProductsList_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void ProductsList_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataSet theDataSet;
            // A null selection clears both MainData and SubData, which leaves both group fragments
            // empty below.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                MainData = m_ProductMainGroupDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));

                theDataSet = new DataSet();
                // The sub-group combo is rebound to the chosen main group's sub-groups. SubData
                // then follows whatever the rebound combo selects, or is null when it has no
                // selection.
                theDataSet = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = theDataSet.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                theDataSet = null;

                if (comboBox_SubGroup.SelectedValue != null)
                {
                    SubData = m_ProductSubGroupDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                }
                else
                {
                    SubData = null;
                }
            }
            else
            {
                MainData = null;
                SubData = null;
            }

            // Both group fragments are built from MainData and SubData. In sub-group or all-groups
            // mode both can apply together.
            WhereSqlMain = "";
            if (MainData != null)
            {
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + MainData.ProductMainGroupId;
            }
            WhereSqlSub = "";
            if (SubData != null)
            {
                WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + SubData.ProductSubGroupId;
            }
            // In main-group mode the sub fragment is dropped even though SubData was loaded, so
            // only the main-group condition applies.
            if (radioButton_MainGroup.Checked)
            {
                WhereSqlSub = "";
            }

            // The stock rule is recomputed here, but WhereSqlIsActive is not, so it keeps its last
            // value.
            if (myFacType == 'I')
            {
                WhereExist = "";
            }
            else
            {
                switch (myFacType)
                {
                    case 'A':
                    case 'D':
                    case 'F':
                    case 'R':
                    case 'S':
                    case 'X':
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = "";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) ";
                        }
                        break;
                    case 'Q':
                    case 'Z':
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "')";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) AND (Model <> '" + "#*Not_Article*#" + "')";
                        }
                        break;
                    case 'P':
                        WhereExist = "";
                        break;
                    case 'B':
                    case 'K':
                    case 'Y':
                        WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "') ";
                        break;
                }
            }
            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid += WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            RefreshMyGrid();
            textBox_StartWith.Focus();
        }

        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A null selection clears SubData, so no sub-group condition is added below.
            if (comboBox_SubGroup.SelectedValue != null)
            {
                SubData = m_ProductSubGroupDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
            }
            else
            {
                SubData = null;
            }
            // Sub-group mode filters by the sub id only. In other modes the main id is read
            // directly from MainData, so MainData has to be set when this runs.
            if (radioButton_SubGroup.Checked)
            {
                WhereSqlMain = "";
            }
            else
            {
                WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + MainData.ProductMainGroupId;
            }

            WhereSqlSub = "";
            if (SubData != null)
            {
                WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + SubData.ProductSubGroupId;
            }

            if (myFacType == 'I')
            {
                WhereExist = "";
            }
            else
            {
                switch (myFacType)
                {
                    case 'A':
                    case 'D':
                    case 'F':
                    case 'R':
                    case 'S':
                    case 'X':
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = "";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) ";
                        }
                        break;
                    case 'Q':
                    case 'Z':
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                        {
                            WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "')";
                        }
                        else
                        {
                            WhereExist = " AND (Exist>0) AND (Model <> '" + "#*Not_Article*#" + "')";
                        }
                        break;
                    case 'P':
                        WhereExist = "";
                        break;
                    case 'B':
                    case 'K':
                    case 'Y':
                        WhereExist = " AND (Model <> '" + "#*Not_Article*#" + "') ";
                        break;
                }
            }

            WhereSqlGrid = " where (1=1) ";
            WhereSqlGrid += WhereSqlAnbar + WhereSqlMain + WhereSqlSub + WhereSqlIsActive + WhereExist;
            RefreshMyGrid();
            textBox_StartWith.Focus();
        }

        private void comboBox_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) is ignored so it does not open the picker.
            if (e.KeyChar == 13)
            {
                return;
            }
            // Any other key opens the main-group picker, seeded with the typed character.
            ProductMainGroupList frmScale = new ProductMainGroupList(e.KeyChar.ToString());
            // On OK the list is rebound and the group returned by the picker is selected;
            // ProMain_Data is read only on this branch.
            if (frmScale.ShowDialog() == DialogResult.OK)
            {
                DataSet theDataSet;
                theDataSet = new DataSet();
                theDataSet = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = theDataSet.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                // A SelectedValue set from code does not raise SelectionChangeCommitted, and this
                // handler does not rebuild the filter, so the grid stays as it was until another
                // filter handler runs.
                comboBox_MainGroup.SelectedValue = frmScale.ProMain_Data.ProductMainGroupId;
                theDataSet = null;

                if (comboBox_MainGroup.SelectedValue != null)
                {
                    MainData = m_ProductMainGroupDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));

                    DataSet theDataSet2;
                    theDataSet2 = new DataSet();
                    theDataSet2 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = theDataSet2.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    theDataSet2 = null;

                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        SubData = m_ProductSubGroupDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    }
                    else
                    {
                        SubData = null;
                    }
                }
            }
            else
            {
                // On cancel the list is still reloaded, so groups added inside the picker appear.
                // MainData then follows the combo's own selection after binding.
                DataSet theDataSet;
                theDataSet = new DataSet();
                theDataSet = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = theDataSet.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                theDataSet = null;

                if (comboBox_MainGroup.SelectedValue != null)
                {
                    MainData = m_ProductMainGroupDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));

                    DataSet theDataSet2;
                    theDataSet2 = new DataSet();
                    theDataSet2 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = theDataSet2.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    theDataSet2 = null;

                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        SubData = m_ProductSubGroupDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    }
                    else
                    {
                        SubData = null;
                    }
                }
            }
        }

        private void comboBox_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is ignored here as well.
            if (e.KeyChar == 13)
            {
                return;
            }
            // MainData is re-read from the main combo. Convert.ToInt32 turns a null SelectedValue
            // into 0, and the lookup's result for that id decides whether the message is shown.
            MainData = m_ProductMainGroupDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
            if (MainData == null)
            {
                MessageBox.Show("گروه اصلی ندارید");
                return;
            }
            // The sub-group picker is scoped to MainData and seeded with the typed key.
            ProductSubGroupList frmScale = new ProductSubGroupList(MainData, e.KeyChar.ToString());
            if (frmScale.ShowDialog() == DialogResult.OK)
            {
                DataSet theDataSet;
                theDataSet = new DataSet();
                theDataSet = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = theDataSet.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                // Selects the sub-group returned by the picker. Like the main-group key handler,
                // this updates SubData but leaves the grid filter unchanged.
                comboBox_SubGroup.SelectedValue = frmScale.ProSub_Data.ProductSubGroupId;
                theDataSet = null;

                if (comboBox_SubGroup.SelectedValue != null)
                {
                    SubData = m_ProductSubGroupDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                }
                else
                {
                    SubData = null;
                }
            }
            else
            {
                DataSet theDataSet;
                theDataSet = new DataSet();
                // On cancel the sub list is reloaded for the current main group, and SubData
                // follows the combo's selection after binding.
                theDataSet = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = theDataSet.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                theDataSet = null;

                if (comboBox_SubGroup.SelectedValue != null)
                {
                    SubData = m_ProductSubGroupDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                }
                else
                {
                    SubData = null;
                }
            }

        }

        private void ProductsList_Resize(object sender, EventArgs e)
        {
            try
            {
                // Resets the splitter position on each resize. The setter throws when the value
                // does not fit the container and its panel minimum sizes; that exception is
                // ignored so resizing continues.
                splitContainer1.SplitterDistance = 291;
            }
            catch (Exception)
            {
            }
        }

        private void ProductsList_SizeChanged(object sender, EventArgs e)
        {
        }
    }
}
