/*
 * Binds one table of a caller's DataSet to a grid and lets the user find a row in two ways: by
 * jumping to the first row whose search column starts with the typed text, or by rebuilding the
 * grid from the rows of the full list that contain it. The constructor matches the caller's column
 * names to the grid's own names, restores saved column widths and window bounds through SetupNetDA
 * under the current user's id, then seeds the start-with box with the opening key. F3, Return in
 * the start-with box and a double-click on a row each send a key to button1, so the chosen id is
 * read into _ret in one place. Closing the form stores its bounds, and each width change stores
 * that column's width as it happens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Lookup dialog over one table of a caller's DataSet. It jumps by leading text, filters by
    /// contained text, returns the chosen id in _ret and remembers layout per user.
    /// </summary>
    public class DynamicSearchList : Form
    {
        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private Button button2;
        private Button button1;
        protected UIGroupBox uiGroupBox_SearchType;
        protected Button button_Biyab;
        protected RadioButton radioButton_Contain;
        protected TextBox textBox_Contain;
        protected RadioButton radioButton_StartWith;
        protected TextBox textBox_StartWith;
        protected Label label_SearchValue;
        protected Label label_SearchText;
        private DataGridView dataGridView1;
        /// <summary>
        /// Public so the caller can read the chosen id once the dialog returns; button1_Click is
        /// the only code here that writes it.
        /// </summary>
        public int _ret;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Table name plus the id, code and name column names, with captions for the code and name
        /// headers; the constructor rewrites the three column names to the grid's own casing.
        /// </summary>
        private string _Table;
        private string _Id;
        private string _code;
        private string _CodeText;
        private string _Name;
        private string _NameText;
        /// <summary>
        /// Column that both the start-with jump and the contain filter compare against; it begins
        /// as the name column.
        /// </summary>
        private string ColumnSearch;
        /// <summary>
        /// The caller's full DataSet, kept so every contain filter rebuilds from all rows rather
        /// than from the rows the grid shows now.
        /// </summary>
        private DataSet _myList;

        /// <summary>
        /// Frees designer components only on an explicit Dispose, not when run from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. button1 and button2 carry DialogResult OK and Cancel, so clicking
        /// either closes a modal dialog with that result, and CancelButton maps Esc to button2.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.uiGroupBox_SearchType = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Biyab = new System.Windows.Forms.Button();
            this.radioButton_Contain = new System.Windows.Forms.RadioButton();
            this.textBox_Contain = new System.Windows.Forms.TextBox();
            this.radioButton_StartWith = new System.Windows.Forms.RadioButton();
            this.textBox_StartWith = new System.Windows.Forms.TextBox();
            this.label_SearchValue = new System.Windows.Forms.Label();
            this.label_SearchText = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 503);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(818, 65);
            this.panel1.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(139, 11);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(123, 43);
            this.button2.TabIndex = 1;
            this.button2.Text = "خروج  Esc";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(10, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(123, 43);
            this.button1.TabIndex = 0;
            this.button1.Text = "تایید  F3";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(818, 503);
            this.panel2.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_SearchType);
            this.splitContainer1.Panel1.Controls.Add(this.label_SearchValue);
            this.splitContainer1.Panel1.Controls.Add(this.label_SearchText);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(814, 499);
            this.splitContainer1.SplitterDistance = 335;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Controls.Add(this.button_Biyab);
            this.uiGroupBox_SearchType.Controls.Add(this.radioButton_Contain);
            this.uiGroupBox_SearchType.Controls.Add(this.textBox_Contain);
            this.uiGroupBox_SearchType.Controls.Add(this.radioButton_StartWith);
            this.uiGroupBox_SearchType.Controls.Add(this.textBox_StartWith);
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(22, 96);
            this.uiGroupBox_SearchType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiGroupBox_SearchType.Name = "uiGroupBox_SearchType";
            this.uiGroupBox_SearchType.Size = new System.Drawing.Size(304, 112);
            this.uiGroupBox_SearchType.TabIndex = 18;
            this.uiGroupBox_SearchType.Text = "نوع شرط   ";
            this.uiGroupBox_SearchType.UseCompatibleTextRendering = true;
            // 
            // button_Biyab
            // 
            this.button_Biyab.Location = new System.Drawing.Point(8, 60);
            this.button_Biyab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Biyab.Name = "button_Biyab";
            this.button_Biyab.Size = new System.Drawing.Size(42, 28);
            this.button_Biyab.TabIndex = 9;
            this.button_Biyab.Text = "بیاب";
            this.button_Biyab.UseCompatibleTextRendering = true;
            this.button_Biyab.UseVisualStyleBackColor = true;
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // radioButton_Contain
            // 
            this.radioButton_Contain.AutoSize = true;
            this.radioButton_Contain.Location = new System.Drawing.Point(232, 62);
            this.radioButton_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_Contain.Name = "radioButton_Contain";
            this.radioButton_Contain.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Contain.TabIndex = 6;
            this.radioButton_Contain.Text = "شامل";
            this.radioButton_Contain.UseCompatibleTextRendering = true;
            this.radioButton_Contain.UseVisualStyleBackColor = true;
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_Contain.Location = new System.Drawing.Point(57, 62);
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.Name = "textBox_Contain";
            this.textBox_Contain.Size = new System.Drawing.Size(152, 23);
            this.textBox_Contain.TabIndex = 7;
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            this.textBox_Contain.Enter += new System.EventHandler(this.textBox_Contain_Enter);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.AutoSize = true;
            this.radioButton_StartWith.Location = new System.Drawing.Point(215, 28);
            this.radioButton_StartWith.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_StartWith.Name = "radioButton_StartWith";
            this.radioButton_StartWith.Size = new System.Drawing.Size(71, 22);
            this.radioButton_StartWith.TabIndex = 5;
            this.radioButton_StartWith.Text = "شروع با ";
            this.radioButton_StartWith.UseCompatibleTextRendering = true;
            this.radioButton_StartWith.UseVisualStyleBackColor = true;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.BackColor = System.Drawing.Color.Yellow;
            this.textBox_StartWith.Location = new System.Drawing.Point(8, 27);
            this.textBox_StartWith.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_StartWith.Name = "textBox_StartWith";
            this.textBox_StartWith.Size = new System.Drawing.Size(201, 23);
            this.textBox_StartWith.TabIndex = 0;
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            this.textBox_StartWith.Enter += new System.EventHandler(this.textBox_StartWith_Enter);
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(22, 56);
            this.label_SearchValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_SearchValue.Name = "label_SearchValue";
            this.label_SearchValue.Size = new System.Drawing.Size(149, 31);
            this.label_SearchValue.TabIndex = 14;
            this.label_SearchValue.Text = "Label1";
            this.label_SearchValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SearchValue.UseCompatibleTextRendering = true;
            // 
            // label_SearchText
            // 
            this.label_SearchText.AutoSize = true;
            this.label_SearchText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SearchText.Location = new System.Drawing.Point(190, 59);
            this.label_SearchText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_SearchText.Name = "label_SearchText";
            this.label_SearchText.Size = new System.Drawing.Size(113, 21);
            this.label_SearchText.TabIndex = 15;
            this.label_SearchText.Text = "جستجو بر حسب :";
            this.label_SearchText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SearchText.UseCompatibleTextRendering = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.ColumnHeadersHeight = 40;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(474, 499);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            // 
            // DynamicSearchList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(818, 568);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "DynamicSearchList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "  فرم جستجو  ";
            this.Load += new System.EventHandler(this.DynamicSearchList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DynamicSearchList_FormClosed);
            this.Resize += new System.EventHandler(this.DynamicSearchList_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DynamicSearchList_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// ch is the key that opened the dialog. myDataset must hold a table named myTable, and the
        /// column lookups below expect myId, myCode and myName to exist in it.
        /// </summary>
        public DynamicSearchList(char ch, DataSet myDataset, string myTable, string myId, string myCode, string myCodeText, string myName, string myNameText)
        {
            this.InitializeComponent();
            // Used for per-user column widths and window bounds, read here and written on resize
            // and close.
            this.m_SetupNetDA = new SetupNetDA();
            // Rows alternate between the default background and light steel blue.
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.BackColor = Color.LightSteelBlue;
            style.ForeColor = Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle.ApplyStyle(style);
            this.radioButton_StartWith.Checked = true;
            this._myList = myDataset;
            this._Name = myName;
            this._NameText = myNameText;
            this._Id = myId;
            this._code = myCode;
            this._CodeText = myCodeText;
            this._Table = myTable;
            this.dataGridView1.DataSource = myDataset.Tables[this._Table];
            // Only clears the parameter; the table stays referenced by the grid's DataSource and
            // by _myList.
            myDataset = null;
            // The callers name the columns without regard to case, as .NET's grid finds them; Mono's grid is case-sensitive.
            foreach (DataGridViewColumn c in this.dataGridView1.Columns)
            {
                if (string.Equals(c.Name, this._Id, StringComparison.OrdinalIgnoreCase)) this._Id = c.Name;
                if (string.Equals(c.Name, this._code, StringComparison.OrdinalIgnoreCase)) this._code = c.Name;
                if (string.Equals(c.Name, this._Name, StringComparison.OrdinalIgnoreCase)) this._Name = c.Name;
            }
            // The id column is hidden but stays in the grid, because button1_Click reads the id
            // from its cell.
            this.dataGridView1.Columns[this._Id].Visible = false;
            if (this._code == "")
            {
                this.dataGridView1.Columns[this._code].Visible = false;
            }
            else
            {
                this.dataGridView1.Columns[this._code].HeaderText = this._CodeText;
            }
            this.dataGridView1.Columns[this._Name].HeaderText = this._NameText;
            IList<ListColumnDTO> columns = this.m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "DynamicSearchList");
            if (columns.Count > 0)
            {
                // Saved widths apply from column index 1; column 0 keeps its designer width.
                for (int i = 1; i < this.dataGridView1.ColumnCount; i++)
                {
                    for (int j = 0; j < columns.Count; j++)
                    {
                        // Keys are "DynamicSearchList" plus the column name, the same form
                        // ColumnWidthChanged writes. Each width set here also raises that handler
                        // and stores the value again.
                        if ("DynamicSearchList" + this.dataGridView1.Columns[i].Name == columns[j].Name)
                        {
                            this.dataGridView1.Columns[i].Width = columns[j].ColWidth;
                            break;
                        }
                    }
                }
            }
            // Searching starts on the name column, and the label shows that column's caption until
            // a header click changes both.
            this.ColumnSearch = this._Name;
            this.label_SearchValue.Text = this._NameText;
            // FormClosed writes these four values under the same keys.
            int savedLeft = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DynamicSearchListLeft");
            int savedTop = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DynamicSearchListTop");
            int savedHeight = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DynamicSearchListHeight");
            int savedWidth = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DynamicSearchListWidth");
            // Saved size and position apply only when both saved height and width are positive.
            // Otherwise the designer layout stays.
            if ((savedHeight > 0) && (savedWidth > 0))
            {
                base.Left = savedLeft;
                base.Top = savedTop;
                base.Height = savedHeight;
                base.Width = savedWidth;
            }
            // Seeding the box with the key that opened the dialog raises TextChanged, so the grid
            // jumps at once. This must come after the grid is bound and ColumnSearch is set.
            this.textBox_StartWith.AppendText(SafeFarsiStr(ch.ToString()));
            // Focus lands in the start-with box, so further typing narrows the jump.
            this.textBox_StartWith.Select();
        }

        /// <summary>
        /// Replacing DataSource makes the grid generate fresh columns with default headers. This
        /// re-hides the id and restores the captions after each filter. Saved widths are not
        /// applied again here.
        /// </summary>
        private void ApplyColumnLayout()
        {
            this.dataGridView1.Columns[this._Id].Visible = false;
            if (this._code != "") this.dataGridView1.Columns[this._code].HeaderText = this._CodeText;
            this.dataGridView1.Columns[this._Name].HeaderText = this._NameText;
        }

        private void DynamicSearchList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps Persian yeh and keheh to their Arabic code points, so typed text can match stored
        /// names that use the Arabic forms. Only the search text is mapped; cell values are
        /// compared as stored.
        /// </summary>
        private string SafeFarsiStr(string input)
        {
            return input.Replace('ی', 'ي').Replace('ک', 'ك');
        }

        private void DynamicSearchList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position and size are stored on every close, whether confirmed or cancelled.
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DynamicSearchListLeft", base.Location.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DynamicSearchListTop", base.Location.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DynamicSearchListHeight", base.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DynamicSearchListWidth", base.Width);
            // Drops the form's reference to the caller's DataSet; the bound table remains
            // reachable through the grid until the form is disposed.
            this._myList = null;
        }

        private void DynamicSearchList_Resize(object sender, EventArgs e)
        {
            // Holds the search panel at 335 pixels whatever the window size.
            this.splitContainer1.SplitterDistance = 335;
        }

        /// <summary>
        /// Runs before the OK DialogResult closes the form, so _ret is set by the time ShowDialog
        /// returns.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this._ret = 0;
            if (this.dataGridView1.CurrentRow != null)
            {
                // _ret stays 0 when no row is current; callers read it after an OK result.
                this._ret = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells[this._Id].Value);
            }
        }

        /// <summary>
        /// Scans rows from the top in the grid's current order, so the first match wins. With rows
        /// "xab" and "abc", typing "ab" moves to the second row and scrolls it to the top. When
        /// nothing matches, the current row stays where it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dataGridView1.RowCount; i = i + 1)
            {
                try
                {
                    // A blank box matches the first row that has a value. A null cell throws
                    // inside ToString; the exception is swallowed and that row is skipped.
                    if (this.dataGridView1.Rows[i].Cells[this.ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[this.ColumnSearch];
                        this.dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The 60 here matches RowHeadersWidth. With RightToLeft the row header sits at the
                // right edge, so the 1-based row number is drawn there. Change both values
                // together.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.dataGridView1.DefaultCellStyle.Font, brush, (float)(e.RowBounds.Location.X + (this.dataGridView1.Width - 60)), (float)e.RowBounds.Location.Y);
            }
        }

        private void textBox_StartWith_Enter(object sender, EventArgs e)
        {
            // Entering a box checks its radio button, so the radio always shows the mode last
            // used.
            this.radioButton_StartWith.Checked = true;
        }

        private void textBox_Contain_Enter(object sender, EventArgs e)
        {
            this.radioButton_Contain.Checked = true;
        }

        /// <summary>
        /// Ctrl+Up and Ctrl+Down move focus between the two boxes, and each box's Enter handler
        /// then checks its own radio button.
        /// </summary>
        private void DynamicSearchList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 focuses OK and sends Enter, so the button's own click path sets _ret. Its
                // DialogResult then closes the dialog with OK. KeyPreview lets the form see F3
                // while a text box has focus.
                this.button1.Select();
                SendKeys.Send("{ENTER}");
            }
            if (e.Control && (e.KeyCode == Keys.Up))
            {
                this.textBox_StartWith.Select();
            }
            if (e.Control && (e.KeyCode == Keys.Down))
            {
                this.textBox_Contain.Select();
            }
        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                this.button1.Select();
                // Return focuses OK and sends a space, which presses the focused button and
                // confirms the current row.
                SendKeys.Send(" ");
            }
            // Up and Down are taken over only while a row is current. With an empty grid they
            // reach the text box as usual.
            if (this.dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Handled keeps the caret still, so Up and Down move the grid's current row
                    // instead. The index checks stop at the first and last rows.
                    e.Handled = true;
                    if (this.dataGridView1.CurrentRow.Index < (this.dataGridView1.RowCount - 1))
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index + 1].Cells[this.ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (this.dataGridView1.CurrentRow.Index > 0)
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index - 1].Cells[this.ColumnSearch];
                    }
                }
            }
        }

        /// <summary>
        /// Handles Up and Down the same way as the start-with box. Return with non-empty text
        /// rebuilds the grid from the rows of the full list that contain the text.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            int index;
            if (this.dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (this.dataGridView1.CurrentRow.Index < (this.dataGridView1.RowCount - 1))
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index + 1].Cells[this.ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (this.dataGridView1.CurrentRow.Index > 0)
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index - 1].Cells[this.ColumnSearch];
                    }
                }
            }
            // Empty text leaves the current view unchanged. Only the id, code and name columns are
            // copied into the new table.
            if ((e.KeyCode == Keys.Return) && (this.textBox_Contain.Text.Length > 0))
            {
                // The new table keeps the original table and column names, so _Id, _code and _Name
                // still find their columns in the rebuilt grid. Its id column is typed int and the
                // code and name columns string.
                DataSet myDataset = new DataSet();
                DataTable table = new DataTable(this._Table);
                DataColumn column = new DataColumn(this._Id, typeof(int));
                DataColumn column2 = new DataColumn(this._code, typeof(string));
                DataColumn column3 = new DataColumn(this._Name, typeof(string));
                table.Columns.Add(column);
                table.Columns.Add(column2);
                table.Columns.Add(column3);
                myDataset.Tables.Add(table);
                // Example: with text "ab", the names "xab" and "abc" are copied and "a b" is not.
                // IndexOf(string) also compares with the current culture.
                for (index = 0; index < this._myList.Tables[this._Table].Rows.Count; index++)
                {
                    // Filters always run against the full list kept in _myList, not the rows now
                    // shown, so each new filter widens or narrows from the whole set. The contain
                    // text is not trimmed.
                    if (this._myList.Tables[this._Table].Rows[index][this.ColumnSearch].ToString().IndexOf(SafeFarsiStr(this.textBox_Contain.Text)) >= 0)
                    {
                        DataRow row = myDataset.Tables[this._Table].NewRow();
                        row[this._Id] = this._myList.Tables[this._Table].Rows[index][this._Id];
                        row[this._code] = this._myList.Tables[this._Table].Rows[index][this._code];
                        row[this._Name] = this._myList.Tables[this._Table].Rows[index][this._Name];
                        myDataset.Tables[this._Table].Rows.Add(row);
                    }
                }
                // Binding the new table makes the grid create new columns, so ApplyColumnLayout
                // must follow before the user sees the headers.
                this.dataGridView1.DataSource = myDataset.Tables[this._Table];
                this.ApplyColumnLayout();
                // Only clears the local; the grid keeps the filtered table as its DataSource.
                myDataset = null;
                // Focus goes back to the start-with box, so typing now jumps within the filtered
                // rows. Its Enter handler checks the start-with radio again.
                this.textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Same filter as Return in the contain box, for mouse use. An empty contain box leaves the
        /// grid unchanged here too.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            int index;
            if (this.textBox_Contain.Text.Length > 0)
            {
                DataSet myDataset = new DataSet();
                DataTable table = new DataTable(this._Table);
                DataColumn column = new DataColumn(this._Id, typeof(int));
                DataColumn column2 = new DataColumn(this._code, typeof(string));
                DataColumn column3 = new DataColumn(this._Name, typeof(string));
                table.Columns.Add(column);
                table.Columns.Add(column2);
                table.Columns.Add(column3);
                myDataset.Tables.Add(table);
                for (index = 0; index < this._myList.Tables[this._Table].Rows.Count; index++)
                {
                    if (this._myList.Tables[this._Table].Rows[index][this.ColumnSearch].ToString().IndexOf(SafeFarsiStr(this.textBox_Contain.Text)) >= 0)
                    {
                        DataRow row = myDataset.Tables[this._Table].NewRow();
                        row[this._Id] = this._myList.Tables[this._Table].Rows[index][this._Id];
                        row[this._code] = this._myList.Tables[this._Table].Rows[index][this._code];
                        row[this._Name] = this._myList.Tables[this._Table].Rows[index][this._Name];
                        myDataset.Tables[this._Table].Rows.Add(row);
                    }
                }
                this.dataGridView1.DataSource = myDataset.Tables[this._Table];
                this.ApplyColumnLayout();
                myDataset = null;
                this.textBox_StartWith.Select();
            }
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The label shows the clicked column's caption, so the user can see which column is
            // searched.
            this.label_SearchValue.Text = this.dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // A header click changes which column the StartsWith jump and the contain filter
            // search.
            this.ColumnSearch = this.dataGridView1.Columns[e.ColumnIndex].Name;
        }

        /// <summary>
        /// The key is "DynamicSearchList" plus the column name, the same form the constructor
        /// matches when it restores widths.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Runs on every width change, including each resize by the user and the restores in
            // the constructor.
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DynamicSearchList" + e.Column.Name, this.dataGridView1.Columns[e.Column.Name].Width);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking a header does not confirm.
            if (this.dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                // Enter on the focused OK button raises its Click, which sets _ret, and then its
                // DialogResult closes the dialog.
                button1.Select();
                SendKeys.Send("{ENTER}");
            }
        }
    }
}
