/*
 * Shows rows from the UsersActions data source in a grid, filtered by a user picked from a combo
 * of active users and by a date. The constructor fills the combo, puts today's Shamsi date in all
 * five masked date boxes, enables only the Mosavi date box and button, and loads the grid with no
 * where clause. Each radio handler ties its own date boxes and button to its Checked state.
 * Validating handlers keep focus in a date box until its text passes. button_Mosavi_Click is the
 * one handler here that queries: it builds the where clause in the shared string fields and
 * reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace Telbelor.WinUI.Lists
{
    public partial class UsersActionsList : BaseList1
    {
    

        /// <summary>
        /// Column named after "order by" in every grid query.
        /// </summary>
        private string ColumnSearch = "UserActionId";

        /// <summary>
        /// Where-clause pieces, joined with " AND " in button_Mosavi_Click.
        /// </summary>
        string DateSqlDataGrid = "";
        string UserIdDataGrid = "";


        /// <summary>
        /// Sort direction, padded with spaces because it is appended straight after the column
        /// name. The check at 449 compares against this exact text, so both must change together.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Stays empty until the first search, so the constructor's query is only " order by
        /// UserActionId ASC " and the rows are not filtered by user or date.
        /// </summary>
        string WhereSqlDataGrid = "";
        public UsersActionsList()
        {
            InitializeComponent();
            this.Text = "گزارش کاربران";
            this.tabControl1.TabPages[0].Text = "لیست گزارشات";

            m_UsersActionsDA = new Telbelor.DA.UsersActionsDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_UserDA = new Telbelor.DA.UserDA();

            DataSet dataSetUser = new DataSet();
            // The combo binds to the table named "Users" in the returned DataSet, so the data
            // access call must return a table under that name.
            dataSetUser = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");

            this.comboBox_User.DataSource = dataSetUser.Tables["Users"];
            this.comboBox_User.DisplayMember = "UserName";
            this.comboBox_User.ValueMember = "UserId";
            // Clears only this local reference; the combo still holds the bound table through
            // DataSource.
            dataSetUser = null;

            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
            

            // Convert.ToInt32 turns a null SelectedValue into 0. For a user id of 7 the text is
            // "(dbo.UsersActions.UserId =7 )".
            UserIdDataGrid = "(dbo.UsersActions.UserId =" +
                Convert.ToInt32(this.comboBox_User.SelectedValue) + " )";


            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            // The CheckedChanged handler is already wired in InitializeComponent, so this runs
            // radioButton_Mosavi_CheckedChanged and enables the Mosavi box and button. The other
            // controls are disabled by hand below, because their handlers only run when their own
            // Checked state changes.
            this.radioButton_Mosavi.Checked = true;
            this.maskedEditBox_Kamtar.Enabled = false;
            this.button_Kamtar.Enabled = false;

            this.maskedEditBox_Bishtar.Enabled = false;
            this.button_Bishtar.Enabled = false;

            this.maskedEditBox_Mabayn1.Enabled = false;
            this.maskedEditBox_Mabayn2.Enabled = false;
            this.button_Mabayn.Enabled = false;

            // radioButton_Hame has no date box, so only its button is disabled.
            this.button_Hame.Enabled = false;

            dataGridView1.DataSource = m_UsersActionsDA.FindDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);
            // These names must match the columns returned by FindDTO. The name indexer gives null
            // for an unknown name, and setting a property on it then throws.
            dataGridView1.Columns["UserActionId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["UserName"].Visible = false;
            dataGridView1.Columns["Description"].HeaderText = "شرح عملیات";
            dataGridView1.Columns["ProcDate"].HeaderText = "تاریخ";
            dataGridView1.Columns["ProcTime"].HeaderText = "ساعت";
            // _SortMode is set only by its initializer, so this label always shows the ascending
            // text when the form is built.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            this.panel1.Visible = false;
        }

        private void UsersActionsList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            toolStrip1.Visible = false;
            // Shrinks the form by the height of the toolbar it has just hidden.
            this.Height -= toolStrip1.Height;
        }


        #region Action


  /// <summary>
  /// WinForms radio buttons in one container form a group. Checking one fires this handler on the
  /// old button and on the new one, so the old button's controls are disabled and the new one's are
  /// enabled.
  /// </summary>
  private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            // Each radio handler moves focus to textBox_StartWith.
            this.textBox_StartWith.Focus();
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            this.textBox_StartWith.Focus();
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            this.textBox_StartWith.Focus();
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            this.textBox_StartWith.Focus();
        }

        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// The length test runs first, requiring 10 characters, the length of the "0000/00/00"
        /// mask. Only then is ShamsiDateIsTrue asked. Setting e.Cancel keeps focus in the box until
        /// the date passes.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mosavi.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// Same two-step check as the Mosavi box, applied to the Kamtar box.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
            else
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Kamtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Kamtar.Select();
                    e.Cancel = true;
                }
        }

        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Bishtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Bishtar.Select();
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// Each end of the Mabayn range is checked on its own; nothing here compares the two dates.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn1.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                }
        }

        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn2.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    this.maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// Converts the entered Shamsi date to a Gregorian DateTime and then runs a new query. With
        /// user 7 and an eight-digit date D, the where clause becomes " where
        /// (dbo.UsersActions.UserId =7 ) AND  ( dbo.UsersActions.ProcDate='D') ", followed by "
        /// order by UserActionId ASC ".
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string TebdilTarikh = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            // Keeps only the text before the first space, which is the date part of the converted
            // DateTime written as yyyyMMdd in the invariant culture, whatever the machine's culture.
            string Tarikh = TebdilTarikh.Substring(0, TebdilTarikh.IndexOf(' '));
            // ProcDate is compared as a quoted yyyyMMdd string, so only rows stored in that same
            // form match.
            DateSqlDataGrid = " ( dbo.UsersActions.ProcDate='" + Tarikh + "') ";
            // The filter is on the user chosen in the combo when the button is clicked.
            UserIdDataGrid = "(dbo.UsersActions.UserId =" + Convert.ToInt32(this.comboBox_User.SelectedValue) + " )";
            // Replaces any earlier clause in full, so each search starts from a fresh filter.
            WhereSqlDataGrid = " where " + UserIdDataGrid + " AND " + DateSqlDataGrid;
            dataGridView1.DataSource = m_UsersActionsDA.FindDTO(WhereSqlDataGrid + " order by " + ColumnSearch + _SortMode);

        }


        #endregion
        /// <summary>
        /// Puts the splitter back at 291 on every resize, overriding the 300 set in
        /// InitializeComponent.
        /// </summary>
        private void UsersActionsList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

              

     
    }
}
