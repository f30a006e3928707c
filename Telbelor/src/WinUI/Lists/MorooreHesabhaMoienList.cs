/*
 * Shows balance rows of type 2 under one Col_Code in a grid, with an optional date range, sorting
 * by a clicked column, and prefix or contains search. Every handler that reloads rebuilds one
 * WHERE string from shared fields: the Col_Code fixed at construction, the date clauses
 * (_FromDate, _ToDate), the search column (ColumnSearch) and the sort direction (_SortMode). It
 * then passes that string to SarfaslDA.MororeHesabHaColList. Double-clicking or pressing Enter on
 * a row opens one of two detail forms and then reloads the grid. Window geometry and column widths
 * are saved per user through SetupNetDA and read back on construction and Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using System.Drawing;


namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// List form for one Col_Code. Layout, buttons and the search controls come from BaseList1;
    /// this class adds the date-range controls and the query logic.
    /// </summary>
    public class MorooreHesabhaMoienList : BaseList1
    {
        #region فیلدها

        /// <summary>
        /// Static, so the contains text outlives each instance. Load copies it back into
        /// textBox_Contain, and every edit to that box writes it here.
        /// </summary>
        public static string _ContainText = "";

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Column used for ORDER BY, for the LIKE filter and for the prefix search. It starts as
        /// SarfaslCode and is reset to SarfaslCode when Tashkhis or SumMandeh is clicked.
        /// </summary>
        private string ColumnSearch = "SarfaslCode";
        /// <summary>
        /// Kept with surrounding spaces so it can be appended straight after the column name, for
        /// example " ORDER BY SarfaslCode ASC ". Each accepted header click flips it.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Both date clauses are empty strings when checkBox_WithDate is unchecked, so appending
        /// them to the WHERE string adds nothing.
        /// </summary>
        private string _FromDate = "";
        private string _ToDate = "";


        private Label label3;
        private Label label1;
        private Label label4;
        private Label label2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Label label5;
        private CheckBox checkBox_WithDate;

        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Rebuilt before each query. radioButton_StartWith_CheckedChanged reuses the stored date
        /// clauses rather than recomputing them from the boxes.
        /// </summary>
        string myWhereStr;
        /// <summary>
        /// Set once in the constructor; every query and the print form filter on it.
        /// </summary>
        string myColCode;
        string myColName;

        #endregion

        #region متد ها

        /// <summary>
        /// Disposes designer components first, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the date controls to the left panel and wires the handlers. The two date boxes and
        /// the "تا" label start disabled and are enabled only through
        /// checkBox_WithDate_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox_WithDate = new System.Windows.Forms.CheckBox();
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
            this.panel1.Location = new System.Drawing.Point(0, 515);
            this.panel1.Size = new System.Drawing.Size(789, 52);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(139, 6);
            this.uiButton2.Size = new System.Drawing.Size(125, 40);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.uiButton1.Size = new System.Drawing.Size(126, 40);
            this.uiButton1.Text = "تهیه گزارش  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_WithDate);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Size = new System.Drawing.Size(789, 456);
            this.splitContainer1.SplitterDistance = 299;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(473, 420);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(481, 452);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.TextChanged += new System.EventHandler(this.textBox_Contain_TextChanged);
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
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(199, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 21);
            this.label3.TabIndex = 10;
            this.label3.Text = "کد حساب :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(199, 242);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 21);
            this.label1.TabIndex = 9;
            this.label1.Text = "عنوان حساب :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(20, 203);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(180, 39);
            this.label4.TabIndex = 12;
            this.label4.Text = "label4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(28, 242);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(172, 61);
            this.label2.TabIndex = 11;
            this.label2.Text = "label2";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_Mabayn1.Enabled = false;
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(133, 332);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(80, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 18;
            this.maskedEditBox_Mabayn1.TextChanged += new System.EventHandler(this.maskedEditBox_Mabayn1_TextChanged);
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_Mabayn2.Enabled = false;
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(28, 332);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(80, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 19;
            this.maskedEditBox_Mabayn2.TextChanged += new System.EventHandler(this.maskedEditBox_Mabayn2_TextChanged);
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(114, 336);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 21);
            this.label5.TabIndex = 21;
            this.label5.Text = "تا";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // checkBox_WithDate
            // 
            this.checkBox_WithDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_WithDate.AutoSize = true;
            this.checkBox_WithDate.Location = new System.Drawing.Point(216, 332);
            this.checkBox_WithDate.Name = "checkBox_WithDate";
            this.checkBox_WithDate.Size = new System.Drawing.Size(62, 22);
            this.checkBox_WithDate.TabIndex = 20;
            this.checkBox_WithDate.Text = "تاریخ از";
            this.checkBox_WithDate.UseCompatibleTextRendering = true;
            this.checkBox_WithDate.UseVisualStyleBackColor = true;
            this.checkBox_WithDate.CheckedChanged += new System.EventHandler(this.checkBox_WithDate_CheckedChanged);
            // 
            // MorooreHesabhaMoienList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 589);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MorooreHesabhaMoienList";
            this.Text = "MorooreHesabhaMoienList";
            this.Load += new System.EventHandler(this.MorooreHesabhaMoienList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MorooreHesabhaMoienList_FormClosed);
            this.Resize += new System.EventHandler(this.MorooreHesabhaMoienList_Resize);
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


        /// <summary>
        /// Receives the dates in Miladi form. The boxes show them converted by MiladiToShamsi,
        /// while the SQL clauses use the incoming strings as they are.
        /// </summary>
        public MorooreHesabhaMoienList(bool checkBox_WithDateChecked, string MiladiFromDate, string MiladiToDate, string ColCode, string SarfaslName)
        {
            // Handlers are wired here, so the property assignments below can already fire
            // TextChanged and CheckedChanged.
            InitializeComponent();
            dataGridView2.Visible = false;
            m_SarfaslDA = new DA.SarfaslDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            // Setting Text fires the TextChanged handlers, which may reload the grid early. The
            // query further down replaces whatever they loaded.
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(MiladiFromDate));
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(MiladiToDate));


            _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + MiladiFromDate + "') ";
            _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + MiladiToDate + "') ";
            // Assigning true fires checkBox_WithDate_CheckedChanged, which enables the date boxes.
            // Assigning false leaves the designer state unchanged.
            checkBox_WithDate.Checked = checkBox_WithDateChecked;
            myColCode = ColCode;
            myColName = SarfaslName;
            label2.Text = SarfaslName;
            label4.Text = ColCode;


            // When no date filter is wanted, the clauses built just above are cleared before the
            // WHERE string is assembled.
            if (!checkBox_WithDate.Checked)
            {
                _FromDate = "";
                _ToDate = "";
            }



            // With dates off this yields " WHERE (Col_Code = '…') AND (sarfaslType = 2) "; with
            // dates on, the two SanadDate clauses follow it.
            myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND (sarfaslType = 2) " + _FromDate + _ToDate;

            // First load is always sorted by SarfaslCode ascending. The header renames below need
            // these column names to be present in the returned data.
            dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
            dataGridView1.Columns["SarfaslCode"].HeaderText = "کد سرفصل";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل";
            dataGridView1.Columns["SumBed"].HeaderText = "بدهکار";
            dataGridView1.Columns["SumBes"].HeaderText = "بستانکار";
            dataGridView1.Columns["SumMandeh"].HeaderText = "مانده";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص";

            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Columns["Col_Code"].Visible = false;
            this.dataGridView1.Columns["Moien_Code"].Visible = false;
            this.dataGridView1.Columns["Tafzili_Code"].Visible = false;
            this.dataGridView1.Columns["SumBed"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["SumBes"].DefaultCellStyle.Format = "N0";
            this.dataGridView1.Columns["SumMandeh"].DefaultCellStyle.Format = "N0";


            // Saved widths are stored under "MorooreHesabhaMoienList" plus the column name, for
            // example "MorooreHesabhaMoienListSumBed". If the user has none yet, every column is
            // stored with width 100, but the grid keeps its current widths for this opening.
            IList<ListColumnDTO> mylistIndex = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaMoienList");
            if (mylistIndex.Count == 0)
            {
                for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
                {
                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaMoienList" + this.dataGridView1.Columns[i].Name, 100);
                }
            }
            else
            {

                // Compares every column against every saved entry and stops at the first key
                // match. Setting Width here also raises ColumnWidthChanged, which writes the same
                // value back.
                for (int j = 0; j < this.dataGridView1.ColumnCount; j++)
                {
                    for (int i = 0; i < mylistIndex.Count; i++)
                    {
                        if ("MorooreHesabhaMoienList" + this.dataGridView1.Columns[j].Name == mylistIndex[i].Name)
                        {
                            dataGridView1.Columns[this.dataGridView1.Columns[j].Name].Width = mylistIndex[i].ColWidth;
                            break;
                        }

                    }

                }

            }



            this.Text = "نمایش تراز حسابهای معین";
            tabControl1.TabPages[0].Text = "تراز حسابهای معین";

            // _SortMode is still " ASC " at this point, so the label always reads ascending on
            // open.
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";


            // Must run after the header renames so the label shows the localized header rather
            // than the column name.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();
        }

        /// <summary>
        /// Restores the contains text, hides the tool strip and shrinks the form by its height,
        /// then applies the saved position and size. A saved height or width of zero leaves the
        /// designer size.
        /// </summary>
        private void MorooreHesabhaMoienList_Load(object sender, EventArgs e)
        {
            textBox_Contain.Text = _ContainText;

            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            System.Windows.Forms.DataGridViewCellStyle style = new System.Windows.Forms.DataGridViewCellStyle();


            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaMoienListLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaMoienListTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaMoienListHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaMoienListWidth");
            if (Height > 0 && Width > 0)
            {
                this.Left = left;
                this.Top = top;
                this.Height = Height;
                this.Width = Width;

            }

            style.BackColor = Color.LightSteelBlue;
            style.ForeColor = Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle.ApplyStyle(style);

        }

        /// <summary>
        /// Clicking Tashkhis or SumMandeh does not sort: the search column falls back to
        /// SarfaslCode, the search UI is hidden and nothing reloads. Any other column becomes the
        /// sort and search column, the direction flips and the grid reloads. Example: first click
        /// on SarfaslName gives " ORDER BY SarfaslName DESC ", a second click gives ASC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ColumnSearch = this.dataGridView1.Columns[e.ColumnIndex].Name;


            if (ColumnSearch == "Tashkhis" || ColumnSearch == "SumMandeh")
            {
                ColumnSearch = "SarfaslCode";
                label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
                uiGroupBox_SearchType.Visible = false;
                label_NoeSortValue.Visible = false;
                label_NoeSortText.Visible = false;
                label_SearchText.Visible = false;
                label_SearchValue.Visible = false;
                return;
            }
            else
            {
                // Shows the search UI again in case an earlier click on an excluded column hid it.
                uiGroupBox_SearchType.Visible = true;
                label_NoeSortValue.Visible = true;
                label_NoeSortText.Visible = true;
                label_SearchText.Visible = true;
                label_SearchValue.Visible = true;



                label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;



                if (_SortMode == " ASC ")
                    _SortMode = " DESC ";
                else
                    _SortMode = " ASC ";

                string Mabayn1, Mabayn2;
                // Keeps the first ten characters of the converted value's string form as the SQL
                // date text. Substring throws if that string is shorter than ten characters.
                Mabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
                Mabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);


                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + Mabayn1 + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + Mabayn2 + "') ";

                // Dates are computed even when unchecked and only discarded here, so both boxes
                // must still hold convertible text.
                if (!checkBox_WithDate.Checked)
                {
                    _FromDate = "";
                    _ToDate = "";
                }



                myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND (sarfaslType = 2) " + _FromDate + _ToDate;
                // The LIKE filter is added only in contains mode. It uses the text passed through
                // SafeFarsiStr and wraps it as '%text%' against ColumnSearch.
                if (radioButton_Contain.Checked)

                    myWhereStr += " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";



                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);


                if (_SortMode == " ASC ")
                    label_NoeSortValue.Text = "صعودی";
                else
                    label_NoeSortValue.Text = "نزولی";
            }

            textBox_StartWith.Focus();

        }

        /// <summary>
        /// Overwrites the displayed value of column index 8 by comparing the row's sumBed and
        /// sumBes. Example: SumBed 500 and SumBes 200 give "بد"; 200 and 500 give "بس"; equal sums
        /// give "---".
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //bd   bes    mand
            //    0         >            >0      بد
            //    0         <             <0      بس



            if (e.ColumnIndex == 8)
            {
                if (Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells["sumBed"].Value) > Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells["sumBes"].Value))

                    e.Value = "بد";
                else
                    if (Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells["sumBed"].Value) < Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells["sumBes"].Value))

                    e.Value = "بس";
                else

                    e.Value = "---";


            }

        }

        /// <summary>
        /// Splits the current row's SarfaslCode into a 3-character Col_Code and the next 4
        /// characters as Moien_Code. For example "1011234" gives "101" and "1234", so the code
        /// needs at least seven characters. After the modal detail form closes, the grid is
        /// reloaded and the cursor returned to the same row index.
        /// </summary>
        private void myDoubleclick()
        {
            string Col_Code, Moien_Code, SarfaslCode, SarfaslName;
            SarfaslCode = dataGridView1.CurrentRow.Cells["SarfaslCode"].Value.ToString();
            Col_Code = SarfaslCode.Substring(0, 3);
            Moien_Code = SarfaslCode.Substring(3, 4); ;
            SarfaslName = dataGridView1.CurrentRow.Cells["SarfaslName"].Value.ToString();

            string Mabayn1, Mabayn2;

            Mabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
            Mabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);

            // Checks whether any SarfaslMandeh rows under this Col_Code and Moien_Code have a
            // non-empty Tafzili_Code. That decides which detail form opens.
            IList<MororeHesabhaDTO> list = m_SarfaslDA.MororeHesabHaList("where  (SarfaslMandeh.Col_Code ='" + Col_Code + "') AND (SarfaslMandeh.Moien_Code = '" + Moien_Code + "') AND (SarfaslMandeh.Tafzili_Code <> '')"); ;
            if (list.Count > 0)
            {
                // Both lookups feed names into the next form. Col_Code plus Moien_Code forms the
                // 7-character code, for example "1011234".
                SarfaslDATA col = m_SarfaslDA.GetSarfaslByCode(Col_Code);
                SarfaslDATA moien = m_SarfaslDA.GetSarfaslByCode(Col_Code + Moien_Code);
                MorooreHesabhaTafziliList f = new MorooreHesabhaTafziliList(checkBox_WithDate.Checked, Mabayn1, Mabayn2, Col_Code, Moien_Code, col.SarfaslName, moien.SarfaslName);
                f.ShowDialog();

            }
            else
            {
                // No rows with a Tafzili_Code, so the statement form opens with type 2, the row's
                // SarfaslName and this list's label2 text.
                MororeHesabHaSoorateRizForm f = new MororeHesabHaSoorateRizForm(checkBox_WithDate.Checked, Mabayn1, Mabayn2, 2, Col_Code, SarfaslName, Moien_Code, label2.Text, "", "");
                f.ShowDialog();

            }



            // Captured after the dialog closes and before the reload, so the same position can be
            // selected again.
            int index = dataGridView1.CurrentRow.Index;

            Mabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
            Mabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);

            _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + Mabayn1 + "') ";
            _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + Mabayn2 + "') ";

            // The reload repeats the shared WHERE rules, so edits made in the dialog show up under
            // the current date, search and sort settings.
            if (!checkBox_WithDate.Checked)
            {
                _FromDate = "";
                _ToDate = "";
            }



            myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND (sarfaslType = 2) " + _FromDate + _ToDate;
            if (radioButton_Contain.Checked)

                myWhereStr += " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";




            dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);

            int rowscount = dataGridView1.RowCount;
            if (rowscount != 0)
            {
                // If the old index equals the new row count, the list lost its final row, so the
                // previous row is selected instead.
                if (index == rowscount)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[index - 1].Cells["SarfaslName"];
                    dataGridView1.FirstDisplayedScrollingRowIndex = index - 1;
                    dataGridView1.Rows[index - 1].Selected = true;

                }
                else
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells["SarfaslName"];
                    dataGridView1.FirstDisplayedScrollingRowIndex = index;
                    dataGridView1.Rows[index].Selected = true;

                }
            }


        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, and double-clicking it does not open the detail
            // view.
            if (e.RowIndex != -1 && dataGridView1.CurrentRow != null)
                myDoubleclick();
        }

        protected override void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marked handled so Enter does not also move the grid to the next row before the
                // detail view opens.
                e.Handled = true;
                if (dataGridView1.CurrentRow != null)
                {
                    myDoubleclick();

                }
            }


        }

        /// <summary>
        /// Passes empty date strings to the print form when the date filter is off; otherwise it
        /// passes the converted dates, with type 2 and this list's code and name.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            string Mabayn1, Mabayn2;
            Mabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
            Mabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);
            if (!checkBox_WithDate.Checked)
            {
                Mabayn1 = "";
                Mabayn2 = "";
            }
            MorereHesabHaColAdvancedPrintForm f = new MorereHesabHaColAdvancedPrintForm(Mabayn1, Mabayn2, 2, myColCode, "", myColName, "");
            f.ShowDialog();
        }

        /// <summary>
        /// Saves position and size under fixed keys; Load reads the same keys on the next opening.
        /// </summary>
        private void MorooreHesabhaMoienList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaMoienListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaMoienListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaMoienListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaMoienListWidth", this.Width);
        }
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Writes every width change at once, under the same key format the constructor reads.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MorooreHesabhaMoienList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);

        }



        private void MorooreHesabhaMoienList_Resize(object sender, EventArgs e)
        {
            // Pins the splitter at 291 on every resize, overriding the designer value of 299.
            splitContainer1.SplitterDistance = 291;
        }

        #endregion


        /// <summary>
        /// Scans rows in order and moves to the first whose ColumnSearch value starts with the
        /// trimmed text after SafeFarsiStr. Empty text matches the first row; no match leaves the
        /// selection unchanged.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int x = 0; x < dataGridView1.RowCount; x++)
            {
                if (dataGridView1.Rows[x].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[x].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = x;
                    break;
                }
            }
        }

        private void textBox_Contain_TextChanged(object sender, EventArgs e)
        {
            // Keeps the static copy current so the next instance opens with the same text.
            _ContainText = textBox_Contain.Text;

        }

        /// <summary>
        /// Up and Down move the current cell within ColumnSearch while focus stays in the box, and
        /// they stop at either end. Enter with non-empty text always applies the LIKE filter,
        /// whatever radio button is selected.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];

                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];

                    }
                }
            }
            if (e.KeyCode == Keys.Enter && textBox_Contain.Text.Length > 0)
            {
                string Mabayn1, Mabayn2;
                Mabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
                Mabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);




                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + Mabayn1 + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + Mabayn2 + "') ";

                if (!checkBox_WithDate.Checked)
                {
                    _FromDate = "";
                    _ToDate = "";
                }



                myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND (sarfaslType = 2) " + _FromDate + _ToDate;

                myWhereStr += " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";


                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                // Focus moves to the prefix box so arrows and Enter keep driving the grid.
                textBox_StartWith.Select();
            }
        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter hands focus to the grid, where dataGridView1_KeyDown then opens the detail
            // view on the next Enter.
            if (e.KeyCode == Keys.Enter)
                dataGridView1.Select();
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];

                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];

                    }
                }
            }
        }

        /// <summary>
        /// Runs only when switching into prefix mode. It reloads without the LIKE filter, using the
        /// date clauses last stored, then repeats the prefix jump if text is present.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND (sarfaslType = 2) " + _FromDate + _ToDate;
                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int x = 0; x < dataGridView1.RowCount; x++)
                    {
                        if (ColumnSearch == null)
                        {
                            label_SearchValue.Text = "کد حساب";
                            ColumnSearch = "SarfaslCode";
                        }
                        if (dataGridView1.Rows[x].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[x].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = x;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as pressing Enter in the contains box; empty text does nothing.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                string Mabayn1, Mabayn2;
                Mabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
                Mabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);




                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + Mabayn1 + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + Mabayn2 + "') ";

                if (!checkBox_WithDate.Checked)
                {
                    _FromDate = "";
                    _ToDate = "";
                }



                myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND (sarfaslType = 2) " + _FromDate + _ToDate;

                myWhereStr += " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";


                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Requires the fully filled mask (10 characters, "0000/00/00") and a date accepted by
        /// ShamsiDateIsTrue. Setting Cancel keeps focus in the box until both checks pass.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }

            else
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same checks for the second date box.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }

            else
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Enables or disables both date boxes and reloads. The date clauses are recomputed on both
        /// settings and cleared when unchecked, and the LIKE filter is added only in contains mode.
        /// </summary>
        private void checkBox_WithDate_CheckedChanged(object sender, EventArgs e)
        {

            maskedEditBox_Mabayn1.Enabled = checkBox_WithDate.Checked;
            maskedEditBox_Mabayn2.Enabled = checkBox_WithDate.Checked;
            maskedEditBox_Mabayn1.Select();
            string Mabayn1, Mabayn2;
            Mabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
            Mabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);




            _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + Mabayn1 + "') ";
            _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + Mabayn2 + "') ";

            if (!checkBox_WithDate.Checked)
            {
                _FromDate = "";
                _ToDate = "";
            }



            myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND (sarfaslType = 2) " + _FromDate + _ToDate;
            if (radioButton_Contain.Checked)

                myWhereStr += " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";



            dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Reloads only once the text forms a valid date, so partly typed input does not query. The
        /// other box's current value is converted as it stands.
        /// </summary>
        private void maskedEditBox_Mabayn1_TextChanged(object sender, EventArgs e)
        {
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
            {
                string Mabayn1, Mabayn2;
                Mabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
                Mabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);




                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + Mabayn1 + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + Mabayn2 + "') ";

                if (!checkBox_WithDate.Checked)
                {
                    _FromDate = "";
                    _ToDate = "";
                }



                myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND (sarfaslType = 2) " + _FromDate + _ToDate;
                if (radioButton_Contain.Checked)

                    myWhereStr += " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";



                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
            }

        }

        /// <summary>
        /// Mirror of the first box's handler, triggered by the second box.
        /// </summary>
        private void maskedEditBox_Mabayn2_TextChanged(object sender, EventArgs e)
        {
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
            {
                string Mabayn1, Mabayn2;
                Mabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10);
                Mabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10);




                _FromDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate >='" + Mabayn1 + "') ";
                _ToDate = " AND ( dbo.SarfaslMandehWithDate.SanadDate <='" + Mabayn2 + "') ";

                if (!checkBox_WithDate.Checked)
                {
                    _FromDate = "";
                    _ToDate = "";
                }



                myWhereStr = " WHERE   (Col_Code = '" + myColCode + " ') AND (sarfaslType = 2) " + _FromDate + _ToDate;
                if (radioButton_Contain.Checked)

                    myWhereStr += " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";



                dataGridView1.DataSource = m_SarfaslDA.MororeHesabHaColList(myWhereStr, " ORDER BY " + ColumnSearch + _SortMode);
            }

        }
    }
}
