/*
 * A WinForms list that shows the monthly work records (Kar_Work rows) of one month record,
 * identified by the ID passed to the constructor, with add, edit, delete, search, sort and print.
 * Every query is built from the shared static state myWhereStr + " order by " + ColumnSearch +
 * _SortMode and sent to Kar_WorkDA.FindDTO. After a dialog closes or a filter changes, the grid is
 * rebound from that string. Printing fills a ListeMahaneh_DataSet from Kar_MonDA plus two raw SQL
 * queries and hands it to a preview form. Form bounds and column widths are saved per user through
 * SetupNetDA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Drawing.Imaging;
using Telbelor.Model.Data.SalaryData;
using Telbelor.Model.DTO.SalaryDTO;
using Telbelor.DA.SalarayDA;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.SalaryForms;
using Telbelor.WinUI.Forms.DataSet.SalaryDataSet;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.CrystalForm.SalaryCrystalForm;
using System.Net;


namespace Telbelor.WinUI.Lists.SalaryList
{
   public class Kar_WorkList : BaseList1
    {
       /// <summary>
       /// Name of the grid column used for ordering, for the start-with search and for the contain
       /// filter. It is static, so it is shared by all open instances, and the constructor resets
       /// it to Per_Bim.
       /// </summary>
       public static string ColumnSearch = "Per_Bim";
       /// <summary>
       /// Sort direction text, " ASC " or " DESC ", appended straight into the ORDER BY. It is
       /// static and the constructor does not reset it, so the last direction chosen carries over
       /// to the next time the list is opened.
       /// </summary>
       public static string _SortMode = " ASC ";
       /// <summary>
       /// Current WHERE clause. It always begins with the month ID filter and may also carry a LIKE
       /// condition. It is static and shared, and every method here rewrites it before it is used.
       /// </summary>
       public static string myWhereStr = " Where (1=1) ";
       public Kar_WorkDATA my_Kar_WorkDATA;
       private Kar_WorkDA m_Kar_WorkDA;
       private Kar_MonDA m_Kar_MonDA;
       private CommonDA m_CommonDA;
       /// <summary>
       /// Static alias of dataGridView1 that the start-with search and the arrow-key handlers use.
       /// Set in the constructor, so it points at the most recently constructed instance's grid.
       /// </summary>
       public static DataGridView dv;
        private bool DoubleClickIsForEdit;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// ID of the month record whose work rows are listed. Every WHERE clause rebuilt in this
        /// class filters on dbo.Kar_Work.ID equal to this value.
        /// </summary>
        private long myID;
        private System.ComponentModel.IContainer components = null;
  
        
        /// <summary>
        /// The grid is bound and its columns configured here, before Load, so the column names and
        /// header texts already exist when Load applies saved widths.
        /// </summary>
        public Kar_WorkList( long _ID )
        {
               
            InitializeComponent();
            m_Kar_WorkDA = new Kar_WorkDA();
            my_Kar_WorkDATA = new Kar_WorkDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();

            m_Kar_MonDA = new Kar_MonDA();
                        
            myID = _ID;
            // Example: with _ID = 12 this produces " Where (dbo.Kar_Work.ID=12) ", and the first
            // bind becomes that plus " order by Per_Bim ASC " when the direction is ascending.
            myWhereStr = " Where (dbo.Kar_Work.ID=" + myID + ") ";
            DoubleClickIsForEdit = true;
            ColumnSearch = "Per_Bim"; 
            
           
            this.Text = "ریز کارکرد ماهانه بیمه شدگان";
            this.tabControl1.TabPages[0].Text = "ریز کارکرد ماهانه بیمه شدگان";
            dataGridView1.DataSource = m_Kar_WorkDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode );
            // ID and Per_ID stay in the grid, only hidden, because Edit, Delete, Print and
            // uiButton1_Click read them from the current row.
            dataGridView1.Columns["ID"].Visible = false;
            dataGridView1.Columns["Per_ID"].Visible = false;
            dataGridView1.Columns["Per_Bim"].HeaderText = "شماره بیمه";
            dataGridView1.Columns["Per_LName"].HeaderText = "نام خانوادگی";
            dataGridView1.Columns["Per_FName"].HeaderText = "نام";
            dataGridView1.Columns["Wor_Days"].HeaderText = "روز کارکرد";
            dataGridView1.Columns["Wor_Wage"].HeaderText = "دستمزد روزانه";
            dataGridView1.Columns["Wor_TotW"].HeaderText = "دستمزد ماهانه";
            dataGridView1.Columns["Job_Code"].HeaderText = "کد شغل";
            dataGridView1.Columns["Job_Desc"].HeaderText = "عنوان شغل";

            // The sort label shows one of two captions that follow _SortMode. The header-click
            // handler keeps this in step after every toggle.
            if (_SortMode == " ASC " )
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            label_SearchValue.Text = dataGridView1.Columns[Kar_WorkList.ColumnSearch].HeaderText;
            dv = dataGridView1;
            panel1.Visible = false;
            // uiButton1 starts disabled. Only the refresh after New or Edit turns it on, and only
            // when the grid has rows.
            uiButton1.Enabled = false;
                // A per-machine boolean, keyed by the trimmed lower-case host name, decides which
                // search box gets focus at startup. The LEFT key sent afterwards moves the caret
                // inside the chosen box.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
                {
                    textBox_Contain.Select();
                    SendKeys.Send("{LEFT}");
                }
                else
                {
                    textBox_StartWith.Select();
                    SendKeys.Send("{LEFT}");
                }

            
        }

        /// <summary>
        /// Restores the user's saved form bounds and column widths. A stored value of zero or less
        /// is treated as "never saved", so the designer default is kept.
        /// </summary>
        private void Kar_WorkList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            int _FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkFormLeft");
            int _FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkFormTop"); 
            int _FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkFormHeight");
            int _FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkFormWidth");
            // Position is restored only together with size, and only when both saved height and
            // width are positive. A saved left or top alone is ignored.
            if (_FormHeight > 0 && _FormWidth > 0)
            {
              
                this.Left = _FormLeft;
                this.Top = _FormTop;

                this.Height = _FormHeight;
                this.Width = _FormWidth;
            }

            // Each width is looked up under "Kar_Work" plus the column name and applied only if it
            // is positive.
            int Per_Bim_Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkPer_Bim");
            int Per_LName_Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkPer_LName");
            int Per_FName_Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkPer_FName");
            int Wor_Days_Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkWor_Days");
            int Wor_Wage_Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkWor_Wage");
            int Wor_TotW_Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkWor_TotW");
            int Job_Code_Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkJob_Code");
            int Job_Desc_Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Kar_WorkJob_Desc");

            if (Per_Bim_Width > 0)
            {
                dataGridView1.Columns["Per_Bim"].Width = Per_Bim_Width;
            }

            if (Per_LName_Width > 0)
            {
                dataGridView1.Columns["Per_LName"].Width = Per_LName_Width;
            }

            if (Per_FName_Width > 0)
            {
                dataGridView1.Columns["Per_FName"].Width = Per_FName_Width;
            }

            if (Wor_Days_Width > 0)
            {
                dataGridView1.Columns["Wor_Days"].Width = Wor_Days_Width;
            }

            if (Wor_Wage_Width > 0)
            {
                dataGridView1.Columns["Wor_Wage"].Width = Wor_Wage_Width;
            }

            if (Wor_TotW_Width > 0)
            {
                dataGridView1.Columns["Wor_TotW"].Width = Wor_TotW_Width;
            }

            if (Job_Code_Width > 0)
            {
                dataGridView1.Columns["Job_Code"].Width = Job_Code_Width;
            }
            if (Job_Desc_Width > 0)
            {
                dataGridView1.Columns["Job_Desc"].Width = Job_Desc_Width;
            }

          
          
        }


        
        /// <summary>
        /// Opens the entry dialog for a new work row, then rebinds the grid and sets uiButton1 from
        /// the new row count.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Sequence number proposed for the new row: the current row count plus one. For
            // example, 5 rows give 6. It is passed with the month ID to Kar_WorkForm.
            int mynewID = this.dataGridView1.RowCount + 1; 
            Kar_WorkForm frm = new Kar_WorkForm(myID, mynewID);
            frm.ShowDialog();
            dataGridView1.DataSource = m_Kar_WorkDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }
        /// <summary>
        /// A click on the header row has RowIndex -1, so it is ignored here and left to the sort
        /// handler.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                Edit();
            }
        }
        /// <summary>
        /// A work row is identified by the pair (ID, Per_ID). Edit re-reads that pair from the
        /// database so the dialog works on current data, not on the grid copy.
        /// </summary>
        private void Edit()
        {
            long ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["ID"].Value);
            long Per_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["Per_ID"].Value);
            Kar_WorkDATA my = m_Kar_WorkDA.GetById(ID, Per_ID);
            // A null result means the row no longer exists. The user is told, the grid is rebound
            // so the stale row disappears, and no dialog opens.
            if (my == null)
            {
                MsgBox.ShowMessage(0, "ریز کارکرد بیمه شده مذکور توسط کاربر دیگری حذف شده است ", "خطای شبکه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                dataGridView1.DataSource = m_Kar_WorkDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                return;
            }
            Kar_WorkForm frm = new Kar_WorkForm(my);
            frm.ShowDialog();
            dataGridView1.DataSource = m_Kar_WorkDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

        }
        /// <summary>
        /// Both the toolbar button and a double-click end up in Edit. Each checks for a current row
        /// first, because Edit reads cells of CurrentRow.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }

        /// <summary>
        /// Deletes the selected work row after a confirm dialog. It re-reads the row by (ID,
        /// Per_ID) first, so a row that was already removed only triggers a message and a refresh.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["ID"].Value);
                long Per_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["Per_ID"].Value);
                if (MsgBox.ShowMessage(0, "آیا ریز کارکرد بیمه شده مذکور حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    Kar_WorkDATA my = m_Kar_WorkDA.GetById(ID, Per_ID);
                    if (my == null)
                    {
                        MsgBox.ShowMessage(0, "ریز کارکرد بیمه شده مذکور توسط کاربر دیگری حذف شده است ", "خطای شبکه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        dataGridView1.DataSource = m_Kar_WorkDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    // After the delete, Kar_Work is queried for any remaining row with the same
                    // month ID. When none is left, the month record's LType flag is set to false
                    // through Kar_MonDA.
                    m_Kar_WorkDA.Delete(my);

                    IList<Kar_WorkDTO> myList = m_Kar_WorkDA.FindDTO(" WHERE ID=" + ID);
                    if (myList.Count == 0)
                    {
                        m_Kar_MonDA.Update_Mon_LType(ID, false);
                    }
                    dataGridView1.DataSource = m_Kar_WorkDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }
        /// <summary>
        /// Builds the monthly list report for the selected row's month ID and opens it in a preview
        /// dialog. The data set gets one month header row, one employer row, all work rows of the
        /// month, and one person row per work row.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
           
            if (dataGridView1.CurrentRow != null)
            {
                long ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["ID"].Value);
                
                // The month record is loaded by ID alone, because Kar_Mon is keyed on the same ID
                // that Kar_Work rows share (see the join below).
                Kar_MonDATA m_Kar_MonDATA = m_Kar_MonDA.GetById(ID);
                if (m_Kar_MonDATA == null)
                {
                    MessageBox.Show("لیست مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Kar_MonDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                DataBaseDA m_DataBaseDA = new DataBaseDA();
                ListeMahaneh_DataSet m_ListeMahaneh_DataSet = new ListeMahaneh_DataSet();
                DataRow row;
                // The header table ListeMahanehDT receives exactly one row, copied from the month
                // record's year, month, sequence and insurance fields.
                row = m_ListeMahaneh_DataSet.Tables["ListeMahanehDT"].NewRow();
                row["ID"] = ID;
                row["Mon_YY"] = m_Kar_MonDATA.Mon_YY;
                row["Mon_MM"] = m_Kar_MonDATA.Mon_MM;
                row["Mon_Kar_ID"] = m_Kar_MonDATA.Mon_Kar_ID;
                row["Mon_Seq"] = m_Kar_MonDATA.Mon_Seq;
                row["MonPym"] = m_Kar_MonDATA.MonPym;
                row["Mon_BimF"] = m_Kar_MonDATA.Mon_BimF;
                row["Mon_BimB"] = m_Kar_MonDATA.Mon_BimB;
                m_ListeMahaneh_DataSet.Tables["ListeMahanehDT"].Rows.Add(row);


                // The employer details come from the month record's TheKar_Spec and go into a
                // single Kar_SpecDT row.
                row = m_ListeMahaneh_DataSet.Tables["Kar_SpecDT"].NewRow();
                row["Kar_ID"] = m_Kar_MonDATA.TheKar_Spec.Kar_ID;
                row["Kar_Code"] = m_Kar_MonDATA.TheKar_Spec.Kar_Code;
                row["Kar_Name"] = m_Kar_MonDATA.TheKar_Spec.Kar_Name;
                row["Kar_Mang"] = m_Kar_MonDATA.TheKar_Spec.Kar_Mang;
                row["Kar_Adrs"] = m_Kar_MonDATA.TheKar_Spec.Kar_Adrs;
                m_ListeMahaneh_DataSet.Tables["Kar_SpecDT"].Rows.Add(row);




           

                SqlConnection con = new SqlConnection();
                con.ConnectionString = SplashForm.ConStr;
                SqlCommand cmd = new SqlCommand();


                // The report column Wor_RMaz_Wor_TotE is the sum of the two columns. The CASE
                // expressions turn the HasWor_SDate and HasWor_EDate flags into the strings '1' or
                // '0' in Wor_SDate and Wor_EDate, while the raw dates travel in the *Value
                // columns.
                cmd.CommandText = "SELECT     dbo.Kar_Work.ID, dbo.Kar_Work.Per_ID, dbo.Kar_Work.Wor_Days, " +
                                  " dbo.Kar_Work.Wor_Wage, dbo.Kar_Work.Wor_TotW, dbo.Kar_Work.Wor_RMaz + dbo.Kar_Work.Wor_TotE AS Wor_RMaz_Wor_TotE, " +
                                  " dbo.Kar_Work.Wor_TotM, dbo.Kar_Work.Wor_TotH, dbo.Kar_Work.Wor_BimK, " + 
                                  " CASE WHEN dbo.Kar_Work.HasWor_SDate = 1 THEN '1' ELSE '0' END AS Wor_SDate, " + 
                                  " CASE WHEN dbo.Kar_Work.HasWor_EDate = 1 THEN '1' ELSE '0' END AS Wor_EDate, " +
                                  " dbo.Kar_Work.Wor_SDate AS Wor_SDateValue, dbo.Kar_Work.Wor_EDate AS Wor_EDateValue, " +
                                  " dbo.Tab_Job.Job_Desc " + 
                                  " FROM         dbo.Kar_Work INNER JOIN " +
                                  "    dbo.Kar_Mon ON dbo.Kar_Work.ID = dbo.Kar_Mon.ID INNER JOIN " +
                                  " dbo.Tab_Job ON dbo.Kar_Work.Job_Id = dbo.Tab_Job.Job_Id " +
                                  " WHERE     (dbo.Kar_Work.ID = " + ID + ")";


                cmd.CommandTimeout = 3600;
                con.Open();
                // The adapter is built from the command text and the connection. The SqlCommand
                // object only serves to hold that text and timeout between the two queries.
                SqlDataAdapter adp = new SqlDataAdapter(cmd.CommandText, con);
                adp.Fill(m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"]);
                con.Close();

                // For each work row, the flag columns are replaced in place by display text: a
                // Shamsi date from CommonDA.MiladiToShamsi when the flag is "1", otherwise an
                // empty string.
                for (int x = 0; x < m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows.Count; x++)
                {

                    string _Wor_SDate = m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[x]["Wor_SDate"].ToString();
                    // Wor_SDate holds "1" only when the CASE above found HasWor_SDate = 1. Only
                    // then is Wor_SDateValue converted, so a row without a start date never
                    // reaches the conversion.
                    if ( _Wor_SDate== "1")
                    {
                        DateTime _Wor_SDateValue = Convert.ToDateTime(m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[x]["Wor_SDateValue"].ToString());
                        m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[x]["Wor_SDate"] = m_CommonDA.MiladiToShamsi(_Wor_SDateValue);
                    }
                    else
                    {
                        m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[x]["Wor_SDate"] = "";
                    }


                    string _Wor_EDate = m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[x]["Wor_EDate"].ToString();
                    if (_Wor_EDate == "1")
                    {
                        DateTime _Wor_EDateValue = Convert.ToDateTime(m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[x]["Wor_EDateValue"].ToString());
                        m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[x]["Wor_EDate"] = m_CommonDA.MiladiToShamsi(_Wor_EDateValue);
                    }
                    else
                    {
                        m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[x]["Wor_EDate"] = "";
                    }


                    // The person and customer details are fetched with one query per work row and
                    // appended to Bim_SpecDT. If the same Per_ID appears in two work rows,
                    // Bim_SpecDT gets two matching rows.
                    long _Per_ID = Convert.ToInt64(m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows[x]["Per_ID"].ToString());
                    cmd.CommandText = "SELECT     dbo.Bim_Spec.Per_ID, dbo.Bim_Spec.Per_Bim, " + 
                                      " dbo.Customer.FullName AS LastName_FirstName, " +
                                      " dbo.Customer.NationCode, " +
                                       " dbo.Bim_Spec.Per_IdNo, dbo.Bim_Spec.Per_DName " + 
                                       " FROM         dbo.Bim_Spec INNER JOIN " +
                                      " dbo.Customer ON dbo.Bim_Spec.CustomerId = dbo.Customer.CustomerId " +
                                      " WHERE     (dbo.Bim_Spec.Per_ID = " + _Per_ID + ") ";


                    cmd.CommandTimeout = 3600;
                    con.Open();
                    adp = new SqlDataAdapter(cmd.CommandText, con);
                    adp.Fill(m_ListeMahaneh_DataSet.Tables["Bim_SpecDT"]);
                    con.Close();
                }
                
                // An empty work table only produces a notice. The preview still opens, with just
                // the header and employer rows.
                if (m_ListeMahaneh_DataSet.Tables["Kar_WorkDT"].Rows.Count == 0)
                {
                    MessageBox.Show("ریز کارکرد وارد نشده");
                }
              
                ListeMahnehPrintPreviewForm frm = new ListeMahnehPrintPreviewForm(m_ListeMahaneh_DataSet);
                frm.ShowDialog();
               
            }
        }
        /// <summary>
        /// Every header click flips the sort direction, even when a different column is clicked,
        /// and makes the clicked column the search and sort column.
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
            // ColumnSearch takes the grid column name, which is used unqualified in the SQL ORDER
            // BY and LIKE. So the grid column names must match column names that FindDTO's query
            // can resolve.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // When contain mode is active, the LIKE filter is rebuilt for the new column with
            // single quotes doubled. Example: myID 12, column Per_LName and text ab give " Where
            // (dbo.Kar_Work.ID=12) AND (Per_LName Like '%ab%') ".
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (dbo.Kar_Work.ID=" + myID + ") AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (dbo.Kar_Work.ID=" + myID + ") ";
            }
            dataGridView1.DataSource = m_Kar_WorkDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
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

        /// <summary>
        /// Incremental search: scans the rows from the top and selects and scrolls to the first one
        /// whose ColumnSearch cell text starts with the trimmed box text. It only moves the
        /// selection and never filters rows out.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int x = 0; x < dv.RowCount; x++)
            {
                if (dv.Rows[x].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[x].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = x;
                    return;
                }
            }
        }

        /// <summary>
        /// Up and Down move the selection one row in the grid while focus stays in the search box,
        /// and stop at the first and last row. Return forwards an Enter press to uiButton1 when it
        /// is visible.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is marked handled before it is inspected, for every key, not only the three
            // checked below.
            e.Handled = true;
            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode== System.Windows.Forms.Keys.Up )
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (uiButton1.Visible == true)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }

           
        }

        /// <summary>
        /// Loads the full record of the selected row into the public field my_Kar_WorkDATA, using
        /// the same (ID, Per_ID) pair that Edit uses.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long _ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ID"].Value);
                long Per_ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Per_ID"].Value); 
              
                my_Kar_WorkDATA = m_Kar_WorkDA.GetById(_ID, Per_ID);
             
                
            }
        
        }

        /// <summary>
        /// Switching back to start-with mode drops any LIKE filter, rebinds the whole month, and
        /// repeats the start-with jump when the box already has text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (dbo.Kar_Work.ID=" + myID + ") ";

                dataGridView1.DataSource = m_Kar_WorkDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int x = 0; x < dv.RowCount; x++)
                    {
                        if (dv.Rows[x].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[x].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = x;
                            return;
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Applies the contain filter on the current ColumnSearch column. An empty box leaves the
        /// current filter and the grid unchanged.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (dbo.Kar_Work.ID=" + myID + ") AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_Kar_WorkDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

      

        /// <summary>
        /// Every resize puts the splitter back at a fixed distance of 291 pixels.
        /// </summary>
        private void Kar_WorkList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves a column's width each time the user changes it. The key is "Kar_WorkList" plus the
        /// column name, stored for the current user.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_WorkList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Saves the form's position and size on close under the same keys that Load reads. This
        /// lets the next open restore them when height and width are positive.
        /// </summary>
        private void Kar_WorkList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_WorkFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_WorkFormTop", this.Location.Y);


            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_WorkFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Kar_WorkFormWidth", this.Width);
        }

        /// <summary>
        /// Disposes the designer components container when one exists, then lets the base form
        /// release its own resources.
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
        /// Adjusts the layout of the inherited list controls and attaches this class's handlers to
        /// their events, including Load, FormClosed and Resize. Without this wiring the search
        /// boxes, radio button, find button and uiButton1 would not react.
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
            this.panel1.Location = new System.Drawing.Point(0, 570);
            this.panel1.Size = new System.Drawing.Size(755, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(755, 511);
            this.splitContainer1.SplitterDistance = 286;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(452, 475);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(460, 507);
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
            // Kar_WorkList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 651);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "Kar_WorkList";
            this.Text = "Kar_WorkList";
            this.Load += new System.EventHandler(this.Kar_WorkList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Kar_WorkList_FormClosed);
            this.Resize += new System.EventHandler(this.Kar_WorkList_Resize);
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
        
    }
}
