/*
 * A list form on BaseList1 for choosing a Sarfasl row returned by FindSarfaslForKhadamatDTO, with
 * the pick returned in Sarfasl_Data. Every reload passes myWhereStr + " Order By " + ColumnSearch
 * + _SortMode, so at start the text is "   Order By SarfaslName ASC ". Clicking a column header
 * changes the sort column and direction, the Biyab button sets a Like filter, and checking the
 * start-with radio clears it. Typing in textBox_StartWith jumps within the loaded rows without
 * querying again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;


namespace Telbelor.WinUI.Lists
{
    public class SarfaslForKhadamatList : BaseList1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Fileds & Properties
        //=========================================
        private SarfaslDA m_SarfaslDA;
        //=========================================

        string ColumnSearch = "SarfaslName";
        /// <summary>
        /// Holds " ASC " or " DESC " with the spaces; the checks compare the exact string and
        /// decide which label text is shown.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Text placed before " Order By "; either blank or an AND condition built in
        /// button_Biyab_Click.
        /// </summary>
        string myWhereStr = "  ";
        
        //=========================================
        public SarfaslDATA Sarfasl_Data;
        //=========================================


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.panel1.Location = new System.Drawing.Point(0, 462);
            this.panel1.Size = new System.Drawing.Size(721, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(721, 403);
            this.splitContainer1.SplitterDistance = 291;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(413, 367);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(421, 399);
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
            // SarfaslForKhadamatList
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 543);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SarfaslForKhadamatList";
            this.Text = "SarfaslForKhadamatList";
            this.Load += new System.EventHandler(this.SarfaslForKhadamatList_Load);
            this.Resize += new System.EventHandler(this.SarfaslForKhadamatList_Resize);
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

        #region Constructors

        public SarfaslForKhadamatList()
        {
            InitializeComponent();
            m_SarfaslDA = new SarfaslDA();
            // Starts as an empty object, not null, so a caller that reads it with no row chosen
            // still gets an instance.
            Sarfasl_Data = new SarfaslDATA();
            //=======================================================================
            Text = "سرفصلهاي مرتبط با كارهاي خدماتي";
            tabControl1.TabPages[0].Text = "ليست سرفصلهاي مرتبط با كارهاي خدماتي";
            dataGridView1.DataSource = m_SarfaslDA.FindSarfaslForKhadamatDTO(myWhereStr + " Order By " + ColumnSearch + _SortMode);
            //------------------------
            dataGridView1.Columns["SarfaslId"].Visible = false;
            dataGridView1.Columns["Col_Code"].Visible = false;
            dataGridView1.Columns["Moien_Code"].Visible = false;
            dataGridView1.Columns["Tafzili_Code"].Visible = false;
            dataGridView1.Columns["SarfaslCode"].HeaderText = "كد حساب";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام حساب";
            //------------------------
            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی"; else label_NoeSortValue.Text = "نزولی";
            // Must come after the header texts are set, so the label shows the header text rather
            // than the column name.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            //=======================================================================

        }

        /// <summary>
        /// Same setup as the default constructor; appending LastKey at the end raises TextChanged,
        /// which selects the first row starting with that key, so the grid has to be loaded first.
        /// </summary>
        public SarfaslForKhadamatList(string LastKey)
        {
            InitializeComponent();
            m_SarfaslDA = new SarfaslDA();
            Sarfasl_Data = new SarfaslDATA();
            //=======================================================================
            Text = "سرفصلهاي مرتبط با كارهاي خدماتي";
            tabControl1.TabPages[0].Text = "ليست سرفصلهاي مرتبط با كارهاي خدماتي";
            dataGridView1.DataSource = m_SarfaslDA.FindSarfaslForKhadamatDTO(myWhereStr + " Order By " + ColumnSearch + _SortMode);
            //------------------------
            dataGridView1.Columns["SarfaslId"].Visible = false;
            dataGridView1.Columns["Col_Code"].Visible = false;
            dataGridView1.Columns["Moien_Code"].Visible = false;
            dataGridView1.Columns["Tafzili_Code"].Visible = false;
            dataGridView1.Columns["SarfaslCode"].HeaderText = "كد حساب";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام حساب";
            //------------------------
            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی"; else label_NoeSortValue.Text = "نزولی";
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            //=======================================================================
            textBox_StartWith.AppendText(LastKey);
        }

        #endregion

        #region EventHandlers
        private void SarfaslForKhadamatList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            // Column widths are set here, after the constructor has bound the grid.
            dataGridView1.Columns["SarfaslCode"].Width = 100;
            toolStrip1.Visible = false;
            // Shrinks the form by the height of the tool strip that was just hidden.
            Height -= toolStrip1.Height;
            // Focuses the search box so typing starts a search straight away.
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                //-----------------
                int _Sarfaslid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
                // With no current row Sarfasl_Data keeps its earlier value.
                Sarfasl_Data = m_SarfaslDA.GetById(_Sarfaslid);
                //-----------------
            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //-----------------
            if (dataGridView1.CurrentRow != null)
            {
                //-----------------
                uiButton1.Select();
                // Enter on the selected button runs uiButton1_Click, so the lookup happens only
                // there.
                System.Windows.Forms.SendKeys.Send("{ENTER}");
                //-----------------
            }
            //-----------------
        }

        /// <summary>
        /// The direction flips on every header click, even when a different column is clicked:
        /// after SarfaslName ASC, clicking SarfaslCode reloads with " Order By SarfaslCode DESC ".
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //-----------------------------------
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else _SortMode = " ASC ";
            //-----------------------------------
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // ColumnSearch holds the column Name, not its header, because it is spliced into the
            // query and used to pick cells.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            dataGridView1.DataSource = m_SarfaslDA.FindSarfaslForKhadamatDTO(myWhereStr + " Order By " + ColumnSearch + _SortMode);
            //-----------------------------------
            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی"; else label_NoeSortValue.Text = "نزولی";
            // Focus goes back to the search box so typing and arrow keys keep working after a
            // sort.
            textBox_StartWith.Focus();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Set before any check, so it applies even when the grid is empty.
            e.Handled = true;
            if (dataGridView1.CurrentRow == null)
                return;
            //-----------------------
            if (e.KeyCode == Keys.Down)
                if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];

            // Up and Down stop at the ends: with 5 rows, Down at index 4 and Up at index 0 leave
            // the selection where it is.
            if (e.KeyCode == Keys.Up)
                if (dataGridView1.CurrentRow.Index > 0)
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
        
        }

        /// <summary>
        /// Scans the loaded rows in display order and selects and scrolls to the first one whose
        /// sort column value starts with the trimmed text; no query is sent.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            //-----------------------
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

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the button is unchecked, so only the checked case
            // resets the filter.
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " ";
                dataGridView1.DataSource = m_SarfaslDA.FindSarfaslForKhadamatDTO(myWhereStr + " Order By " + ColumnSearch + _SortMode);
                // After reloading without a filter, the start-with jump is repeated for any text
                // already typed.
                if (textBox_StartWith.Text.Length > 0)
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
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                // With ColumnSearch SarfaslName and text ab, this gives "  AND (SarfaslName Like
                // '%ab%') "; single quotes are doubled, so o'k becomes o''k and stays inside the
                // SQL literal.
                myWhereStr = "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_SarfaslDA.FindSarfaslForKhadamatDTO(myWhereStr + " Order By " + ColumnSearch + _SortMode);
            }
        }
        #endregion

        private void SarfaslForKhadamatList_Resize(object sender, EventArgs e)
        {
            // Puts the splitter back at the designer value after every resize, so the left panel
            // keeps its width.
            splitContainer1.SplitterDistance = 291;
        }

        
    }
}
