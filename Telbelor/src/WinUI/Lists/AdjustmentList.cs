/*
 * Lists adjustment records in a searchable grid and opens dialogs to add, edit or delete them,
 * with each action gated by the current user's rights. Every grid load is one query string built
 * from three static fields: the WHERE filter, the sort column and the sort direction. Because
 * those fields are static, they are shared by all open instances and keep their values between
 * openings; only the filter is reset by the constructors. The search boxes, the radio button and
 * the column-header clicks rewrite these fields and reload the grid. Per-user window position and
 * size are read in Load and written back on close.
 */
using System;
using System.Windows.Forms;
#pragma warning disable 0618

namespace Telbelor.WinUI.Lists
{
public class AdjustmentList : BaseList1
{

#region try_funcs
/// <summary>
/// Column used for ORDER BY, for prefix matching and as the cell selected during keyboard
/// navigation. Header clicks replace it with the clicked column's Name, which must match a query
/// column.
/// </summary>
public static string ColumnSearch = "AdjustmentName";
/// <summary>
/// Sort direction, kept with surrounding spaces so it can be appended directly after the column.
/// The header click toggles it, and nothing in this class resets it between form openings.
/// </summary>
public static string _SortMode = " ASC ";
/// <summary>
/// Filter prefix. It always starts with "(1=1)" so that an optional "AND (...)" clause can be
/// appended. For example, the default query text is " Where (1=1)  order by AdjustmentName ASC ".
/// </summary>
public static string myWhereStr = " Where (1=1) ";
/// <summary>
/// Owned container released in Dispose.
/// </summary>
private System.ComponentModel.IContainer components;

#region protected override void Dispose(bool disposing)
protected override void Dispose(bool disposing)
{
    if (disposing && (components != null))
        components.Dispose();
    base.Dispose(disposing);
}
#endregion

#region private void InitializeComponent()
/// <summary>
/// Only adjusts controls inherited from BaseList1 (positions, sizes, the splitter at 291) and wires
/// the event handlers below. StartWith is the radio button checked by default.
/// </summary>
private void InitializeComponent()
{
this.panel1.SuspendLayout();
this.splitContainer1.Panel1.SuspendLayout();
this.splitContainer1.Panel2.SuspendLayout();
this.splitContainer1.SuspendLayout();
this.tabControl1.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
this.uiGroupBox_SearchType.SuspendLayout();
this.SuspendLayout();
// 
// panel1
// 
this.panel1.Location = new System.Drawing.Point(0, 468);
this.panel1.Size = new System.Drawing.Size(857, 52);
// 
// uiButton2
// 
this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
// 
// uiButton1
// 
this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
// 
// splitContainer1
// 
this.splitContainer1.Location = new System.Drawing.Point(0, 59);
this.splitContainer1.Size = new System.Drawing.Size(857, 409);
this.splitContainer1.SplitterDistance = 291;
// 
// label_SearchValue
// 
this.label_SearchValue.Location = new System.Drawing.Point(20, 44);
// 
// textBox_StartWith
// 
this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
// 
// label_SearchText
// 
this.label_SearchText.Location = new System.Drawing.Point(160, 48);
// 
// tabPage1
// 
this.tabPage1.Size = new System.Drawing.Size(549, 373);
// 
// tabControl1
// 
this.tabControl1.Size = new System.Drawing.Size(557, 405);
// 
// label_NoeSortValue
// 
this.label_NoeSortValue.Location = new System.Drawing.Point(51, 15);
// 
// label_NoeSortText
// 
this.label_NoeSortText.Location = new System.Drawing.Point(152, 19);
// 
// textBox_Contain
// 
this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
// 
// radioButton_StartWith
// 
this.radioButton_StartWith.Checked = true;
this.radioButton_StartWith.TabStop = true;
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
this.textBox_EqualTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EqualTo_KeyDown);
// 
// AdjustmentList
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(857, 542);
this.Margin = new System.Windows.Forms.Padding(6);
this.Name = "AdjustmentList";
this.Text = "AdjustmentList";
this.Load += new System.EventHandler(this.AdjustmentList_Load);
this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AdjustmentList_FormClosed);
this.Resize += new System.EventHandler(this.AdjustmentList_Resize);
this.panel1.ResumeLayout(false);
this.splitContainer1.Panel1.ResumeLayout(false);
this.splitContainer1.Panel1.PerformLayout();
this.splitContainer1.Panel2.ResumeLayout(false);
this.splitContainer1.ResumeLayout(false);
this.tabControl1.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
this.uiGroupBox_SearchType.ResumeLayout(false);
this.uiGroupBox_SearchType.PerformLayout();
this.ResumeLayout(false);
this.PerformLayout();

}
#endregion
/// <summary>
/// Data access for the grid queries, single-record lookups and deletes.
/// </summary>
Telbelor.DA.AdjustmentDA m_AdjustmentDA;
Telbelor.DA.CommonDA m_CommonDA;
/// <summary>
/// Static handle to this form's grid, reassigned by the search handlers and set to null in
/// FormClosed.
/// </summary>
public static DataGridView dv;

/// <summary>
/// Holds the record most recently loaded by Edit, Delete or uiButton1_Click. It is null after a
/// lookup that found nothing.
/// </summary>
public Telbelor.Model.Data.AdjustmentDATA Adjustment_Data;
/// <summary>
/// Both constructors set this to true, so a double-click opens the edit dialog.
/// </summary>
bool DoubleClickIsForEdit;
#endregion

#region public AdjustmentList()
/// <summary>
/// Stores the per-user window geometry under the four AdjustmentListForm* keys.
/// </summary>
Telbelor.DA.SetupNetDA m_SetupNetDA;
public AdjustmentList()
{
    // Must run first, because every following line touches controls it configures.
    InitializeComponent();
    // Resets only the filter. The sort column and direction keep whatever an earlier instance left
    // in the static fields.
    myWhereStr = " Where (1=1) ";
    m_SetupNetDA = new Telbelor.DA.SetupNetDA();
    m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
    DoubleClickIsForEdit = true;
    this.Text = "عوامل افزاينده / كاهنده";
    tabControl1.TabPages[0].Text = "ليست عوامل";
    m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
    Adjustment_Data = new Telbelor.Model.Data.AdjustmentDATA();
    // The grid columns exist only after this bind, so the column lookups by name below depend on
    // the query returning those columns.
    dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
    dataGridView1.Columns["AdjustmentId"].Visible = false;
    dataGridView1.Columns["AdjustmentTypeId"].Visible = false;
    dataGridView1.Columns["AdjustmentName"].HeaderText = "نام عامل";
    dataGridView1.Columns["AdjustmentAliasName"].HeaderText = "نام اختصاري";
    dataGridView1.Columns["SarfaslName"].HeaderText = "سرفصل مرتبط";
    // Sets the sort label to match the current static direction.
    if (_SortMode == " ASC ")
    {
        label_NoeSortValue.Text = "صعودی";
    }
    else
    {
        label_NoeSortValue.Text = "نزولی";
    }
    // panel1 is hidden and uiButton1 starts disabled, unlike the char constructor, which enables
    // uiButton1 when rows exist.
    dv = dataGridView1;
    panel1.Visible = false;
    uiButton1.Enabled = false;
    // A per-machine flag, looked up by the lowercased host name, chooses whether the "contains"
    // box or the "starts with" box gets initial focus.
    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
    {
        textBox_Contain.Select();
        // SendKeys queues a Left keystroke for whichever control is focused when the message loop
        // processes it.
        SendKeys.Send("{LEFT}");
    }
    else
    {
        textBox_StartWith.Select();
        SendKeys.Send("{LEFT}");
    }

}
#endregion

/// <summary>
/// Set in Load. It chooses whether the *FirstDoreh permission flags or the plain ones apply in
/// Load, New, Edit and Delete.
/// </summary>
private bool _IsFirstDoreh = false;
/// <summary>
/// Machine-level settings, read by host name.
/// </summary>
Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
#region public AdjustmentList(char InputChar)
/// <summary>
/// Same setup as the default constructor, with two differences: uiButton1 is enabled only when the
/// grid has rows, and the given character is seeded into the chosen search box.
/// </summary>
public AdjustmentList(char InputChar)
{
    InitializeComponent();
    myWhereStr = " Where (1=1) ";
    m_SetupNetDA = new Telbelor.DA.SetupNetDA();
    m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
    DoubleClickIsForEdit = true;
    this.Text = "عوامل افزاينده / كاهنده";
    tabControl1.TabPages[0].Text = "ليست عوامل";
    m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
    Adjustment_Data = new Telbelor.Model.Data.AdjustmentDATA();
    dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
    dataGridView1.Columns["AdjustmentId"].Visible = false;
    dataGridView1.Columns["AdjustmentTypeId"].Visible = false;
    dataGridView1.Columns["AdjustmentName"].HeaderText = "نام عامل";
    dataGridView1.Columns["AdjustmentAliasName"].HeaderText = "نام اختصاري";
    dataGridView1.Columns["SarfaslName"].HeaderText = "سرفصل مرتبط";
    if (_SortMode == " ASC ")
    {
        label_NoeSortValue.Text = "صعودی";
    }
    else
    {
        label_NoeSortValue.Text = "نزولی";
    }
    if (dataGridView1.RowCount > 0)
    {
        uiButton1.Enabled = true;
    }
    else
    {
        uiButton1.Enabled = false;
    }
    dv = dataGridView1;
    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
    {
        textBox_Contain.Select();
        // The character passes through SafeFarsiStr before being appended. For the "starts with"
        // box, this also fires TextChanged, which jumps the grid to the first matching row.
        textBox_Contain.AppendText(SafeFarsiStr(InputChar.ToString()));
        SendKeys.Send("{LEFT}");
    }
    else
    {
        textBox_StartWith.Select();
        textBox_StartWith.AppendText(SafeFarsiStr(InputChar.ToString()));
        SendKeys.Send("{LEFT}");
    }

}
#endregion

#region private void AdjustmentList_Load(object sender, EventArgs e)

/// <summary>
/// Applies the database-name restriction, restores the saved geometry and then sets the toolbar
/// from the user's rights. SuperVisor overrides every individual right.
/// </summary>
private void AdjustmentList_Load(object sender, EventArgs e)
{
    // A database name containing "_" after its first character hides the add, edit, delete and
    // other tools. For example, "ab_1" (index 2) hides them, while "_ab" (index 0) does not.
    if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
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
        Sayer_toolStripButton.Visible = false;
        ToolStripMenuItem_Sayer1.Visible = false;
        ToolStripMenuItem_Sayer1.Enabled = false;
        ToolStripMenuItem_Sayer2.Visible = false;
        ToolStripMenuItem_Sayer2.Enabled = false;
        ToolStripMenuItem_Sayer5.Visible = false;
        ToolStripMenuItem_Sayer5.Enabled = false;
    }
    dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
    dataGridView2.Visible = false;
    // The geometry saved in FormClosed is applied only when both the stored height and width are
    // positive; otherwise the designer size stays.
    int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AdjustmentListFormLeft");
    int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AdjustmentListFormTop");
    int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AdjustmentListFormHeight");
    int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AdjustmentListFormWidth");
    if (Height > 0 && Width > 0)
    {
        this.Left = Left;
        this.Top = Top;
        this.Height = Height;
        this.Width = Width;
    }
    Telbelor.DA.SanadDA m_SanadDA = new Telbelor.DA.SanadDA();
    // The result decides which of the two permission sets governs this form for its whole
    // lifetime.
    _IsFirstDoreh = m_SanadDA.IsFirstDoreh();
    if (_IsFirstDoreh == true)
    {
        // Without view rights for this period and without SuperVisor, the form is asked to close.
        if (HomePage.CurrentUser_Data.AdjustmentFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
        {
            this.Close();
        }
        if (HomePage.CurrentUser_Data.NewAdjustmentFirstDoreh == true || HomePage.CurrentUser_Data.SuperVisor == true)
        {
            New_toolStripButton.Enabled = true;
        }
        else
        {
            New_toolStripButton.Enabled = false;
        }
        if (HomePage.CurrentUser_Data.EditAdjustmentFirstDoreh == true || HomePage.CurrentUser_Data.SuperVisor == true)
        {
            Edit_toolStripButton.Enabled = true;
        }
        else
        {
            Edit_toolStripButton.Enabled = false;
        }
        if (HomePage.CurrentUser_Data.DeleteAdjustmentFirstDoreh == true || HomePage.CurrentUser_Data.SuperVisor == true)
        {
            Delete_toolStripButton.Enabled = true;
        }
        else
        {
            Delete_toolStripButton.Enabled = false;
        }
    }
    else
    {
        if (HomePage.CurrentUser_Data.Adjustment == false && HomePage.CurrentUser_Data.SuperVisor == false)
        {
            this.Close();
        }
        if (HomePage.CurrentUser_Data.NewAdjustment == true || HomePage.CurrentUser_Data.SuperVisor == true)
        {
            New_toolStripButton.Enabled = true;
        }
        else
        {
            New_toolStripButton.Enabled = false;
        }
        if (HomePage.CurrentUser_Data.EditAdjustment == true || HomePage.CurrentUser_Data.SuperVisor == true)
        {
            Edit_toolStripButton.Enabled = true;
        }
        else
        {
            Edit_toolStripButton.Enabled = false;
        }
        if (HomePage.CurrentUser_Data.DeleteAdjustment == true || HomePage.CurrentUser_Data.SuperVisor == true)
        {
            Delete_toolStripButton.Enabled = true;
        }
        else
        {
            Delete_toolStripButton.Enabled = false;
        }
    }
    // CommonDA is created here rather than in the constructors.
    m_CommonDA = new Telbelor.DA.CommonDA();
    Print_toolStripButton.Visible = false;
    label_SearchValue.Text = "نام عامل";
    // Resets the search column to AdjustmentName. Only later queries use this; the grid already
    // loaded by the constructor is not requeried here.
    ColumnSearch = "AdjustmentName";
    textBox_StartWith.Select();
    Sayer_toolStripButton.Visible = false;
    toolStripSeparator5.Visible = false;
    toolStripSeparator4.Visible = false;
    // When HomePage.TAG_CODE is "21", the whole toolbar is hidden and disabled.
    if (HomePage.TAG_CODE == "21")
    {
        toolStrip1.Visible = false;
        toolStrip1.Enabled = false;
    }
}
#endregion

#region protected override void New_toolStripButton_Click(object sender, EventArgs e)
/// <summary>
/// Repeats the right check from Load so the action is refused even if the button is triggered while
/// disabled. It then opens the add dialog modally.
/// </summary>
protected override void New_toolStripButton_Click(object sender, EventArgs e)
{
    if (_IsFirstDoreh == true)
    {
        if (HomePage.CurrentUser_Data.NewAdjustmentFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
        {
            return;
        }
    }
    else
    {
        if (HomePage.CurrentUser_Data.NewAdjustment == false && HomePage.CurrentUser_Data.SuperVisor == false)
        {
            return;
        }
    }
    Telbelor.WinUI.Forms.AdjustmentForm m_AdjustmentForm = new Telbelor.WinUI.Forms.AdjustmentForm();
    m_AdjustmentForm.ShowDialog();
    // The grid is not requeried here; uiButton1 follows whatever row count the grid has after the
    // dialog closes.
    if (dataGridView1.RowCount > 0)
    {
        uiButton1.Enabled = true;
    }
    else
    {
        uiButton1.Enabled = false;
    }
}
#endregion

#region private void Edit()
/// <summary>
/// Shared by the toolbar button and double-click. Callers must ensure CurrentRow is not null,
/// because the id is read from it without a check.
/// </summary>
private void Edit()
{
    if (_IsFirstDoreh == true)
    {
        if (HomePage.CurrentUser_Data.EditAdjustmentFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
        {
            return;
        }
    }
    else
    {
        if (HomePage.CurrentUser_Data.EditAdjustment == false && HomePage.CurrentUser_Data.SuperVisor == false)
        {
            return;
        }
    }
    int id = 0;
    id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AdjustmentId"].Value);
    // Reloads the record by id. A null result means the row no longer exists, so the grid is
    // refreshed with the current filter and sort instead of opening the dialog.
    Adjustment_Data = m_AdjustmentDA.GetById(id);
    if (Adjustment_Data == null)
    {
        MessageBox.Show("اضافات / کسورات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
        dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
        return;
    }
    Telbelor.WinUI.Forms.AdjustmentForm m_AdjustmentForm = new Telbelor.WinUI.Forms.AdjustmentForm(Adjustment_Data);
    m_AdjustmentForm.ShowDialog();
}
#endregion

#region protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
/// <summary>
/// Edit is only reached when a row is selected.
/// </summary>
protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
{
    if (dataGridView1.CurrentRow != null)
    {
        Edit();
    }
}
#endregion

#region protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
/// <summary>
/// Checks rights, confirms that the record still exists, refuses low ids, asks for confirmation,
/// checks again and then deletes. Afterwards it reloads the grid and keeps the selection near the
/// deleted row.
/// </summary>
protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
{
    if (dataGridView1.CurrentRow != null)
    {
        if (_IsFirstDoreh == true)
        {
            if (HomePage.CurrentUser_Data.DeleteAdjustmentFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
        }
        else
        {
            if (HomePage.CurrentUser_Data.DeleteAdjustment == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
        }
        int id = 0;
        id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AdjustmentId"].Value);
        Adjustment_Data = m_AdjustmentDA.GetById(id);
        if (Adjustment_Data == null)
        {
            MessageBox.Show("اضافات / کسورات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            return;
        }
        // Ids below 9 are refused with a message before any confirmation. For example, id 8 stops
        // here, while id 9 continues.
        if (id < 9)
        {
            MessageBox.Show("رزرو شده - غير قابل حذف ");
            return;
        }
        if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
        {
            // Looked up a second time because the record can be removed by someone else while the
            // confirmation box is open.
            Adjustment_Data = m_AdjustmentDA.GetById(id);
            if (Adjustment_Data == null)
            {
                MessageBox.Show("اضافات / کسورات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                return;
            }
            if (m_AdjustmentDA.Delete(id))
            {
                // The old row index is captured before rebinding, because the rebind resets the
                // current row.
                int Temp = dataGridView1.CurrentRow.Index;
                dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (_SortMode == " ASC ")
                {
                    label_NoeSortValue.Text = "صعودی";
                }
                else
                {
                    label_NoeSortValue.Text = "نزولی";
                }
                int Temp2 = dataGridView1.RowCount;
                if (Temp2 != 0)
                {
                    // If the deleted row was the last one, the previous row is selected. For
                    // example, with 5 rows and index 4 deleted, 4 rows remain, 4 == 4, and row 3
                    // is selected. Otherwise the same index is kept, which now shows the following
                    // row.
                    if (Temp == Temp2)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[Temp - 1].Cells[ColumnSearch];
                    }
                    else
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[Temp].Cells[ColumnSearch];
                    }
                }
            }
            else
            {
                MessageBox.Show("اين عامل را نميتوانيد حذف كنيد");
            }
        }
    }
}
#endregion

#region protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
/// <summary>
/// RowIndex -1 is the header row, so a double-click on a header does nothing here.
/// </summary>
protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
{
    if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
    {
        if (DoubleClickIsForEdit == true)
        {
            Edit();
        }
        else
        {
            // The non-edit path simulates pressing Enter on uiButton1, whose Click stores the
            // selected record in Adjustment_Data.
            uiButton1.Select();
            SendKeys.Send("{ENTER}");
        }
    }
}
#endregion

#region protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
/// <summary>
/// Toggles the direction on every header click, even when the column changes. For example, clicking
/// a new column while ASC gives DESC. The clicked column then becomes both the sort and search
/// column.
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
    // The "contains" filter is rebuilt against the new column only while that mode is selected;
    // otherwise the filter is cleared.
    if (radioButton_Contain.Checked == true)
    {
        // Single quotes in the input are doubled. For example, a'b becomes Like '%a''b%'.
        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
    }
    else
    {
        myWhereStr = " Where (1=1) ";
    }
    dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
    if (_SortMode == " ASC ")
    {
        label_NoeSortValue.Text = "صعودی";
    }
    else
    {
        label_NoeSortValue.Text = "نزولی";
    }
    textBox_StartWith.Focus();
}
#endregion

#region private void textBox_StartWith_TextChanged(object sender, EventArgs e)
/// <summary>
/// Does not filter the grid. It scans from the top for the first row whose search-column value
/// starts with the trimmed, SafeFarsiStr-converted text, then selects and scrolls to it. An empty
/// box matches the first row, because every string starts with "".
/// </summary>
private void textBox_StartWith_TextChanged(object sender, EventArgs e)
{
    dv = dataGridView1;
    for (int i = 0; i < dv.RowCount; i++)
    {
        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())) == true)
        {
            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
            dv.FirstDisplayedScrollingRowIndex = i;
            break;
        }
    }

}
#endregion

#region private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
/// <summary>
/// Handled is set for every key. In WinForms this does not block the typed character, which would
/// need SuppressKeyPress. Up and Down move the selection by one within bounds.
/// </summary>
private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
{
    dv = dataGridView1;
    e.Handled = true;
    if (e.KeyCode == System.Windows.Forms.Keys.Down)
    {
        if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
        {
            dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
        }
    }
    if (e.KeyCode == System.Windows.Forms.Keys.Up)
    {
        if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
        {
            dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
        }
    }
    // Enter simulates a press on uiButton1 only while it is visible.
    if (e.KeyCode == System.Windows.Forms.Keys.Return)
    {
        if (uiButton1.Visible == true)
        {
            uiButton1.Select();
            SendKeys.Send("{ENTER}");
        }
    }
}
#endregion

#region private void uiButton1_Click(object sender, EventArgs e)
/// <summary>
/// Leaves the selected record in the public Adjustment_Data field, or null if it was deleted
/// meanwhile.
/// </summary>
private void uiButton1_Click(object sender, EventArgs e)
{
    if (dataGridView1.CurrentRow != null)
    {
        int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AdjustmentId"].Value);
        Adjustment_Data = m_AdjustmentDA.GetById(id);
    }
}
#endregion

#region private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
/// <summary>
/// CheckedChanged also fires when the button becomes unchecked; only the checked case acts. It
/// removes any filter, reloads the grid and jumps back to the first row matching the "starts with"
/// text, if there is any.
/// </summary>
private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
{
    dv = dataGridView1;
    if (radioButton_StartWith.Checked == true)
    {
        myWhereStr = " Where (1=1) ";
        dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
        if (textBox_StartWith.Text.Length > 0)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())) == true)
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
    }
}
#endregion

#region private void button_Biyab_Click(object sender, EventArgs e)
/// <summary>
/// An empty box does nothing, so the previous filter stays in effect.
/// </summary>
private void button_Biyab_Click(object sender, EventArgs e)
{
    if (textBox_Contain.Text.Length > 0)
    {
        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
        dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
    }
}
#endregion

#region private void uiButton2_Click(object sender, EventArgs e)
private void uiButton2_Click(object sender, EventArgs e)
{
}
#endregion

#region private void AdjustmentList_Resize(object sender, EventArgs e)
/// <summary>
/// Pins the splitter at the designer's 291 pixels after every resize.
/// </summary>
private void AdjustmentList_Resize(object sender, EventArgs e)
{
    splitContainer1.SplitterDistance = 291;
}
#endregion

#region private void AdjustmentList_FormClosed(object sender, FormClosedEventArgs e)
private void AdjustmentList_FormClosed(object sender, FormClosedEventArgs e)
{
    // These four keys are the ones read back in Load, so the next opening restores this position
    // and size for the same user.
    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AdjustmentListFormLeft", this.Location.X);
    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AdjustmentListFormTop", this.Location.Y);
    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AdjustmentListFormHeight", this.Height);
    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AdjustmentListFormWidth", this.Width);
    // Clears the shared grid handle so it no longer points at this closed form.
    dv = null;
}
#endregion

#region private void button_BiyabEqual_Click(object sender, EventArgs e)
/// <summary>
/// Exact-match filter on the current search column. Quotes are doubled as in the LIKE filter, and
/// an empty box leaves the filter unchanged.
/// </summary>
private void button_BiyabEqual_Click(object sender, EventArgs e)
{
    if (textBox_EqualTo.Text.Length > 0)
    {
        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";
        dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
    }
}
#endregion

#region private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
{
    dv = dataGridView1;
    // Arrow navigation works only when a row is selected, and only arrow keys are marked handled.
    if (dv.CurrentRow != null)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Down)
        {
            e.Handled = true;
            if (dv.CurrentRow.Index < dv.RowCount - 1)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
        }
        if (e.KeyCode == System.Windows.Forms.Keys.Up)
        {
            e.Handled = true;
            if (dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }
    }
    // Enter applies the exact-match filter and moves focus to the "starts with" box.
    if (e.KeyCode == System.Windows.Forms.Keys.Return)
    {
        if (textBox_EqualTo.Text.Length > 0)
        {
            myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";
            dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            textBox_StartWith.Select();
        }
    }
}
#endregion

#region private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
/// <summary>
/// Same key handling as the equal-to box, except that Enter applies the LIKE "contains" filter on
/// the current search column.
/// </summary>
private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
{
    dv = dataGridView1;
    if (dv.CurrentRow != null)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Down)
        {
            e.Handled = true;
            if (dv.CurrentRow.Index < dv.RowCount - 1)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
        }
        if (e.KeyCode == System.Windows.Forms.Keys.Up)
        {
            e.Handled = true;
            if (dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }
    }
    if (e.KeyCode == System.Windows.Forms.Keys.Return)
    {
        if (textBox_Contain.Text.Length > 0)
        {
            myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            dataGridView1.DataSource = m_AdjustmentDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            textBox_StartWith.Select();
        }
    }
}
#endregion
}
}
