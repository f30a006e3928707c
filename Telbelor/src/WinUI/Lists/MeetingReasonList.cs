/*
 * Shows meeting reasons in a grid and lets the user search, sort, add, edit, delete and pick them.
 * Every load goes through MeetingReasonDA.FindDTO with a SQL fragment made of myWhereStr, then "
 * order by ", ColumnSearch and _SortMode, so each handler that requeries rebuilds that same
 * string. The starts-with search only moves the grid cursor, while the contains and equal-to
 * searches replace myWhereStr and requery. Edit, delete and double-click reload the record by id
 * before acting and requery if it is gone. Form bounds and column widths are saved per user
 * through SetupNetDA on close or resize of a column and restored on Load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms;
using Telbelor.Model;
using System.Net;

namespace Telbelor.WinUI.Lists
{
    public class MeetingReasonList : BaseList1
    {
 
#region Declare

/// <summary>
/// Holds the record picked by uiButton1_Click; until then it is the empty object created in the
/// constructor.
/// </summary>
public Telbelor.Model.Data.MeetingReasonDATA MeetingReason_Data;
private Telbelor.DA.MeetingReasonDA m_MeetingReasonDA;
private Telbelor.DA.CommonDA m_CommonDA;

/// <summary>
/// Column used in the order by, in the contains and equal-to filters, and as the cell the cursor
/// lands on; being static, it is shared by every instance and outlives the form.
/// </summary>
public static string ColumnSearch = "Reason";
/// <summary>
/// Toggled between " ASC " and " DESC " by header clicks and compared against those exact padded
/// strings; static, so a new instance opens with the last chosen direction.
/// </summary>
public static string _SortMode = " ASC ";
/// <summary>
/// Static handle to this form's grid, set in the constructor and used by the search handlers;
/// FormClosed sets it to null.
/// </summary>
public static DataGridView dv;
/// <summary>
/// Always starts with " Where (1=1) " so a condition can be appended with AND without checking
/// whether one already exists.
/// </summary>
public static string myWhereStr = " Where (1=1) ";

/// <summary>
/// Chooses what a double-click does: true opens the edit dialog, false acts like pressing
/// uiButton1; the constructor sets it to true.
/// </summary>
private bool DoubleClickIsForEdit;


private Telbelor.DA.SetupNetDA m_SetupNetDA;
private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

#endregion


#region Dispose
protected override void Dispose(bool disposing)
{
    if (disposing && (components != null)) {
        components.Dispose();
    }
    base.Dispose(disposing);
}
#endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Adjusts sizes of the inherited controls and wires this form's handlers to them.
        /// </summary>
        private void InitializeComponent() {
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 377);
            this.panel1.Size = new System.Drawing.Size(745, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(745, 318);
            this.splitContainer1.SplitterDistance = 282;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(446, 282);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(454, 314);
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
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_EqualTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EqualTo_KeyDown);
            // 
            // MeetingReasonList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 458);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "MeetingReasonList";
            this.Text = "MeetingReasonList";
            this.Load += new System.EventHandler(this.MeetingReasonList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MeetingReasonList_FormClosed);
            this.Resize += new System.EventHandler(this.MeetingReasonList_Resize);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        #endregion
        
#region Constuructor

public MeetingReasonList()
{
    InitializeComponent();  //must be here !!!
    m_CommonDA = new CommonDA();
    m_MeetingReasonDA = new MeetingReasonDA();
    m_SetupNetDA = new SetupNetDA();
    m_MyPcDefaultDA = new MyPcDefaultDA();
    DoubleClickIsForEdit = true;
    this.Text = "علتها";
    tabControl1.TabPages[0].Text = "ليست علتها";
    MeetingReason_Data = new MeetingReasonDATA();
    // Resets the shared filter so each new instance lists all rows, while ColumnSearch and
    // _SortMode keep their earlier values.
    myWhereStr = " Where (1=1) ";

    // With the defaults this sends " Where (1=1)  order by Reason ASC " to FindDTO.
    dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

    // The id column stays in the data source because edit, delete and pick read
    // Cells["MeetingReasonId"] from the current row.
    dataGridView1.Columns["MeetingReasonId"].Visible = false;
    dataGridView1.Columns["Reason"].HeaderText = "علت";

    // The label shows the current sort direction; the same check is repeated wherever the grid is
    // reloaded with a sort.
    if (_SortMode == " ASC ") {
        label_NoeSortValue.Text = "صعودی";
    }
    else {
        label_NoeSortValue.Text = "نزولی";
    }

    dv = dataGridView1;

    // Per-machine flag looked up by trimmed, lower-cased host name: when false the starts-with box
    // gets focus, otherwise the contains box; the queued LEFT key then goes to that box.
    if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower() , "ShamelActiveInProductSearch"))
    {
        textBox_StartWith.Select();
        SendKeys.Send("{LEFT}");
    }
    else
    {
        textBox_Contain.Select();
        SendKeys.Send("{LEFT}");
    }
}
#endregion

#region Events

/// <summary>
/// Hides toolbar items this list does not use and sets the search column back to "Reason" before
/// restoring saved layout.
/// </summary>
private void MeetingReasonList_Load(object sender, EventArgs e) {
    dataGridView2.Visible = false;

    Print_toolStripButton.Visible = false;
    label_SearchValue.Text = "علت";
    ColumnSearch = "Reason";

    textBox_StartWith.Select();

    Sayer_toolStripButton.Visible = false;
    toolStripSeparator4.Visible = false;
    toolStripSeparator5.Visible = false;

    // Reads the bounds saved by FormClosed for the current user; they are applied only when both
    // height and width are positive, otherwise the designer size stays.
    int TempFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingReasonListFormLeft");
    int TempFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingReasonListFormTop");
    int TempFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingReasonListFormHeight");
    int TempFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingReasonListFormWidth");
    if (TempFormHeight > 0 && TempFormWidth > 0) {
        this.Left = TempFormLeft;
        this.Top = TempFormTop;
        this.Height = TempFormHeight;
        this.Width = TempFormWidth;
    }

    // Width saved by dataGridView1_ColumnWidthChanged under "MeetingReasonList" plus the column
    // name.
    int TempSize1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingReasonListReason");
    if (TempSize1 > 0) {
        dataGridView1.Columns["Reason"].Width = TempSize1;
    }
}

/// <summary>
/// Opens the entry dialog modally; the grid is not requeried here, and afterwards uiButton1 is
/// enabled only while the grid has rows.
/// </summary>
protected override void New_toolStripButton_Click(object sender, EventArgs e) {

    MeetingReasonForm myMeetingReasonForm = new MeetingReasonForm();
    myMeetingReasonForm.ShowDialog();

    if (dataGridView1.RowCount > 0) {
        uiButton1.Enabled = true;
    } else {
        uiButton1.Enabled = false;
    }

}

/// <summary>
/// Reloads the record by id instead of using the grid row; a null result means another user removed
/// it, so a message is shown and the grid is requeried with the current filter and sort.
/// </summary>
protected override void Edit_toolStripButton_Click(object sender, EventArgs e) {
    if (dataGridView1.CurrentRow != null) {

        int Id = 0;
        Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingReasonId"].Value);

        MeetingReasonDATA DATATemp = m_MeetingReasonDA.GetById(Id);
        if (DATATemp == null) {
            MessageBox.Show("علت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            return;
        }

        MeetingReasonForm myMeetingReasonForm = new MeetingReasonForm(DATATemp);
        myMeetingReasonForm.ShowDialog();
    }
}

protected override void Delete_toolStripButton_Click(object sender, EventArgs e) {
    if (dataGridView1.CurrentRow != null) {

        int Id = 0;
        Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingReasonId"].Value);

        MeetingReasonDATA DATATemp = m_MeetingReasonDA.GetById(Id);
        if (DATATemp == null) {
            MessageBox.Show("علت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            return;
        }

        if (MsgBox.ShowMessage(0, @"آیا از حذف مطمئن هستید ؟", @" ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
            == DialogResult.OK) {


                // Read again after confirmation because the record may have been removed while the
                // dialog was open.
                DATATemp = m_MeetingReasonDA.GetById(Id);
                if (DATATemp == null) {
                    MessageBox.Show("علت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }


            if (m_MeetingReasonDA.Delete(Id)) {
                // Row index is taken before rebinding, since setting DataSource replaces the rows
                // and the current row.
                int iTemp = dataGridView1.CurrentRow.Index;
                dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (_SortMode == " ASC ") {
                    label_NoeSortValue.Text = "صعودی";
                } else {
                    label_NoeSortValue.Text = "نزولی";
                }

                int TempCount = dataGridView1.RowCount;
                if (TempCount != 0) {
                    // Keeps the cursor in place: deleting index 4 of 5 rows leaves 4 rows, so
                    // iTemp equals TempCount and the cursor goes to index 3; otherwise the same
                    // index now holds the following row.
                    if (iTemp == TempCount) {
                        dataGridView1.CurrentCell = dataGridView1.Rows[iTemp - 1].Cells[ColumnSearch];
                    }
                    else {
                        dataGridView1.CurrentCell = dataGridView1.Rows[iTemp].Cells[ColumnSearch];                       
                    }
                }

            } else {
                MessageBox.Show("اين علت را نميتوانيد حذف كنيد");
            }


        }

    }
}
protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
    // RowIndex -1 is the header row, so double-clicking a header does nothing here.
    if (dataGridView1.CurrentRow != null && e.RowIndex != -1) {
        if (DoubleClickIsForEdit == true) {
            int Id = 0;
            Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingReasonId"].Value);

            MeetingReasonDATA DATATemp = m_MeetingReasonDA.GetById(Id);
            if (DATATemp == null) {
                MessageBox.Show("علت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                return;
            }

            MeetingReasonForm myMeetingReasonForm = new MeetingReasonForm(DATATemp);
            myMeetingReasonForm.ShowDialog();
        } else {
            // Selecting uiButton1 and sending Enter runs its click handler, which picks the
            // current row.
            uiButton1.Select();
            SendKeys.Send("{ENTER}");
        }
    }

}

/// <summary>
/// Every header click flips the direction whatever column it is on, and makes that column the sort
/// and search column; in contains mode the filter is rebuilt on the new column, in any other mode
/// the filter is cleared.
/// </summary>
protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
    if (_SortMode == " ASC ") {
        _SortMode = " DESC ";
    }
    else {
        _SortMode = " ASC ";
    }

    label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
    ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

    if (radioButton_Contain.Checked == true) {
        // Single quotes in the text are doubled so it stays one SQL string literal; the % on both
        // sides match the text anywhere in the column.
        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like " + "'%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%'" + ") ";
    }
    else {
        myWhereStr = " Where (1=1) ";
    }

    dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

    if (_SortMode == " ASC ") {
        label_NoeSortValue.Text = "صعودی";
    } else {
        label_NoeSortValue.Text = "نزولی";
    }

    textBox_StartWith.Focus();
}

/// <summary>
/// Scans the rows already loaded for the first value starting with the trimmed text, makes it
/// current and scrolls it to the top; no query runs, and with no match the cursor stays where it
/// was.
/// </summary>
private void textBox_StartWith_TextChanged(object sender, EventArgs e) {
    for (int i = 0; i < dv.RowCount; i++) {
        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim()))) {
            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
            dv.FirstDisplayedScrollingRowIndex = i;            
            return;
        }
    }
}

private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e) {

    // Every key is marked handled; Down and Up move one row inside the grid bounds, and Return
    // picks the row through uiButton1 only while that button is visible.
    e.Handled = true;

    if (e.KeyCode == Keys.Down && dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1) {
        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];        
    }

    if (e.KeyCode == Keys.Up && dv.CurrentRow != null && dv.CurrentRow.Index > 0) {
        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];        
    }

    if (e.KeyCode == Keys.Return &&  uiButton1.Visible == true) {
        uiButton1.Select();
        SendKeys.Send("{ENTER}");
    }

}

/// <summary>
/// Loads the current row's record into MeetingReason_Data; with no current row the field keeps its
/// previous value.
/// </summary>
private void uiButton1_Click(object sender, EventArgs e) {
    if (dataGridView1.CurrentRow != null) {
        int Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingReasonId"].Value);
        MeetingReason_Data = m_MeetingReasonDA.GetById(Id);
    }
}

private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e) {
    // The handler also fires on uncheck, so this test limits it to entering starts-with mode,
    // which drops any contains or equal-to filter and requeries before repeating the starts-with
    // scan.
    if (radioButton_StartWith.Checked == true) {
        myWhereStr = " Where (1=1) ";
        dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

        if (textBox_StartWith.Text.Length > 0) {

            for (int i = 0; i < dv.RowCount; i++) {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim()))) {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }
    }
}
private void button_Biyab_Click(object sender, EventArgs e) {
    // Empty text leaves the previous filter and rows untouched.
    if (textBox_Contain.Text.Length > 0) {

        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like " + "'%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%'" + ") ";
        dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
    }
}


private void MeetingReasonList_Resize(object sender, EventArgs e) {
    // Runs on every resize, so any splitter position the user set is reset to 291.
    this.splitContainer1.SplitterDistance = 291;
}

protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
    int TempSize = dataGridView1.Columns[e.Column.Name].Width;
    // Stored under "MeetingReasonList" plus the column name, e.g. "MeetingReasonListReason", which
    // Load reads back.
    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingReasonList" + e.Column.Name, TempSize);

}

private void MeetingReasonList_FormClosed(object sender, FormClosedEventArgs e) {
    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingReasonListFormLeft", this.Location.X);
    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingReasonListFormTop", this.Location.Y);
    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingReasonListFormHeight", this.Height);
    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingReasonListFormWidth", this.Width);

    // Clears the shared grid handle after the bounds have been stored.
    dv = null;
}

/// <summary>
/// Exact-match filter on the current column, with quotes doubled as in the contains filter.
/// </summary>
private void button_BiyabEqual_Click(object sender, EventArgs e) {
    if (textBox_EqualTo.Text.Length > 0) {

        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = " + "'" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "'" + ") ";
        dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
    }
}

private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e) {

    // Only Down and Up are marked handled, so other keys still type into the box; the arrows move
    // the grid cursor within its bounds.
    if (dv.CurrentRow != null) {
        if (e.KeyCode == Keys.Down) {
            e.Handled = true;
            if (dv.CurrentRow.Index < dv.RowCount - 1) {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
        }
        if (e.KeyCode == Keys.Up) {
            e.Handled = true;
            if (dv.CurrentRow.Index > 0) {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }
    }

    // Return applies the same equality filter as button_BiyabEqual_Click.
    if (e.KeyCode == Keys.Return && textBox_EqualTo.Text.Length > 0) {

        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = " + "'" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "'" + ") ";
        dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
    }
}

/// <summary>
/// Same arrow handling as the equal-to box, with Return applying the contains filter as
/// button_Biyab_Click does.
/// </summary>
private void textBox_Contain_KeyDown(object sender, KeyEventArgs e) {
    if (dv.CurrentRow != null) {
        if (e.KeyCode == Keys.Down) {
            e.Handled = true;
            if (dv.CurrentRow.Index < dv.RowCount - 1) {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
        }
        if (e.KeyCode == Keys.Up) {
            e.Handled = true;
            if (dv.CurrentRow.Index > 0) {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }
    }

    if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0) {

        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like " + "'%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%'" + ") ";
        dataGridView1.DataSource = m_MeetingReasonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
    }
}

#endregion



    }
}
