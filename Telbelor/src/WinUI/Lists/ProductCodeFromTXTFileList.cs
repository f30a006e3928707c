/*
 * Shows product codes imported from a text file, joined to their product and stock rows, in a grid
 * that the user can sort, filter and print. The grid is filtered to rows whose FirstExist is
 * either above zero or zero, depending on which of the two radio buttons is checked. Four fields
 * (ColumnSearch, _SortMode, myWhereStr and mySearchText) are set by the event handlers and then
 * read by myrefresh, so every handler must update them before it calls myrefresh. A "contains"
 * search adds a LIKE condition with a parameter and re-runs the query, while a "starts with"
 * search only moves the current cell within rows already loaded. The window's position and size
 * are saved per user when the form closes and restored when it loads.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Lists
{
    public class ProductCodeFromTXTFileList : BaseList1
    {
        #region Designer

        /// <summary>
        /// Holds designer-created components so Dispose can release them; it stays null unless the
        /// designer adds any.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// radioButton1 starts checked, which matches the initial FirstExist &gt; 0 filter in
        /// myWhereStr. Only radioButton1 has a CheckedChanged handler. Both buttons share one
        /// panel, so checking radioButton2 unchecks radioButton1 and still raises that handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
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
            this.panel1.Location = new System.Drawing.Point(0, 555);
            this.panel1.Size = new System.Drawing.Size(749, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.radioButton1);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton2);
            this.splitContainer1.Size = new System.Drawing.Size(749, 496);
            this.splitContainer1.SplitterDistance = 284;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(448, 460);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(456, 492);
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
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(91, 198);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(131, 22);
            this.radioButton1.TabIndex = 9;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "دارای موجودی اولیه";
            this.radioButton1.UseCompatibleTextRendering = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(95, 236);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(127, 22);
            this.radioButton2.TabIndex = 10;
            this.radioButton2.Text = "بدون موجودی اولیه";
            this.radioButton2.UseCompatibleTextRendering = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // ProductCodeFromTXTFileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 636);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductCodeFromTXTFileList";
            this.Text = "نمایش کالاها بر اساس فایل متنی ";
            this.Load += new System.EventHandler(this.ProductCodeFromTXTFileList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductCodeFromTXTFileList_FormClosed);
            this.Resize += new System.EventHandler(this.ProductCodeFromTXTFileList_Resize);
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

        #region Constructor

        /// <summary>
        /// The data-access objects are created after InitializeComponent, so no designer code runs
        /// before they exist.
        /// </summary>
        public ProductCodeFromTXTFileList()
        {
            InitializeComponent();
            m_ProductCodeFromTXTFileDA = new ProductCodeFromTXTFileDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
        }

        #endregion
       
        #region Fields

        private ProductCodeFromTXTFileDA m_ProductCodeFromTXTFileDA;
        private SetupNetDA m_SetupNetDA;
        private CommonDA m_CommonDA;

        /// <summary>
        /// ColumnSearch is a SQL column expression used in both ORDER BY and LIKE. Grid names are
        /// mapped before use: FewInFile is a select alias that the WHERE clause cannot reference,
        /// and ProductCode exists in more than one joined table.
        /// </summary>
        private string ColumnSearch = "ProductName";
        /// <summary>
        /// The spaces are part of the value: it is appended straight into the SQL, and the handlers
        /// compare against the exact " ASC " string.
        /// </summary>
        private string _SortMode = " ASC ";
        private string myWhereStr = " Where (dbo.Product_Anbar.FirstExist > 0) ";
        private string mySearchText = "";
     
       #endregion

        #region Functions

        /// <summary>
        /// The sort direction flips on every header click, even when the user picks a different
        /// column. For example, clicking ProductName (now ASC) and then FirstExist sorts FirstExist
        /// DESC. The WHERE clause is rebuilt with the new column, so a contains search then matches
        /// against the clicked column.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ") _SortMode = " DESC ";
            else _SortMode = " ASC ";

            label_SearchValue.Text = this.dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = this.dataGridView1.Columns[e.ColumnIndex].Name;
            if (ColumnSearch == "FewInFile")
            {
                ColumnSearch = "Few";
            }
            if (ColumnSearch == "ProductCode")
            {
                ColumnSearch = "dbo.ProductCodeFromTXTFile.ProductCode";
            }

            if (radioButton_Contain.Checked)
            {
                mySearchText = SafeFarsiStr(textBox_Contain.Text);
                if (radioButton1.Checked)
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist > 0) AND (" + ColumnSearch + " Like '%' + @SearchText + '%') ";
                }
                else
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist = 0) AND (" + ColumnSearch + " Like '%' + @SearchText + '%') ";
                }
            }
            else
            {
                if (radioButton1.Checked)
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist > 0) ";
                }
                else
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist = 0) ";
                }
            }
            myrefresh();
        

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;

            // Focus returns to the starts-with box so the user can type a prefix right after
            // re-sorting.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Builds a three-table inner join, appends the current myWhereStr and an ORDER BY on
        /// ColumnSearch, fills the typed table RagaEkhtelafDT and binds it to the grid. Products
        /// with no Product_Anbar row, or codes with no matching Product, are left out by the joins.
        /// </summary>
        private void myrefresh()
        {
            DataBaseDA _DataBaseDA = new DataBaseDA();
            SqlConnection sqlConnection1 = new SqlConnection();
            sqlConnection1.ConnectionString = SplashForm.ConStr;

            SqlCommand cmd = new SqlCommand();
            // The mapping is repeated here so that a grid column name stored in ColumnSearch is
            // still turned into its SQL form before it reaches the query.
            if (ColumnSearch == "FewInFile")
            {
                ColumnSearch = "Few";
            }
            if (ColumnSearch == "ProductCode")
            {
                ColumnSearch = "dbo.ProductCodeFromTXTFile.ProductCode";
            }
            cmd.CommandText = "SELECT     TOP (100) PERCENT  dbo.Product.ProductName,dbo.ProductCodeFromTXTFile.ProductCode, dbo.ProductCodeFromTXTFile.Few AS FewInFile, " +
               "                dbo.Product_Anbar.FirstExist, dbo.Product.FirstPurchasePrice " +
               "    FROM         dbo.ProductCodeFromTXTFile INNER JOIN " +
               "                          dbo.Product ON dbo.ProductCodeFromTXTFile.ProductCode = dbo.Product.ProductCode INNER JOIN " +
               "                          dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId  " +
                myWhereStr +
               " Order By " + ColumnSearch + "  " + _SortMode;

            sqlConnection1.Open();

            SqlDataAdapter da = new SqlDataAdapter(cmd.CommandText, sqlConnection1);
            // The parameter is always added, so the LIKE condition can refer to @SearchText no
            // matter which handler built myWhereStr.
            da.SelectCommand.Parameters.AddWithValue("@SearchText", mySearchText ?? "");
            RagaEkhtelaf_DataSet ds = new RagaEkhtelaf_DataSet();
            da.Fill(ds.Tables["RagaEkhtelafDT"]);

            sqlConnection1.Close();

            dataGridView1.DataSource = ds.Tables["RagaEkhtelafDT"];

            // These header lookups depend on the select aliases. Renaming ProductName,
            // ProductCode, FewInFile, FirstExist or FirstPurchasePrice in the query breaks them.
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";

            dataGridView1.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView1.Columns["FewInFile"].HeaderText = "موجودی دستی";
            dataGridView1.Columns["FirstExist"].HeaderText = "موجودی اول دوره";
            dataGridView1.Columns["FirstPurchasePrice"].HeaderText = "فی اول دوره";
        }

        /// <summary>
        /// Reverses the mapping myrefresh applies, turning a SQL expression back into the grid
        /// column name needed for cell lookups. For example, "Few" becomes "FewInFile", and
        /// "ProductName" is returned unchanged.
        /// </summary>
        private string GridColumnName()
        {
            if (ColumnSearch == "Few") return "FewInFile";
            if (ColumnSearch == "dbo.ProductCodeFromTXTFile.ProductCode") return "ProductCode";
            return ColumnSearch;
        }

        /// <summary>
        /// Indexes 2 to 4 are, in the query's select order, FewInFile, FirstExist and
        /// FirstPurchasePrice. Reordering the columns changes which cells get number formatting.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        private void ProductCodeFromTXTFileList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;

            #region بازگردانی فرم قبل از بستن برنامه

            int Left1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeFromTXTFileListLeft");
            int Top1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeFromTXTFileListTop");
            int Height1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeFromTXTFileListHeight");
            int Width1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductCodeFromTXTFileListWidth");
            // A stored height or width of zero or less is treated as no saved geometry, so the
            // designer size is kept.
            if (Height1 > 0 && Width1 > 0)
            {
                this.Left = Left1;
                this.Top = Top1;
                this.Height = Height1;
                this.Width = Width1;
            }
            #endregion

            tabControl1.TabPages[0].Text = "ليست کالاها";

            panel1.Visible = false;

            myrefresh();

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";
            // Indexing by ColumnSearch works here only because it is still "ProductName", which is
            // both the SQL name and the grid column name.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            Edit_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
        }

        /// <summary>
        /// Each item returned by the dialog is merged into the imported-code table. If the code is
        /// already stored, only its Few is overwritten and the rest of the item is dropped;
        /// otherwise the whole item is inserted. The grid is refreshed once, after all items are
        /// processed.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            InsertBarcodeFromtextFileToAnbarFORM form = new InsertBarcodeFromtextFileToAnbarFORM(false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < form.myList.Count; i++)
                {
                    ProductCodeFromTXTFileDATA w_Data = new ProductCodeFromTXTFileDATA();
                    w_Data.ProductCode = form.myList[i].ProductCode;
                    w_Data.Few = form.myList[i].Few;
                    w_Data.Shenaseh = form.myList[i].Shenaseh;

                    if (m_ProductCodeFromTXTFileDA.IsRepeatCode(w_Data.ProductCode))
                    {
                        m_ProductCodeFromTXTFileDA.UpdateFew(w_Data.ProductCode, w_Data.Few);
                    }
                    else
                    {
                        m_ProductCodeFromTXTFileDA.Insert(w_Data);
                    }
                }
                myrefresh();
            }
        }

        /// <summary>
        /// Everything is removed with a single DeleteAll, not only the rows shown in the grid, so
        /// the confirmation must come first.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا از حذف همه کدهای وارده مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                m_ProductCodeFromTXTFileDA.DeleteAll();
                myrefresh();
            }
        }

        /// <summary>
        /// Pins the splitter at 291 on every resize. SplitContainer throws when the distance does
        /// not fit the current size, as can happen on a very small window, so the exception is
        /// ignored and the old distance stays.
        /// </summary>
        private void ProductCodeFromTXTFileList_Resize(object sender, EventArgs e)
        {
            try
            {
                splitContainer1.SplitterDistance = 291;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Printing runs its own query and ignores the grid's search text and sort order.
        /// _PrintType 0 selects rows with FirstExist above zero, and any other value selects rows
        /// where it is zero. The result has no ORDER BY.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            RagaEkhtelafAnbarBeforPrintForm frm = new RagaEkhtelafAnbarBeforPrintForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataBaseDA _DataBaseDA = new DataBaseDA();
                SqlConnection sqlConnection1 = new SqlConnection();
                sqlConnection1.ConnectionString = SplashForm.ConStr;

                SqlCommand cmd = new SqlCommand();
                if (frm._PrintType == 0)
                {
                    cmd.CommandText = "SELECT     TOP (100) PERCENT  dbo.Product.ProductName,dbo.ProductCodeFromTXTFile.ProductCode, dbo.ProductCodeFromTXTFile.Few AS FewInFile, " +
                    "                dbo.Product_Anbar.FirstExist, dbo.Product.FirstPurchasePrice " +
                    "    FROM         dbo.ProductCodeFromTXTFile INNER JOIN " +
                    "                          dbo.Product ON dbo.ProductCodeFromTXTFile.ProductCode = dbo.Product.ProductCode INNER JOIN " +
                    "                          dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId   " +
                    "    WHERE     (dbo.Product_Anbar.FirstExist > 0) ";
                }
                else
                {
                    cmd.CommandText = "SELECT     TOP (100) PERCENT  dbo.Product.ProductName,dbo.ProductCodeFromTXTFile.ProductCode, dbo.ProductCodeFromTXTFile.Few AS FewInFile, " +
                    "                dbo.Product_Anbar.FirstExist, dbo.Product.FirstPurchasePrice " +
                    "    FROM         dbo.ProductCodeFromTXTFile INNER JOIN " +
                    "                          dbo.Product ON dbo.ProductCodeFromTXTFile.ProductCode = dbo.Product.ProductCode INNER JOIN " +
                    "                          dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId   " +
                    "    WHERE     (dbo.Product_Anbar.FirstExist = 0) ";
                }
                sqlConnection1.Open();

                SqlDataAdapter da = new SqlDataAdapter(cmd.CommandText, sqlConnection1);
                RagaEkhtelaf_DataSet ds = new RagaEkhtelaf_DataSet();
                da.Fill(ds.Tables["RagaEkhtelafDT"]);

                sqlConnection1.Close();

                // An empty result shows a message and returns without opening the preview.
                if (ds.Tables["RagaEkhtelafDT"].Rows.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    return;
                }

                // Cells whose text is blank, including database nulls (which convert to an empty
                // string), are filled before preview: string columns get "---" and decimal columns
                // get 0. Blank cells of other types are left as they are.
                for (int MyRow = 0; MyRow < ds.Tables["RagaEkhtelafDT"].Rows.Count; MyRow++)
                {
                    for (int MyCol = 0; MyCol < ds.Tables["RagaEkhtelafDT"].Columns.Count; MyCol++)
                    {
                        if (ds.Tables["RagaEkhtelafDT"].Rows[MyRow][MyCol].ToString().Trim() == "")
                        {
                            if (ds.Tables["RagaEkhtelafDT"].Columns[MyCol].DataType == typeof(System.String))
                            {
                                ds.Tables["RagaEkhtelafDT"].Rows[MyRow][MyCol] = "---";
                            }
                            if (ds.Tables["RagaEkhtelafDT"].Columns[MyCol].DataType == typeof(System.Decimal))
                            {
                                ds.Tables["RagaEkhtelafDT"].Rows[MyRow][MyCol] = 0;
                            }
                        }
                    }
                }
                RagaEkhtelafPreviewForm f = new RagaEkhtelafPreviewForm(ds);
                f.ShowDialog();


            }

        }

        /// <summary>
        /// Writes back the same four keys that the Load handler reads, storing the form's location,
        /// height and width.
        /// </summary>
        private void ProductCodeFromTXTFileList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductCodeFromTXTFileListLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductCodeFromTXTFileListTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductCodeFromTXTFileListHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductCodeFromTXTFileListWidth", Width);


        }

        /// <summary>
        /// Selects the first row whose value in the sort column starts with the typed text, then
        /// scrolls it to the top, without re-querying. For example, typing "12" while sorted on
        /// ProductCode jumps to the first code beginning with 12. Empty text matches the first row.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            string searchColumn = GridColumnName();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[searchColumn].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[searchColumn];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Runs once for each switch between the two stock buttons, because checking either one
        /// changes radioButton1. It rebuilds the filter with or without the LIKE condition,
        /// depending on the contains option, and then reloads the grid.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Contain.Checked)
            {
                mySearchText = SafeFarsiStr(textBox_Contain.Text);
                if (radioButton1.Checked)
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist > 0) AND (" + ColumnSearch + " Like '%' + @SearchText + '%') ";
                }
                else
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist = 0) AND (" + ColumnSearch + " Like '%' + @SearchText + '%') ";
                }
            }
            else
            {
                if (radioButton1.Checked)
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist > 0) ";
                }
                else
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist = 0) ";
                }
            }
            myrefresh();
        }

        /// <summary>
        /// Acts only when the starts-with option becomes checked. It drops the LIKE condition,
        /// reloads the grid, then re-applies any prefix already typed. Unchecking this option
        /// changes nothing until button_Biyab is clicked.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                if (radioButton1.Checked)
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist > 0) ";
                }
                else
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist = 0) ";
                }

                myrefresh();

                if (textBox_StartWith.Text.Length > 0)
                {
                    string searchColumn = GridColumnName();
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[searchColumn].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[searchColumn];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the LIKE condition on the current ColumnSearch whenever the contains box has
        /// text, without checking which search option is selected. Empty text leaves the previous
        /// filter and grid unchanged.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                mySearchText = SafeFarsiStr(textBox_Contain.Text);
                if (radioButton1.Checked)
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist > 0) AND (" + ColumnSearch + " Like '%' + @SearchText + '%') ";
                }
                else
                {
                    myWhereStr = " Where (dbo.Product_Anbar.FirstExist = 0) AND (" + ColumnSearch + " Like '%' + @SearchText + '%') ";
                }

                myrefresh();
            }
        }

        #endregion
    }
}
