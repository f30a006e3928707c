/*
 * Shows a per-user, sortable and searchable list of PaziraeeUnit records in a grid and opens the
 * dialogs that add, edit, print or drill into the selected record. Every grid load goes through
 * m_PaziraeeUnitDA.FindDTO with SQL text built from three shared fields: myWhereStr for the
 * filter, ColumnSearch for the order-by column, and _SortMode for the direction. Header clicks and
 * the search buttons rewrite these fields, and every later reload reuses them, so add, edit and
 * refresh keep the current filter and order. Column visibility and width, and the form's position
 * and size, are stored through m_SetupNetDA under keys per user and per column, read when the form
 * opens and written back as they change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using System.Data;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Lists
{
    public class PaziraeeUnitList : BaseList1
    {
        /// <summary>
        /// Selects what a double click on a data row does: true calls myEdit, false hands the Enter
        /// key to uiButton1.
        /// </summary>
        bool DoubleClickIsForEdit;
        /// <summary>
        /// Grid column name that is the ORDER BY column, the column that search filters test, and
        /// the column the start-with lookup scans; a header click changes it.
        /// </summary>
        string ColumnSearch = "PaziraeeUnitCode";
        /// <summary>
        /// Carries its own surrounding spaces so it can be appended straight after a column name,
        /// e.g. "PaziraeeUnitCode" + " ASC " gives "PaziraeeUnitCode ASC ".
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Starts with the always-true (1=1) so every search can append its condition with a
        /// leading AND, and resetting to this string removes any filter.
        /// </summary>
        string myWhereStr = " Where (1=1) ";
        SetupNetDA m_SetupNetDA;
        PaziraeeUnitDA m_PaziraeeUnitDA;
        CommonDA m_CommonDA;
        ToolStripMenuItem t1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Binds the grid before anything else, because the named columns used below exist only
        /// once the DTO list is the DataSource.
        /// </summary>
        public PaziraeeUnitList()
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_PaziraeeUnitDA = new PaziraeeUnitDA();
            m_CommonDA = new CommonDA();
            DoubleClickIsForEdit = true;//dobare kelic agar true ham baraye virayesh daxele

            this.Text = @"واحدهای پذیرایی";
            tabControl1.TabPages[0].Text = @"ليست واحدهای پذیرایی";
            // First load, no filter: " Where (1=1)  order by PaziraeeUnitCode ASC ".
            dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["PaziraeeUnitId"].Visible = false;
            dataGridView1.Columns["PaziraeeUnitCode"].HeaderText = "کد واحد";
            dataGridView1.Columns["UnitType"].HeaderText = "نوع واحد";
            dataGridView1.Columns["UnitName"].HeaderText = "نام واحد";
            dataGridView1.Columns["DegreeGroup"].HeaderText = "درجه گروه";
            dataGridView1.Columns["TasisDate"].HeaderText = "تاریخ تاسیس";
            dataGridView1.Columns["BahrebardariDate"].HeaderText = "تاریخ بهره برداری";
            dataGridView1.Columns["Malek"].HeaderText = @"نام مالک";
            dataGridView1.Columns["MalekMobile"].HeaderText = "موبایل مالک";
            dataGridView1.Columns["Modir"].HeaderText = "نام مدیر";
            dataGridView1.Columns["ModirMobile"].HeaderText = "موبایل مدیر";
            dataGridView1.Columns["Address"].HeaderText = "آدرس";
            dataGridView1.Columns["CodePosti"].HeaderText = "کد پستی";
            dataGridView1.Columns["Tel"].HeaderText = "تلفن ثابت";
            dataGridView1.Columns["Fax"].HeaderText = "نمابر";
            // Stored column settings for this user under the "ColPaziraeeUnitList" prefix; an
            // empty list means none were saved yet, and defaults are written.
            IList<ListColumnDTO> ListCol = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList");
            if (ListCol.Count == 0)
            {
                // Starts at index 1, so column 0 gets no menu item and cannot be toggled by the
                // user.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // UnitName cannot be unchecked: its item is disabled and always stored as
                    // shown, and a width of 100 is written only when the stored width is 0, so a
                    // saved width is kept.
                    if (t1.Name == "UnitName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList" + t1.Name, true);
                        int mywidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList"
                            + t1.Name);
                        if (mywidth == 0)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList" + t1.Name, 100);
                        }
                    }
                    // Every other listed column is stored as shown with width 100; here the grid
                    // columns keep the widths they got when bound.
                    if (t1.Name == "PaziraeeUnitCode" || t1.Name == "UnitType" || t1.Name == "DegreeGroup" || t1.Name == "TasisDate" || t1.Name == "BahrebardariDate" ||
                        t1.Name == "Malek" || t1.Name == "MalekMobile" || t1.Name == "Modir" || t1.Name == "ModirMobile" || t1.Name == "Address" ||
                        t1.Name == "CodePosti" || t1.Name == "Tel" || t1.Name == "Fax")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList" + t1.Name, 100);
                    }
                    // Each item is named after its grid column, so contextMenuStrip1_ItemClicked
                    // can use the item name directly as a column name and a key suffix.
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved settings exist: every column starts hidden and unchecked, and only a
                // matching saved entry makes it visible again, so a column without an entry stays
                // hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "UnitName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        // ListCol was read before this write, so the matching loop below still
                        // applies the value UnitName had when the form opened.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList" + t1.Name, true);
                        int mywidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList"
                            + t1.Name);
                        if (mywidth == 0)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList" + t1.Name, 100);
                        }
                    }
                    // Linear search by full key, e.g. column "Tel" matches the entry named
                    // "ColPaziraeeUnitListTel"; the first match wins.
                    for (int j = 0; j < ListCol.Count; j++)
                    {
                        if ("ColPaziraeeUnitList" + t1.Name == ListCol[j].Name)
                        {
                            t1.Checked = ListCol[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ListCol[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ListCol[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);

                }
            }
            // The menu is attached only after all items are added, so the right-click menu lists
            // every column from index 1 on.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = @"صعودی";
            else
                label_NoeSortValue.Text = @"نزولی";
        }
        private void PaziraeeUnitList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            panel1.Visible = false;

            // Window bounds saved by PaziraeeUnitList_FormClosed are restored only when both
            // stored height and width are positive; otherwise the designer size and position stay.
            int MyLocationX = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitListFormLeft");
            int MyLocationY = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitListFormTop");
            int MyHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitListFormHeight");
            int MyWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitListFormWidth");
            if (MyHeight > 0 && MyWidth > 0)
            {
                this.Left = MyLocationX;
                this.Top = MyLocationY;
                this.Height = MyHeight;
                this.Width = MyWidth;
            }

            // Only Sayer1 and Sayer2 are used here; they open the personnel and Nerkh lists for
            // the selected row, and the other three are hidden.
            ToolStripMenuItem_Sayer1.Text = @"مشخصات ریز پرسنل";
            ToolStripMenuItem_Sayer2.Text = @"نرخ مصوب";
            ToolStripMenuItem_Sayer3.Visible = false;
            ToolStripMenuItem_Sayer4.Visible = false;
            ToolStripMenuItem_Sayer5.Visible = false;
        }
        /// <summary>
        /// Flips the sort direction on every header click, even on a new column: after ascending on
        /// PaziraeeUnitCode, clicking UnitName sorts UnitName descending.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
                // The clicked column becomes the column for sorting and for all later searches.
                ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
                // With the Contain option on, the filter is rebuilt from textBox_Contain for the
                // new column; with it off, any filter is dropped.
                if (radioButton_Contain.Checked)
                {
                    // Malek, MalekMobile, Modir, ModirMobile and Address are grid names with no
                    // plain SQL column, so each maps to its joined or qualified column, e.g. Modir
                    // to CustomerModir.FullName.
                    if (ColumnSearch == "Malek")
                    {
                        myWhereStr = " Where (1=1) AND (CustomerMalek.FullName  Like '%" +
                        SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                    else if (ColumnSearch == "MalekMobile")
                    {
                        myWhereStr = " Where (1=1) AND (CustomerMalek.OfficeMobile  Like '%" +
                        SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                    else if (ColumnSearch == "Modir")
                    {
                        myWhereStr = " Where (1=1) AND (CustomerModir.FullName  Like '%" +
                        SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                    else if (ColumnSearch == "ModirMobile")
                    {
                        myWhereStr = " Where (1=1) AND (CustomerModir.OfficeMobile  Like '%" +
                        SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                    else if (ColumnSearch == "Address")
                    {
                        myWhereStr = " Where (1=1) AND (dbo.PaziraeeUnit.Address  Like '%" +
                        SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                    else
                    {
                        // Any other column is used in the SQL by its grid name, so a grid column
                        // name must also be a valid column in the FindDTO query.
                        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" +
                        SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                }
                else
                {
                    myWhereStr = " Where (1=1) ";
                }
            // Sort order uses the same name-to-SQL mapping as the filter above.
            if (ColumnSearch == "Malek")
            {
                dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " order by CustomerMalek.FullName " + _SortMode);

            }
            else if (ColumnSearch == "MalekMobile")
            {
                dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " Order By CustomerMalek.OfficeMobile " + _SortMode);

            }
            else if (ColumnSearch == "Modir")
            {
                dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " Order By CustomerModir.FullName " + _SortMode);

            }
            else if (ColumnSearch == "ModirMobile")
            {
                dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " Order By CustomerModir.OfficeMobile " + _SortMode);

            }
            else if (ColumnSearch == "Address")
            {
                dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " Order By dbo.PaziraeeUnit.Address " + _SortMode);

            }
            else
            {
                dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " Order By " + ColumnSearch + _SortMode);

            }
                if (_SortMode == " ASC ")
                    label_NoeSortValue.Text = @"صعودی";
                else
                    label_NoeSortValue.Text = @"نزولی";
                // Focus goes to the start-with box so the user can type a prefix against the new
                // column straight away.
                textBox_StartWith.Focus();
        }
        /// <summary>
        /// Picks columns by position, not name: whatever sits at indices 5 and 6 is shown through
        /// MiladiToShamsi, so reordering the DTO's properties changes which columns are converted;
        /// Convert.ToDateTime turns a null into DateTime.MinValue.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5 ||e.ColumnIndex == 6 )
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }
        /// <summary>
        /// Saves every column width change immediately under the same per-column key the
        /// constructor reads, so widths carry over to the next time the form opens.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Writes the keys that PaziraeeUnitList_Load reads back on the next open.
        /// </summary>
        private void PaziraeeUnitList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitListFormWidth", this.Width);
        }
        /// <summary>
        /// Inserts only when the dialog returns OK, then reloads with the current filter and sort
        /// so the new row appears in place.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            PaziraeeUnitForm frm = new PaziraeeUnitForm();
            if (frm.ShowDialog()==DialogResult.OK)
            {
                m_PaziraeeUnitDA.Insert(frm.my_PaziraeeUnitDATA);
                dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// myEdit reads CurrentRow without checking it, so this null check must come first.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                myEdit();
            }
        }
        /// <summary>
        /// Re-reads the record by id before editing, so a row deleted since the grid loaded gets a
        /// message and a refresh instead of opening an empty dialog.
        /// </summary>
        void myEdit()
        {
            int myid = 0;
            // Takes the key from the hidden PaziraeeUnitId column, which the grid still holds
            // while not visible.
            myid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaziraeeUnitId"].Value);
            PaziraeeUnitDATA my_PaziraeeUnitDATA = m_PaziraeeUnitDA.GetById(myid);
            if (my_PaziraeeUnitDATA == null)
            {
                MessageBox.Show(@"واحد پذیرایی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
            else
            {
                PaziraeeUnitForm frm = new PaziraeeUnitForm(my_PaziraeeUnitDATA);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int effectrow = 0;
                    // effectrow is filled by Update; a nonzero value shows the message about
                    // another user's change, and the grid is reloaded in both cases.
                    m_PaziraeeUnitDA.Update(frm.my_PaziraeeUnitDATA, out effectrow);
                    if (effectrow != 0)
                    {
                        MessageBox.Show(@"واحد پذیرایی مورد نظر توسط کاربر دیگری تغییر داده شده است "
                            + "\n" + @"لطفا فرم را بسته و جهت اصلاح واحد پذیرایی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }
        /// <summary>
        /// Builds a one-row PaziraeeUnit_DataSet from the freshly read record and passes it to
        /// PaziraeeUnitPreviewForm; this needs a selected row and a record that still exists.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int myid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaziraeeUnitId"].Value);
                PaziraeeUnitDATA my_PaziraeeUnitDATA = m_PaziraeeUnitDA.GetById(myid);
                if (my_PaziraeeUnitDATA == null)
                {
                    MessageBox.Show("واحد پذیرایی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    // Any failure while filling the row, such as a column name missing from
                    // PaziraeeUnitDT or a null TheMalek or TheModir, is shown as its message and
                    // nothing is previewed.
                    try
                    {
                        PaziraeeUnit_DataSet FormDataSet = new PaziraeeUnit_DataSet();
                        DataRow dr;
                        dr = FormDataSet.Tables["PaziraeeUnitDT"].NewRow();
                        dr["PaziraeeUnitId"] = my_PaziraeeUnitDATA.PaziraeeUnitId;
                        dr["PaziraeeUnitCode"] = my_PaziraeeUnitDATA.PaziraeeUnitCode;
                        dr["UnitType"] = my_PaziraeeUnitDATA.UnitType;
                        dr["UnitName"] = my_PaziraeeUnitDATA.UnitName;
                        dr["DegreeGroup"] = my_PaziraeeUnitDATA.DegreeGroup;
                        dr["TasisDate"] = my_PaziraeeUnitDATA.TasisDate;
                        dr["ModirName"] = my_PaziraeeUnitDATA.TheModir.FullName;
                        dr["BahrebardariDate"] = my_PaziraeeUnitDATA.BahrebardariDate;
                        dr["MalekName"] = my_PaziraeeUnitDATA.TheMalek.FullName;
                        dr["MalekMobile"] = my_PaziraeeUnitDATA.TheMalek.OfficeMobile;
                        dr["ModirName"] = my_PaziraeeUnitDATA.TheModir.FullName;
                        dr["ModirMobile"] = my_PaziraeeUnitDATA.TheModir.OfficeMobile;
                        dr["EducationPersonel"] = my_PaziraeeUnitDATA.EducationPersonel;
                        dr["FewBisavad"] = my_PaziraeeUnitDATA.FewBisavad;
                        dr["FewKamSavad"] = my_PaziraeeUnitDATA.FewKamSavad;
                        dr["FewDiplom"] = my_PaziraeeUnitDATA.FewDiplom;
                        dr["FewKardan"] = my_PaziraeeUnitDATA.FewKardan;
                        dr["FewKarshenas"] = my_PaziraeeUnitDATA.FewKarshenas;
                        dr["FewKarshenasArshad"] = my_PaziraeeUnitDATA.FewKarshenasArshad;
                        dr["FewDoctora"] = my_PaziraeeUnitDATA.FewDoctora;
                        dr["UnitZaminArea"] = my_PaziraeeUnitDATA.UnitZaminArea;
                        dr["UnitBanaArea"] = my_PaziraeeUnitDATA.UnitBanaArea;
                        dr["FewSalon"] = my_PaziraeeUnitDATA.FewSalon;
                        dr["FewMizSalon"] = my_PaziraeeUnitDATA.FewMizSalon;
                        dr["FewSandaliSalon"] = my_PaziraeeUnitDATA.FewSandaliSalon;
                        dr["FewRest"] = my_PaziraeeUnitDATA.FewRest;
                        dr["FewMizRest"] = my_PaziraeeUnitDATA.FewMizRest;
                        dr["FewSandaliRest"] = my_PaziraeeUnitDATA.FewSandaliRest;
                        dr["FewFastFood"] = my_PaziraeeUnitDATA.FewFastFood;
                        dr["FewMizFastFood"] = my_PaziraeeUnitDATA.FewMizFastFood;
                        dr["FewSandaliFastFood"] = my_PaziraeeUnitDATA.FewSandaliFastFood;
                        dr["FewCofeeShop"] = my_PaziraeeUnitDATA.FewCofeeShop;
                        dr["FewMizCofeeShop"] = my_PaziraeeUnitDATA.FewMizCofeeShop;
                        dr["FewSandaliCofeeShop"] = my_PaziraeeUnitDATA.FewSandaliCofeeShop;
                        dr["HammamKarkonan"] = my_PaziraeeUnitDATA.HammamKarkonan;
                        dr["ServiceBehdashtiOmomi"] = my_PaziraeeUnitDATA.ServiceBehdashtiOmomi;
                        dr["NamazKhaneh"] = my_PaziraeeUnitDATA.NamazKhaneh;
                        dr["Ashpazkhaneh"] = my_PaziraeeUnitDATA.Ashpazkhaneh;
                        dr["AbdarKhaneh"] = my_PaziraeeUnitDATA.AbdarKhaneh;
                        dr["SardKhaneh"] = my_PaziraeeUnitDATA.SardKhaneh;
                        dr["AnbarMavadGhazaee"] = my_PaziraeeUnitDATA.AnbarMavadGhazaee;
                        dr["LebasShooee"] = my_PaziraeeUnitDATA.LebasShooee;
                        dr["TajhizateImeni"] = my_PaziraeeUnitDATA.TajhizateImeni;
                        dr["SafarCartSystem"] = my_PaziraeeUnitDATA.SafarCartSystem;
                        dr["Rayaneh"] = my_PaziraeeUnitDATA.Rayaneh;
                        dr["Parking"] = my_PaziraeeUnitDATA.Parking;
                        dr["WebSite"] = my_PaziraeeUnitDATA.WebSite;
                        dr["Email"] = my_PaziraeeUnitDATA.Email;
                        dr["Internet"] = my_PaziraeeUnitDATA.Internet;
                        dr["CofeeNet"] = my_PaziraeeUnitDATA.CofeeNet;
                        dr["AberBank"] = my_PaziraeeUnitDATA.AberBank;
                        dr["Address"] = my_PaziraeeUnitDATA.Address;
                        dr["CodePosti"] = my_PaziraeeUnitDATA.CodePosti;
                        dr["Tel"] = my_PaziraeeUnitDATA.Tel;
                        dr["Fax"] = my_PaziraeeUnitDATA.Fax;
                        FormDataSet.Tables["PaziraeeUnitDT"].Rows.Add(dr);

                        PaziraeeUnitPreviewForm frm = new PaziraeeUnitPreviewForm(FormDataSet);
                        frm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// RowIndex -1 is the header row; double clicks there are ignored so header clicks only
        /// sort.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                // Within this class the field is only ever set to true, so double click opens
                // myEdit.
                if (DoubleClickIsForEdit)
                {
                    myEdit();
                }
                else
                {
                    // Selects uiButton1 and sends Enter through SendKeys, so the button acts as if
                    // pressed from the keyboard.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }
        /// <summary>
        /// Opens PaziraeeUnitPerosnelList for the selected unit's id; errors, including a bad id,
        /// are shown as a message.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                try
                {
                    int myid = 0;
                    myid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaziraeeUnitId"].Value);
                    PaziraeeUnitPerosnelList frm = new PaziraeeUnitPerosnelList(myid);
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Same pattern as Sayer1, opening PaziraeeUnitNerkhList for the selected id.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                try
                {
                    int myid = 0;
                    myid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaziraeeUnitId"].Value);
                    PaziraeeUnitNerkhList frm = new PaziraeeUnitNerkhList(myid);
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Resets the splitter to 291 on every resize, which also overrides the designer value of
        /// 322.
        /// </summary>
        private void PaziraeeUnitList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Item names equal grid column names, so each case flips the visibility of the column with
        /// the clicked item's name.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
           
            switch (e.ClickedItem.Name)
            {
                case "PaziraeeUnitCode":
                    dataGridView1.Columns["PaziraeeUnitCode"].Visible = !dataGridView1.Columns["PaziraeeUnitCode"].Visible;
                    break;

                case "UnitType":
                    dataGridView1.Columns["UnitType"].Visible = !dataGridView1.Columns["UnitType"].Visible;
                    break;

                case "UnitName":
                    dataGridView1.Columns["UnitName"].Visible = !dataGridView1.Columns["UnitName"].Visible;
                    break;
                    
                case "DegreeGroup":
                    dataGridView1.Columns["DegreeGroup"].Visible = !dataGridView1.Columns["DegreeGroup"].Visible;
                    break;
                case "TasisDate":
                    dataGridView1.Columns["TasisDate"].Visible = !dataGridView1.Columns["TasisDate"].Visible;
                    break;
                case "BahrebardariDate":
                    dataGridView1.Columns["BahrebardariDate"].Visible = !dataGridView1.Columns["BahrebardariDate"].Visible;
                    break;
                case "Malek":
                    dataGridView1.Columns["Malek"].Visible = !dataGridView1.Columns["Malek"].Visible;
                    break;
                case "MalekMobile":
                    dataGridView1.Columns["MalekMobile"].Visible = !dataGridView1.Columns["MalekMobile"].Visible;
                    break;
                case "Modir":
                    dataGridView1.Columns["Modir"].Visible = !dataGridView1.Columns["Modir"].Visible;
                    break;
                case "ModirMobile":
                    dataGridView1.Columns["ModirMobile"].Visible = !dataGridView1.Columns["ModirMobile"].Visible;
                    break;
                case "Address":
                    dataGridView1.Columns["Address"].Visible = !dataGridView1.Columns["Address"].Visible;
                    break;
                case "CodePosti":
                    dataGridView1.Columns["CodePosti"].Visible = !dataGridView1.Columns["CodePosti"].Visible;
                    break;
                case "Tel":
                    dataGridView1.Columns["Tel"].Visible = !dataGridView1.Columns["Tel"].Visible;
                    break;
                case "Fax":
                    dataGridView1.Columns["Fax"].Visible = !dataGridView1.Columns["Fax"].Visible;
                    break;
                case "FirstExist2":
                       dataGridView1.Columns["FirstExist2"].Visible = !dataGridView1.Columns["FirstExist2"].Visible;
                    break;    
            }
            // Stores the new visibility and current width under the column's key; this runs even
            // for a name with no case, writing the column's unchanged state.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        
        }
        /// <summary>
        /// Switching to start-with mode reloads with the current filter and sort, then moves to the
        /// first row in that order whose ColumnSearch text starts with the trimmed box text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // Matching uses string StartsWith on the cell text, e.g. "12" matches
                        // "123" and "12A" but not "312"; the break keeps the first match.
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith
                            (SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            // Scrolls the match to the top of the visible rows, not just selecting
                            // it.
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs on each keystroke against the rows already loaded; no query is run, so the current
        /// filter and sort decide which row matches first.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith
                    (SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
        /// <summary>
        /// An empty Contain box does nothing, leaving the previous filter and grid as they were.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch == "Malek")
                {
                    myWhereStr = " Where (1=1) AND (CustomerMalek.FullName  Like '%" +
                    SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else if (ColumnSearch == "MalekMobile")
                {
                    myWhereStr = " Where (1=1) AND (CustomerMalek.OfficeMobile  Like '%" +
                    SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else if (ColumnSearch == "Modir")
                {
                    myWhereStr = " Where (1=1) AND (CustomerModir.FullName  Like '%" +
                    SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else if (ColumnSearch == "ModirMobile")
                {
                    myWhereStr = " Where (1=1) AND (CustomerModir.OfficeMobile  Like '%" +
                    SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else if (ColumnSearch == "Address")
                {
                    myWhereStr = " Where (1=1) AND (dbo.PaziraeeUnit.Address  Like '%" +
                    SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else
                {
                    // LIKE '%text%' keeps rows whose column contains the text anywhere, e.g. "45"
                    // keeps "12345" and "4500".
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" +
                    SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                // The new filter stays in myWhereStr, so later reloads from add, edit or a header
                // click keep it until it is reset.
                dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }
        }
        /// <summary>
        /// Exact-match search: builds an equality filter from textBox_EqualTo in place of LIKE; an
        /// empty box leaves the filter unchanged.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                // Uses the same mapping to joined columns for Malek, MalekMobile, Modir and
                // ModirMobile as the LIKE search.
                if (ColumnSearch == "Malek")
                {
                    myWhereStr = " Where (1=1) AND (CustomerMalek.FullName  = '" +
                    SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                else if (ColumnSearch == "MalekMobile")
                {
                    myWhereStr = " Where (1=1) AND (CustomerMalek.OfficeMobile  = '" +
                    SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                else if (ColumnSearch == "Modir")
                {
                    myWhereStr = " Where (1=1) AND (CustomerModir.FullName  = '" +
                    SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                else if (ColumnSearch == "ModirMobile")
                {
                    myWhereStr = " Where (1=1) AND (CustomerModir.OfficeMobile  = '" +
                    SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                else
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" +
                    SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                }
                dataGridView1.DataSource = m_PaziraeeUnitDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }
        }
        /// <summary>
        /// Frees the designer container, which owns contextMenuStrip1, before the base form
        /// disposes.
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
        /// Sets sizes for controls inherited from BaseList1, creates contextMenuStrip1 with
        /// right-to-left layout, and wires the Load, FormClosed, Resize, search and menu handlers
        /// that the rest of the class relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.panel1.Location = new System.Drawing.Point(0, 572);
            this.panel1.Size = new System.Drawing.Size(851, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(851, 513);
            this.splitContainer1.SplitterDistance = 322;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(512, 477);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(520, 509);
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
            // button_BiyabEqual
            // 
            this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // PaziraeeUnitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 653);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PaziraeeUnitList";
            this.Text = "PaziraeeUnitList";
            this.Load += new System.EventHandler(this.PaziraeeUnitList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PaziraeeUnitList_FormClosed);
            this.Resize += new System.EventHandler(this.PaziraeeUnitList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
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
