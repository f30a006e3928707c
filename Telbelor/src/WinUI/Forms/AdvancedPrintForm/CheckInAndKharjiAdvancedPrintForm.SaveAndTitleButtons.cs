/*
 * Saves, copies, renames and deletes named print layouts for the current user, and records which
 * layout is the default. Each handler branches on myCheckIn_Out to choose one of two setting
 * groups, "CheckInAndKharjiSetting" or "CheckOutSetting", and otherwise runs the same steps for
 * both. A layout is the row-by-row content of gridEX_Table, read into AdvancedPrintSetupDATA
 * objects and sent to m_AdvancedPrintSetupDA; the filter rows of gridEX_Where go to
 * m_AdvancedPrintSetupSaveDetailDA. Saved layouts show as pages of tabControl1, whose Name or Text
 * carries the layout name and keys the update, rename and delete calls. When tabControl2 moves to
 * its settings page, its Selected handler rebuilds comboBox_TarhPrint from those pages and
 * restores the default that SelectionChangeCommitted stores through m_SetupNetDA.
 */
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class CheckInAndKharjiAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Overwrites the layout of the selected tab in place; no name prompt or name checks are
        /// involved, unlike Save As.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Stores the current grid as a new layout under a name typed by the user, then adds a tab
        /// for it; nothing is written if the dialog is cancelled or the name is rejected.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Both branches are identical apart from the setting-group string passed to the data
            // layer, so a change to one must be repeated in the other.
            if (myCheckIn_Out)
            {

                bool Exist = false;

                // Built without a title, so the dialog starts empty; the edit-title handler passes
                // the current tab text instead.
                AdvancedPrintSetupSaveasEditForm advancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();

                if (advancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
                {
                    // Only names already saved by this user in this setting group count as
                    // duplicates, so the same name can exist for another user or group.
                    IList<string> ListReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting");
                    for (int i = 0; i < ListReportName.Count; i++)
                    {

                        // "LastShow" and "tabPage_Default" are compared after Trim only, with no
                        // letter normalisation, and the method returns straight away without
                        // saving.
                        if (advancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || advancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        // Both sides are trimmed and the Arabic yeh (U+064A) is replaced by the
                        // Persian yeh (U+06CC), so two names that differ only in which yeh they
                        // use still count as duplicates.
                        if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == ListReportName[i].Trim().Replace('ي', 'ی'))
                        {
                            Exist = true;
                            break;
                        }
                    }

                    // The loop breaks on the first match, so Exist only records whether any stored
                    // name matched.
                    if (Exist)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }

                    // Rejects the two reserved Persian titles after the same trim and yeh
                    // normalisation used for duplicates; a rejected name shows a message but still
                    // falls through to the tab switch below.
                    if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> myTable = new List<AdvancedPrintSetupDATA>();

                        // Captures every grid row, hidden ones included; Namayesh travels as a
                        // flag on the row instead of rows being dropped.
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            // Moving the grid's current row is what makes the following GetValue
                            // calls read row i, so this must come before the reads.
                            gridEX_Table.Row = i;

                            AdvancedPrintSetupDATA myrow = new AdvancedPrintSetupDATA();

                            myrow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            myrow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            myrow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            // Convert turns a null cell into false, 0 or an empty string, but a
                            // DBNull or non-numeric cell value throws here.
                            myrow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            myrow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            myrow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            myrow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            myrow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            myrow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            myrow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            myrow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                            myTable.Add(myrow);
                        }

                        // The name is passed untrimmed, so surrounding spaces are stored although
                        // the checks above ignored them.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting", advancedPrintSetupSaveasEditForm._ReportName, myTable))
                        {
                            // The tab gets the name as both key and text, which is why later code
                            // can look up the layout through either SelectedTab.Name or
                            // SelectedTab.Text.
                            tabControl1.TabPages.Add(advancedPrintSetupSaveasEditForm._ReportName, advancedPrintSetupSaveasEditForm._ReportName);
                        }
                        else
                        {
                            MessageBox.Show("خطا در ذخیره");
                        }
                    }

                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }

                    // Switching tabControl2 to its settings page raises tabControl2_Selected when
                    // the page changes, which reloads the default-layout combo so a newly added
                    // tab appears in it.
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }

            else
            {
                // Same flow as above for the "CheckOutSetting" group.
                bool Exist = false;

                AdvancedPrintSetupSaveasEditForm advancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();

                if (advancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
                {
                    IList<string> ListReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckOutSetting");
                    for (int i = 0; i < ListReportName.Count; i++)
                    {

                        if (advancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || advancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == ListReportName[i].Trim().Replace('ي', 'ی'))
                        {
                            Exist = true;
                            break;
                        }
                    }

                    if (Exist)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }

                    if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> myTable = new List<AdvancedPrintSetupDATA>();

                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;

                            AdvancedPrintSetupDATA myrow = new AdvancedPrintSetupDATA();

                            myrow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            myrow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            myrow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            myrow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            myrow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            myrow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            myrow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            myrow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            myrow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            myrow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            myrow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                            myTable.Add(myrow);
                        }

                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", advancedPrintSetupSaveasEditForm._ReportName, myTable))
                        {
                            tabControl1.TabPages.Add(advancedPrintSetupSaveasEditForm._ReportName, advancedPrintSetupSaveasEditForm._ReportName);
                        }
                        else
                        {
                            MessageBox.Show("خطا در ذخیره");
                        }
                    }

                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }

                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
        }

        /// <summary>
        /// Renames the selected layout: the dialog opens with the current tab text, the new name
        /// goes through the same reserved-name and duplicate checks as Save As, then the stored
        /// record and the tab are renamed.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            if (myCheckIn_Out)
            {
                bool Exist = false;
                // SelectedTab is used without a null check, so at least one tab must be selected
                // in tabControl1.
                AdvancedPrintSetupSaveasEditForm advancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

                if (advancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
                {
                    // The current name is in this list too, so resubmitting the unchanged name is
                    // reported as a duplicate.
                    IList<string> ListReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting");

                    for (int i = 0; i < ListReportName.Count; i++)
                    {
                        if (advancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || advancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == ListReportName[i].Trim().Replace('ي', 'ی'))
                        {
                            Exist = true;
                            break;
                        }
                    }

                    if (Exist)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }

                    if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The old name is taken from the tab's Name, the key given when the tab
                        // was added, before the tab itself is renamed.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting", tabControl1.SelectedTab.Name, advancedPrintSetupSaveasEditForm._ReportName);

                        // Name is changed first; on the next line SelectedTab.Name already returns
                        // the new name, and the lookup still finds this same selected tab, whose
                        // Text is then updated.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = advancedPrintSetupSaveasEditForm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = advancedPrintSetupSaveasEditForm._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }

                    // Moving to the settings page rebuilds the combo, so the renamed title
                    // replaces the old one there.
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
            else
            {
                bool Exist = false;
                AdvancedPrintSetupSaveasEditForm advancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

                if (advancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
                {
                    IList<string> ListReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckOutSetting");

                    for (int i = 0; i < ListReportName.Count; i++)
                    {
                        if (advancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || advancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == ListReportName[i].Trim().Replace('ي', 'ی'))
                        {
                            Exist = true;
                            break;
                        }
                    }

                    if (Exist)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }

                    if (advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && advancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", tabControl1.SelectedTab.Name, advancedPrintSetupSaveasEditForm._ReportName);

                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = advancedPrintSetupSaveasEditForm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = advancedPrintSetupSaveasEditForm._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }

                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }

        }

        /// <summary>
        /// Deletes the selected layout after a Yes/No confirmation, removing both the stored record
        /// and its tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (myCheckIn_Out)
            {
                if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The record is found by the tab's Name, so a tab whose Name differs from the
                    // stored report name would not be matched.
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting", tabControl1.SelectedTab.Name);

                    // The tab is removed after the delete call, whose result is not checked, so
                    // the tab disappears even if nothing was deleted.
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);

                    // Refreshes the combo so the deleted title no longer appears among the default
                    // choices.
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
            else
            {
                if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", tabControl1.SelectedTab.Name);

                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);

                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
        }

        /// <summary>
        /// Stores the picked layout title as this user's default for the active setting group;
        /// tabControl2_Selected reads the same key back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (myCheckIn_Out)
            {
                // SelectionChangeCommitted fires on user choice, not when code sets SelectedIndex
                // or Text, so the reload in tabControl2_Selected does not write the setting back.
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiRepDefaultName", comboBox_TarhPrint.Text);
            }
            else
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "CheckOutRepDefaultName", comboBox_TarhPrint.Text);
            }

        }

        /// <summary>
        /// Rebuilds the default-layout combo from tabControl1's page titles every time a
        /// tabControl2 page is selected, then selects the stored default.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            if (myCheckIn_Out)
            {
                // Items mirror tabControl1's pages in order, so combo index i matches tab page i.
                comboBox_TarhPrint.Items.Clear();
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                }

                // Index 0 is set before the lookup so there is a selection even when nothing is
                // stored; with no tab pages at all this assignment throws.
                comboBox_TarhPrint.SelectedIndex = 0;

                // Returns the title saved by comboBox_TarhPrint_SelectionChangeCommitted for this
                // user and setting group.
                string RepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiRepDefaultName");

                // An empty stored value means no default has been chosen, so the first tab's title
                // stays selected.
                if (RepName == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {
                    // The reserved Persian title is matched after trim and yeh normalisation and
                    // mapped to index 1, the second tab page, instead of being matched by text.
                    if (RepName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        comboBox_TarhPrint.SelectedIndex = 1;
                    }
                    else
                    {
                        // Any other name is put into the combo by text; a name matching no current
                        // tab does not select a layout entry.
                        comboBox_TarhPrint.Text = RepName;
                    }
                }
            }
            else
            {
                comboBox_TarhPrint.Items.Clear();
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                }

                comboBox_TarhPrint.SelectedIndex = 0;

                string RepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CheckOutRepDefaultName");

                if (RepName == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {
                    if (RepName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        comboBox_TarhPrint.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox_TarhPrint.Text = RepName;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the selected layout's grid rows and the filter rows of gridEX_Where for the active
        /// setting group; called from the Save button.
        /// </summary>
        private void SavemyTable()
        {
            //MyTable

            IList<AdvancedPrintSetupDATA> myTable = new List<AdvancedPrintSetupDATA>();

            // Reads every row of gridEX_Table in the same way as Save As, moving the current row
            // before each set of GetValue calls.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                AdvancedPrintSetupDATA myrow = new AdvancedPrintSetupDATA();

                myrow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myrow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myrow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myrow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myrow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myrow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myrow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myrow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myrow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myrow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myrow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myTable.Add(myrow);
            }

            //MyTbl2

            IList<AdvancedPrintSetupSaveDetailDATA> myTbl2 = new List<AdvancedPrintSetupSaveDetailDATA>();

            // Builds the filter list; only rows that pass the check below are stored.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;

                AdvancedPrintSetupSaveDetailDATA myrow = new AdvancedPrintSetupSaveDetailDATA();

                // A filter row is kept only when its field, condition, value and text cells all
                // show non-empty text, so half-filled rows are dropped silently.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" && gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    myrow.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    myrow.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                    myrow.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                    myrow.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                    // IdValue is copied but not part of the check above, so it may be empty on a
                    // stored filter row.
                    myrow.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));

                    myTbl2.Add(myrow);
                }
            }

            //Save

            if (myCheckIn_Out)
            {
                // The layout is found by the tab's Text, unlike rename and delete, which use Name;
                // both are equal for tabs added by Save As.
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting", tabControl1.SelectedTab.Text, myTable);

                // Filter rows are inserted under the user and setting group only, with no layout
                // name, so they are not tied to the selected tab.
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting", myTbl2);
            }
            else
            {
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", tabControl1.SelectedTab.Text, myTable);

                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", myTbl2);
            }
        }
    }
}
