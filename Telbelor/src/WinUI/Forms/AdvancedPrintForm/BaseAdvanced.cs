/*
 * Builds a base print-setup form around four unbound grids: column layout (gridEX_Table), sort
 * priorities (gridEX_Sort), filter conditions (gridEX_Where) and row colours (gridEX_Color). The
 * protected fill methods load column and sort settings from AdvancedPrintDATA or an
 * AdvancedPrintSetupDATA list. The grid handlers then let the user swap row positions, edit fonts
 * and colours through the shared dialogs, and build condition rows. BaseNew_Load must run before
 * anything else, because it creates the data-access objects and caches the two tab pages that
 * checkBox1 removes and reinserts. The condition and colour grids keep a blank entry row after
 * every delete, and button1 records in _NoPrinterDefine whether a printer is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using System.Net;
using PcPosClassLibrary;
using System.Collections;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class BaseAdvanced : Form
    {
        /// <summary>
        /// Cached in BaseNew_Load while the pages are still inside tabControl2. Removing a page
        /// from the collection would otherwise lose the only handle to it, and
        /// checkBox1_CheckedChanged needs these references to insert the pages back.
        /// </summary>
        TabPage myTabColor;
        TabPage myTabSaveRestore;
        /// <summary>
        /// Created in BaseNew_Load and used by maskedEditBox1_Validating for the Shamsi date check.
        /// It is null until Load has run.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Set only by button1_Click. It is true when both the printer-name and paper-name boxes
        /// are blank after trimming, and false when either holds text.
        /// </summary>
        protected bool _NoPrinterDefine = false;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Only builds the controls. The data-access fields and cached tab pages stay null until
        /// the Load event runs BaseNew_Load.
        /// </summary>
        public BaseAdvanced()
        {
            InitializeComponent();
        }
        private void BaseNew_Load(object sender, EventArgs e)
        {
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Seeds the report date with today converted to a Shamsi string.
            // maskedEditBox1_Validating later rejects any text that is not exactly ten characters
            // long or that ShamsiDateIsTrue refuses.
            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            gridEX_Table.RowHeaders = InheritableBoolean.True;
            // Starts the colour-rule option group at the first radio button, so one option is
            // always checked.
            radioButton_No.Checked = true;
            // Assigning these BackColor values raises the BackColorChanged handlers below. Those
            // handlers copy the colours onto textBox_Sample, so the preview starts as black text
            // on a white background.
            editBox_ForeColor.BackColor = Color.Black;
            editBox_BackColor.BackColor = Color.White;
            editBox_TitrBackColor.ForeColor = editBox_TitrColorFont.ForeColor;
            // The designer gives both pages of tabControl1 zero height. Fixing the control at 20
            // pixels leaves only the tab strip visible.
            tabControl1.Height = 20;
            // The lookup is by page name and only finds the page while it is in tabControl2. This
            // must happen before checkBox1 can remove the pages, or the cached field would stay
            // null.
            myTabColor = tabControl2.TabPages["tabPage_Color"];
            myTabSaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            // Gives each condition grid one empty row to type into. The delete handlers below keep
            // the same rule by re-adding a row whenever the grid becomes empty.
            gridEX_Color.AddItem();
            gridEX_Where.AddItem();
        }
        /// <summary>
        /// Switches between the simple and advanced views. Unchecked hides three gridEX_Table
        /// columns, removes the font button from GhalamSize and takes out the save/restore and
        /// colour tabs. Checked reverses all of that.
        /// </summary>
        protected void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == false)
            {
                gridEX_Table.RootTable.Columns["ColName"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
                gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.NoButton;

                tabControl2.TabPages.Remove(myTabSaveRestore);
                tabControl2.TabPages.Remove(myTabColor);

            }
            else
            {
                gridEX_Table.RootTable.Columns["ColName"].Visible = true;
                gridEX_Table.RootTable.Columns["GhalamName"].Visible = true;
                gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = true;
                gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Default;
                // The two inserts restore the designer order. After removal the pages are Setting,
                // Sort, Where. Inserting at 0 gives SaveRestore, Setting, Sort, Where, and
                // inserting at 2 puts Color back after Setting.
                tabControl2.TabPages.Insert(0, myTabSaveRestore);
                tabControl2.TabPages.Insert(2, myTabColor);
            }
            // Both branches end on the Setting tab, which neither branch removes.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
        }
        /// <summary>
        /// Fills the sort grid. First it rebuilds the Perioty drop-down so the values 1..Count
        /// carry numbered priority labels; for example, three sort items give values 1, 2 and 3.
        /// Then it appends one row per item.
        /// </summary>
        protected void fillmyGridSort(AdvancedPrintDATA myList)
        {
            gridEX_Sort.RootTable.Columns["Perioty"].ValueList.Clear();
            for (int i = 0; i < myList.Cust_PrintSort.Count; i++)
            {
                gridEX_Sort.RootTable.Columns["Perioty"].ValueList.Add(i + 1, "اولویت " + (i + 1).ToString());
            }
            for (int i = 0; i < myList.Cust_PrintSort.Count; i++)
            {
                gridEX_Sort.AddItem();
                // Moving the current row to the row just appended makes the following SetValue
                // calls write into it. The index i matches only because rows are added in order
                // starting from row 0.
                gridEX_Sort.Row = i;
                gridEX_Sort.SetValue("Onvan", myList.Cust_PrintSort[i].Onvan);
                gridEX_Sort.SetValue("FieldName", myList.Cust_PrintSort[i].FieldName);
                gridEX_Sort.SetValue("Entekhab", myList.Cust_PrintSort[i].Entekhab);
                gridEX_Sort.SetValue("Perioty", myList.Cust_PrintSort[i].Perioty);
                gridEX_Sort.SetValue("NoeSort", myList.Cust_PrintSort[i].NoeSort);
            }
            gridEX_Sort.Row = 0;
        }
        /// <summary>
        /// Clears gridEX_Table and rebuilds the Col drop-down with numbered column labels 1..Count.
        /// It then writes eleven settings per item by column key. The first row is selected only
        /// when there is at least one item.
        /// </summary>
        protected void fillmyTableGrid(AdvancedPrintDATA myList)
        {
            gridEX_Table.ClearItems();
            gridEX_Table.RootTable.Columns["Col"].ValueList.Clear();
            for (int i = 0; i < myList.Cust_Print.Count; i++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }
            for (int i = 0; i < myList.Cust_Print.Count; i++)
            {
                gridEX_Table.AddItem();
                gridEX_Table.Row = i;
                gridEX_Table.SetValue("FieldName", myList.Cust_Print[i].FieldName);
                gridEX_Table.SetValue("ColName", myList.Cust_Print[i].ColName);
                gridEX_Table.SetValue("OnvaneTitr", myList.Cust_Print[i].OnvaneTitr);
                gridEX_Table.SetValue("Namayesh", myList.Cust_Print[i].Namayesh);
                gridEX_Table.SetValue("Col", myList.Cust_Print[i].Col);
                gridEX_Table.SetValue("GhalamName", myList.Cust_Print[i].GhalamName);
                gridEX_Table.SetValue("GhalamStyle", myList.Cust_Print[i].GhalamStyle);
                gridEX_Table.SetValue("GhalamSize", myList.Cust_Print[i].GhalamSize);
                gridEX_Table.SetValue("GhalamForeColorCode", myList.Cust_Print[i].GhalamForeColorCode);
                gridEX_Table.SetValue("JahateNamayesh", myList.Cust_Print[i].JahateNamayesh);
                gridEX_Table.SetValue("Pahna", myList.Cust_Print[i].Pahna);
            }
            if (myList.Cust_Print.Count > 0)
            {
                gridEX_Table.Row = 0;
            }

        }
        /// <summary>
        /// Does the same as fillmyTableGrid for an AdvancedPrintSetupDATA list, with the same
        /// column keys, so both sources produce the same grid layout.
        /// </summary>
        protected void fillmyTableGridData(IList<AdvancedPrintSetupDATA> myList)
        {
            gridEX_Table.ClearItems();
            gridEX_Table.RootTable.Columns["Col"].ValueList.Clear();
            for (int i = 0; i < myList.Count; i++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }
            for (int i = 0; i < myList.Count; i++)
            {
                gridEX_Table.AddItem();
                gridEX_Table.Row = i;
                gridEX_Table.SetValue("FieldName", myList[i].FieldName);
                gridEX_Table.SetValue("ColName", myList[i].ColName);
                gridEX_Table.SetValue("OnvaneTitr", myList[i].OnvaneTitr);
                gridEX_Table.SetValue("Namayesh", myList[i].Namayesh);
                gridEX_Table.SetValue("Col", myList[i].Col);
                gridEX_Table.SetValue("GhalamName", myList[i].GhalamName);
                gridEX_Table.SetValue("GhalamStyle", myList[i].GhalamStyle);
                gridEX_Table.SetValue("GhalamSize", myList[i].GhalamSize);
                gridEX_Table.SetValue("GhalamForeColorCode", myList[i].GhalamForeColorCode);
                gridEX_Table.SetValue("JahateNamayesh", myList[i].JahateNamayesh);
                gridEX_Table.SetValue("Pahna", myList[i].Pahna);
            }
            gridEX_Table.Row = 0;
        }
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
        private void gridEX_Table_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Reacts only to an edit of the Col column. Cell index 4 is read as that column, and a
        /// value n is treated as row n-1, matching the 1-based labels the fill methods put in the
        /// Col drop-down. For example, entering 3 gives t1 = 2.
        /// </summary>
        protected void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column != null && e.Column.Key == "Col")
            {
                int t1 = Convert.ToInt32(gridEX_Table.CurrentRow.Cells[4].Value) - 1;
                gridEX_Table.GetRow(t1);
                // Snapshot A holds the text and value of every cell in the row that is current
                // when the event fires.
                string[] Text_all = new string[gridEX_Table.CurrentRow.Cells.Count];
                object[] Value_All = new object[gridEX_Table.CurrentRow.Cells.Count];
                for (int i = 0; i < Text_all.Length; i++)
                {
                    Text_all[i] = gridEX_Table.CurrentRow.Cells[i].Text;
                    Value_All[i] = gridEX_Table.CurrentRow.Cells[i].Value;
                }
                gridEX_Table.Col = 0; gridEX_Table.Col = 3;
                int t2 = Convert.ToInt32(gridEX_Table.CurrentRow.Cells[4].Value) - 1;
                gridEX_Table.GetRow(t2);
                // Snapshot B is taken from the row at index t2 after that row has been made
                // current.
                gridEX_Table.Row = t2;
                string[] Text_all2 = new string[gridEX_Table.CurrentRow.Cells.Count];
                object[] Value_All2 = new object[gridEX_Table.CurrentRow.Cells.Count];
                for (int i = 0; i < Text_all2.Length; i++)
                {
                    Text_all2[i] = gridEX_Table.CurrentRow.Cells[i].Text;
                    Value_All2[i] = gridEX_Table.CurrentRow.Cells[i].Value;
                }
                //-----------------------------
                gridEX_Table.Row = t1;
                for (int i = 0; i < gridEX_Table.CurrentRow.Cells.Count; i++)
                {
                    gridEX_Table.SetValue(i, Value_All2[i]);
                    gridEX_Table.CurrentRow.Cells[i].Text = Text_all2[i];
                }
                gridEX_Table.SetValue(4, Value_All[4]);
                gridEX_Table.CurrentRow.Cells[4].Text = Text_all[4];
                //------------------------------
                gridEX_Table.Row = t2;
                for (int i = 0; i < gridEX_Table.CurrentRow.Cells.Count; i++)
                {
                    gridEX_Table.SetValue(i, Value_All[i]);
                    gridEX_Table.CurrentRow.Cells[i].Text = Text_all[i];
                }
                gridEX_Table.SetValue(4, Value_All2[4]);
                gridEX_Table.CurrentRow.Cells[4].Text = Text_all2[4];

                gridEX_Table.Row = 0;
                gridEX_Table.Row = t2;
            }
        }
        /// <summary>
        /// Opens the font dialog for the GhalamName and GhalamSize buttons. It rebuilds the current
        /// font from the row's name, integer size, style text and ARGB colour code, then writes the
        /// dialog's choice back into the same four cells.
        /// </summary>
        private void gridEX_Table_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if ((e.Column.Key == "GhalamName") || (e.Column.Key == "GhalamSize"))
            {
                System.Drawing.FontStyle sty = new System.Drawing.FontStyle();
                sty = System.Drawing.FontStyle.Regular;
                // The style is parsed from text by case-insensitive substring checks. "bold" sets
                // Bold, but a later "regular" match resets the style to plain. Italic, Strikeout
                // and Underline are added on top. For example, "Bold, Italic" becomes Bold |
                // Italic.
                string ss = gridEX_Table.GetValue("GhalamStyle").ToString();
                if (ss.ToLower().IndexOf("bold") >= 0)
                    sty = System.Drawing.FontStyle.Bold;
                if (ss.ToLower().IndexOf("regular") >= 0)
                    sty = System.Drawing.FontStyle.Regular;
                if (ss.ToLower().IndexOf("italic") >= 0)
                    sty |= System.Drawing.FontStyle.Italic;
                if (ss.ToLower().IndexOf("strikeout") >= 0)
                    sty |= System.Drawing.FontStyle.Strikeout;
                if (ss.ToLower().IndexOf("underline") >= 0)
                    sty |= System.Drawing.FontStyle.Underline;

                System.Drawing.Font myFont = new System.Drawing.Font(gridEX_Table.GetValue("GhalamName").ToString(), Convert.ToInt32(gridEX_Table.GetValue("GhalamSize")), sty);
                fontDialog1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode")));
                fontDialog1.Font = myFont;
                fontDialog1.ShowColor = true;


                if (fontDialog1.ShowDialog() == DialogResult.OK)
                {
                    gridEX_Table.SetValue("GhalamName", fontDialog1.Font.Name);
                    // The dialog size is rounded to a whole number because the font is rebuilt
                    // from GhalamSize with Convert.ToInt32. For example, a size of 9.75 is stored
                    // as 10.
                    gridEX_Table.SetValue("GhalamSize", (int)Math.Round(fontDialog1.Font.Size));
                    gridEX_Table.SetValue("GhalamStyle", fontDialog1.Font.Style.ToString());
                    gridEX_Table.SetValue("GhalamForeColorCode", fontDialog1.Color.ToArgb());
                    GridEXFormatStyle gquant = new GridEXFormatStyle();
                    gquant.Font = new System.Drawing.Font(fontDialog1.Font.Name, fontDialog1.Font.Size, fontDialog1.Font.Style);
                    gridEX_Table.SetValue("GhalamForeColorCode", fontDialog1.Color.ToArgb());
                    gquant.ForeColor = fontDialog1.Color;
                }
            }
            else if (e.Column.Key == "ColBackColor")
            {
                // The column background colour is kept as an ARGB integer. The dialog is seeded
                // from it with FromArgb, and on OK the new colour is stored back with ToArgb.
                int iColor = Convert.ToInt32(gridEX_Table.GetValue("ColBackColorCode"));

                colorDialog1.Color = System.Drawing.Color.FromArgb(iColor);
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    gridEX_Table.SetValue("ColBackColorCode", colorDialog1.Color.ToArgb());
                }
            }

        }
        private void gridEX_Table_SelectionChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Keeps each colour rule consistent from left to right. Changing the field empties the
        /// Condition drop-down and blanks the condition, value and text cells. Changing the
        /// condition blanks only the value and text.
        /// </summary>
        private void gridEX_Color_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Color.SetValue("Condition", "");
                gridEX_Color.SetValue("ConditionValue", "");
                gridEX_Color.SetValue("ConditionText", "");
            }
            if (e.Column.Key == "Condition")
            {
                gridEX_Color.SetValue("ConditionValue", "");
                gridEX_Color.SetValue("ConditionText", "");
            }
        }
        private void gridEX_Color_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
        }
        /// <summary>
        /// Blocks editing out of order. Condition cannot be edited until FieldName is filled, and
        /// ConditionValue cannot be edited until both FieldName and Condition are filled. A null
        /// cell and an empty string count as the same.
        /// </summary>
        private void gridEX_Color_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "Condition")
            {
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Value == null)
                    e.Cancel = true;
                else if (Convert.ToString(gridEX_Color.CurrentRow.Cells["FieldName"].Value) == "")
                    e.Cancel = true;
            }
            if (e.Column.Key == "ConditionValue")
            {
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Value == null)
                    e.Cancel = true;
                else if (Convert.ToString(gridEX_Color.CurrentRow.Cells["FieldName"].Value) == "")
                    e.Cancel = true;
                else if (gridEX_Color.CurrentRow.Cells["Condition"].Value == null)
                    e.Cancel = true;
                else if (Convert.ToString(gridEX_Color.CurrentRow.Cells["Condition"].Value) == "")
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Acts only on Enter in the ConditionValue column. If any of the three cells in the
        /// current row is blank, the key is swallowed. Otherwise incomplete rows are deleted, a
        /// fresh blank row is appended, and that new last row becomes current with no column
        /// selected.
        /// </summary>
        private void gridEX_Color_KeyDown(object sender, KeyEventArgs e)
        {
            if (gridEX_Color.CurrentColumn == null)
                return;
            if (gridEX_Color.CurrentColumn.Key == "ConditionValue")
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gridEX_Color.CurrentRow.Cells["FieldName"].Value == null)
                    {
                        e.Handled = true;
                    }
                    else if (Convert.ToString(gridEX_Color.CurrentRow.Cells["FieldName"].Value) == "")
                    {
                        e.Handled = true;
                    }
                    else if (gridEX_Color.CurrentRow.Cells["Condition"].Value == null)
                    {
                        e.Handled = true;
                    }
                    else if (Convert.ToString(gridEX_Color.CurrentRow.Cells["Condition"].Value) == "")
                    {
                        e.Handled = true;
                    }
                    else if (gridEX_Color.CurrentRow.Cells["ConditionValue"].Value == null)
                    {
                        e.Handled = true;
                    }
                    else if (Convert.ToString(gridEX_Color.CurrentRow.Cells["ConditionValue"].Value) == "")
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        // Walks the rows by index and deletes any row whose FieldName, Condition
                        // or ConditionValue is null or empty.
                        for (int i = 0; i < gridEX_Color.RowCount; i++)
                        {
                            gridEX_Color.Row = i;
                            if (gridEX_Color.GetValue("FieldName") == null)
                                gridEX_Color.CurrentRow.Delete();
                            else if (Convert.ToString(gridEX_Color.GetValue("FieldName")) == "")
                                gridEX_Color.CurrentRow.Delete();
                            else if (gridEX_Color.GetValue("Condition") == null)
                                gridEX_Color.CurrentRow.Delete();
                            else if (Convert.ToString(gridEX_Color.GetValue("Condition")) == "")
                                gridEX_Color.CurrentRow.Delete();
                            else if (gridEX_Color.GetValue("ConditionValue") == null)
                                gridEX_Color.CurrentRow.Delete();
                            else if (Convert.ToString(gridEX_Color.GetValue("ConditionValue")) == "")
                                gridEX_Color.CurrentRow.Delete();
                        }
                        gridEX_Color.AddItem();
                        gridEX_Color.Refresh();
                        gridEX_Color.Row = gridEX_Color.RowCount - 1; gridEX_Color.Col = -1;
                    }
                }
            }
        }
        /// <summary>
        /// Swallows typed characters when the grid has no current row or column.
        /// </summary>
        private void gridEX_Color_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridEX_Color.CurrentRow == null || gridEX_Color.CurrentColumn == null)
                e.Handled = true;
        }
        /// <summary>
        /// Does the same two-row exchange as gridEX_Table_CellValueChanged, but for the Perioty
        /// column at cell index 3. For example, choosing priority 2 gives t1 = 1, and each row
        /// keeps the priority number written into it.
        /// </summary>
        private void gridEX_Sort_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column != null && e.Column.Key == "Perioty")
            {
                int t1 = Convert.ToInt32(gridEX_Sort.CurrentRow.Cells[3].Value) - 1;
                gridEX_Sort.GetRow(t1);
                string[] Text_all = new string[gridEX_Sort.CurrentRow.Cells.Count];
                object[] Value_All = new object[gridEX_Sort.CurrentRow.Cells.Count];
                for (int i = 0; i < Text_all.Length; i++)
                {
                    Text_all[i] = gridEX_Sort.CurrentRow.Cells[i].Text;
                    Value_All[i] = gridEX_Sort.CurrentRow.Cells[i].Value;
                }
                gridEX_Sort.Col = 0; gridEX_Sort.Col = 3;
                int t2 = Convert.ToInt32(gridEX_Sort.CurrentRow.Cells[3].Value) - 1;
                gridEX_Sort.GetRow(t2);
                gridEX_Sort.Row = t2;
                string[] Text_all2 = new string[gridEX_Sort.CurrentRow.Cells.Count];
                object[] Value_All2 = new object[gridEX_Sort.CurrentRow.Cells.Count];
                for (int i = 0; i < Text_all2.Length; i++)
                {
                    Text_all2[i] = gridEX_Sort.CurrentRow.Cells[i].Text;
                    Value_All2[i] = gridEX_Sort.CurrentRow.Cells[i].Value;
                }
                //-----------------------------
                gridEX_Sort.Row = t1;
                for (int i = 0; i < gridEX_Sort.CurrentRow.Cells.Count; i++)
                {
                    gridEX_Sort.SetValue(i, Value_All2[i]);
                    gridEX_Sort.CurrentRow.Cells[i].Text = Text_all2[i];
                }
                gridEX_Sort.SetValue(3, Value_All[3]);
                gridEX_Sort.CurrentRow.Cells[3].Text = Text_all[3];
                //------------------------------
                gridEX_Sort.Row = t2;
                for (int i = 0; i < gridEX_Sort.CurrentRow.Cells.Count; i++)
                {
                    gridEX_Sort.SetValue(i, Value_All[i]);
                    gridEX_Sort.CurrentRow.Cells[i].Text = Text_all[i];
                }
                gridEX_Sort.SetValue(3, Value_All2[3]);
                gridEX_Sort.CurrentRow.Cells[3].Text = Text_all2[3];

                gridEX_Sort.Row = 0;
                gridEX_Sort.Row = t2;
            }
        }
        /// <summary>
        /// Applies the same reset rules as the colour grid. A new field clears the condition list
        /// and the dependent cells, and a new condition clears the value and text.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.SetValue("Condition", "");
                gridEX_Where.SetValue("ConditionValue", "");
                gridEX_Where.SetValue("ConditionText", "");
            }
            if (e.Column.Key == "Condition")
            {
                gridEX_Where.SetValue("ConditionValue", "");
                gridEX_Where.SetValue("ConditionText", "");
            }
        }
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
        }
        /// <summary>
        /// Applies the same left-to-right editing order as gridEX_Color_EditingCell, using the
        /// Where grid's cells.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "Condition")
            {
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Value == null)
                    e.Cancel = true;
                else if (Convert.ToString(gridEX_Where.CurrentRow.Cells["FieldName"].Value) == "")
                    e.Cancel = true;
            }
            if (e.Column.Key == "ConditionValue")
            {
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Value == null)
                    e.Cancel = true;
                else if (Convert.ToString(gridEX_Where.CurrentRow.Cells["FieldName"].Value) == "")
                    e.Cancel = true;
                else if (gridEX_Where.CurrentRow.Cells["Condition"].Value == null)
                    e.Cancel = true;
                else if (Convert.ToString(gridEX_Where.CurrentRow.Cells["Condition"].Value) == "")
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// On Enter in ConditionValue with all three cells filled, deletes incomplete condition
        /// rows and appends a new blank row for the next condition. If any cell is blank, Enter is
        /// swallowed instead.
        /// </summary>
        private void gridEX_Where_KeyDown(object sender, KeyEventArgs e)
        {
            if (gridEX_Where.CurrentColumn == null)
                return;
            if (gridEX_Where.CurrentColumn.Key == "ConditionValue")
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Value == null)
                    {
                        e.Handled = true;
                    }
                    else if (Convert.ToString(gridEX_Where.CurrentRow.Cells["FieldName"].Value) == "")
                    {
                        e.Handled = true;
                    }
                    else if (gridEX_Where.CurrentRow.Cells["Condition"].Value == null)
                    {
                        e.Handled = true;
                    }
                    else if (Convert.ToString(gridEX_Where.CurrentRow.Cells["Condition"].Value) == "")
                    {
                        e.Handled = true;
                    }
                    else if (gridEX_Where.CurrentRow.Cells["ConditionValue"].Value == null)
                    {
                        e.Handled = true;
                    }
                    else if (Convert.ToString(gridEX_Where.CurrentRow.Cells["ConditionValue"].Value) == "")
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        for (int i = 0; i < gridEX_Where.RowCount; i++)
                        {
                            gridEX_Where.Row = i;
                            if (gridEX_Where.GetValue("FieldName") == null)
                                gridEX_Where.CurrentRow.Delete();
                            else if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "")
                                gridEX_Where.CurrentRow.Delete();
                            else if (gridEX_Where.GetValue("Condition") == null)
                                gridEX_Where.CurrentRow.Delete();
                            else if (Convert.ToString(gridEX_Where.GetValue("Condition")) == "")
                                gridEX_Where.CurrentRow.Delete();
                            else if (gridEX_Where.GetValue("ConditionValue") == null)
                                gridEX_Where.CurrentRow.Delete();
                            else if (Convert.ToString(gridEX_Where.GetValue("ConditionValue")) == "")
                                gridEX_Where.CurrentRow.Delete();
                        }
                        gridEX_Where.AddItem();
                        gridEX_Where.Refresh();
                        gridEX_Where.Row = gridEX_Where.RowCount - 1; gridEX_Where.Col = -1;
                    }
                }
            }
        }
        /// <summary>
        /// The button and a click on the box both open the shared colour dialog seeded with the
        /// box's current background. Cancelling leaves the colour unchanged.
        /// </summary>
        private void editBox_TitrBackColor_ButtonClick(object sender, EventArgs e)
        {
            colorDialog1.Color = editBox_TitrBackColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                editBox_TitrBackColor.BackColor = colorDialog1.Color;
            }
        }
        /// <summary>
        /// Keeps the sample text box's background in step with the chosen row background.
        /// </summary>
        private void editBox_BackColor_BackColorChanged(object sender, EventArgs e)
        {
            textBox_Sample.BackColor = editBox_BackColor.BackColor;
        }
        private void editBox_BackColor_ButtonClick(object sender, EventArgs e)
        {
            colorDialog1.Color = editBox_BackColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                editBox_BackColor.BackColor = colorDialog1.Color;
            }
        }
        private void editBox_BackColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = editBox_BackColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                editBox_BackColor.BackColor = colorDialog1.Color;
            }
        }
        /// <summary>
        /// The text-colour box shows its colour as its own background, so that BackColor is copied
        /// into the sample's ForeColor.
        /// </summary>
        private void editBox_ForeColor_BackColorChanged(object sender, EventArgs e)
        {
            textBox_Sample.ForeColor = editBox_ForeColor.BackColor;
        }
        private void editBox_ForeColor_ButtonClick(object sender, EventArgs e)
        {
            colorDialog1.Color = editBox_ForeColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                editBox_ForeColor.BackColor = colorDialog1.Color;
            }
        }
        private void editBox_ForeColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = editBox_ForeColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                editBox_ForeColor.BackColor = colorDialog1.Color;
            }
        }
        private void editBox_TitrBackColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = editBox_TitrBackColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                editBox_TitrBackColor.BackColor = colorDialog1.Color;
            }
        }
        /// <summary>
        /// Asks for confirmation before deleting the current condition row. If that delete empties
        /// the grid, a blank row is added back so the user always has an entry row.
        /// </summary>
        protected virtual void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {
            if (gridEX_Where.CurrentRow != null)
            {
                DialogResult result = MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question,  MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                if (result == DialogResult.OK)
                {
                    gridEX_Where.CurrentRow.Delete();
                    if (gridEX_Where.RowCount == 0)
                        gridEX_Where.AddItem();
                }
            }
        }
        /// <summary>
        /// Runs only when a row is current. After confirmation it clears every condition row and
        /// adds one blank row.
        /// </summary>
        protected virtual void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            if (gridEX_Where.CurrentRow != null)
            {
                DialogResult result = MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning,  MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                if (result == DialogResult.OK)
                {
                    gridEX_Where.ClearItems();
                    gridEX_Where.AddItem();
                }
            }
        }
        /// <summary>
        /// Does the same as the single-row condition delete, for the colour-rule grid.
        /// </summary>
        protected virtual void toolStripMenuItem_ColorOneRowDel_Click(object sender, EventArgs e)
        {
            if (gridEX_Color.CurrentRow != null)
            {
                DialogResult result = MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question,  MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                if (result == DialogResult.OK)
                {
                    gridEX_Color.CurrentRow.Delete();
                    if (gridEX_Color.RowCount == 0)
                        gridEX_Color.AddItem();
                }
            }
        }
        /// <summary>
        /// Clears all colour rules after confirmation and leaves one blank row to type into.
        /// </summary>
        protected virtual void toolStripMenuItem_ColorAllRowDel_Click(object sender, EventArgs e)
        {
            if (gridEX_Color.CurrentRow != null)
            {
                DialogResult result = MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                if (result == DialogResult.OK)
                {
                    gridEX_Color.ClearItems();
                    gridEX_Color.AddItem();
                }
            }
        }
        /// <summary>
        /// The form sees F3 before its child controls because the designer sets KeyPreview. The
        /// handler focuses the preview button and sends Enter, so the button is pressed as if the
        /// user had clicked it.
        /// </summary>
        private void BaseAdvanced_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                button1.Focus();
                button1.Select();
                SendKeys.Send("{ENTER}");
            }
        }
        /// <summary>
        /// Rejects the date unless its text is exactly ten characters long, matching the 0000/00/00
        /// mask, and ShamsiDateIsTrue accepts it. Setting Cancel keeps focus on the box until a
        /// valid date is entered.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox1.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox1.Select();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Sets the save buttons from the chosen tab's name. The default tab allows no save, edit
        /// or delete. LastShow allows save only and shows the back-to-default button. Any other tab
        /// name enables all three and hides that button.
        /// </summary>
        protected void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                switch (e.TabPage.Name)
                {
                    case ("tabPage_Default"):
                        {
                            button_Save.Enabled = false;
                            button_EditTitle.Enabled = false;
                            button_DeleteTitle.Enabled = false;
                            button_BackToDefault.Visible = false;
                            break;
                        }
                    case ("LastShow"):
                        {
                            button_Save.Enabled = true;
                            button_EditTitle.Enabled = false;
                            button_DeleteTitle.Enabled = false;
                            button_BackToDefault.Visible = true;
                            break;
                        }
                    default:
                        {
                            button_Save.Enabled = true;
                            button_EditTitle.Enabled = true;
                            button_DeleteTitle.Enabled = true;
                            button_BackToDefault.Visible = false;
                            break;
                        }
                }
            }
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void BaseAdvanced_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed character with code 1740 is swallowed and replaced by sending the literal
            // character below. Every other character passes through unchanged.
            if (e.KeyChar == 1740)
            {
                e.Handled = true;
                SendKeys.Send("ي");
            }
            else
                e.Handled = false;
        }
        /// <summary>
        /// Shows the classic print dialog with network printers. On OK, it copies the orientation,
        /// printer name and paper name into the form, then saves the printer and paper name under
        /// the trimmed, lower-cased host name.
        /// </summary>
        protected void button_PrinterSetting_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                checkBox_Landscape.Checked = printDialog1.PrinterSettings.DefaultPageSettings.Landscape;
                textBox_PinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", textBox_PinterName.Text);
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", textBox_PaperName.Text);
            }
        }
        /// <summary>
        /// Sets _NoPrinterDefine and warns only when both the printer and paper boxes are blank. If
        /// either box holds text, the flag is cleared.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox_PinterName.Text.Trim() == "" && textBox_PaperName.Text.Trim() == "")
            {
                _NoPrinterDefine = true;
                MessageBox.Show("هیچ چاپگری تنظیم نشده است ");
            }
            else
            {
                _NoPrinterDefine = false;
            }
        }
        private void checkBox_HorizentileLine_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Swallows every typed character in the condition grid, whether or not a cell is current.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// برای اصلاح خطای عدم نمایش حروف ی و ک
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public string SafeFarsiStr(string input)
        {
            // Each Replace swaps every occurrence of its first letter for its second. A null input
            // throws at the first Replace call.
            return input.Replace("ی", "ي").Replace("ک", "ك");
        }
        /// <summary>
        /// Disposes the four grids when the form closes. After that, the fill methods and grid
        /// handlers must not be used on this instance.
        /// </summary>
        private void BaseAdvanced_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridEX_Color.Dispose();
            gridEX_Sort.Dispose();
            gridEX_Table.Dispose();
            gridEX_Where.Dispose();
        }
        protected void button_SaveAs_Click(object sender, EventArgs e)
        {

        }
    }
}
