/*
 * Handles the events of the print-setup form that manage saved column layouts: each layout is a
 * tab in tabControl1, and selecting one loads its rows into gridEX_Table, either built in code or
 * read back through m_AdvancedPrintSetupDA. Save, save-as, rename and delete read the grid or the
 * selected tab and write to the store under the current user id. They use one of two setting
 * groups, chosen by TypeofReport: "SarfaslRoozSetting" when it is 0 and "SarfaslSetting"
 * otherwise. Save-as and rename share one name check, comparing trimmed names after mapping Arabic
 * yeh to Persian yeh. Selecting a tab in tabControl2 rebuilds comboBox_TarhPrint from the layout
 * tabs and preselects the stored default, and a user choice in that combo saves a new default. A
 * separate handler edits and stores the font and colour of the title description text.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Janus.Windows.UI.Tab;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class Sarfasl1AdvancedPrintForm : BaseAdvanced
    {
        private void textBox_SarfaslCode_TextChanged(object sender, EventArgs e)
        {

            // Only clears the error; blank or whitespace-only text leaves any error already set by
            // other code in place, since Trim turns "  " into "".
            if (textBox_SarfaslCode.Text.Trim() != "")
            {
                // Setting an empty message removes the error icon from the text box.
                errorProvider1.SetError(textBox_SarfaslCode, "");

            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Despite the handler's name, the test is on radioButton_RoozHesabKolOneDay. When that
        /// button is checked, the day-by-account, description and merge options are disabled, and
        /// the document id, zero carry-over and hide debit/credit options stay enabled.
        /// </summary>
        private void radioButton_RoozHesabKol_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_RoozHesabKolOneDay.Checked == true)
            {
                checkBox_RoozBaHesabKol.Enabled = false;
                checkBox_RoozBaSharh.Enabled = false;
                checkBox_ShowSanadId.Enabled = true;
                checkBox_Edgham.Enabled = false;
                checkBox_ManghoolZero.Enabled = true;
                checkBox_NoShowBedBes.Enabled = true;

            }
        }

        /// <summary>
        /// Plain mode re-enables all six options, undoing what the two other radio handlers
        /// disabled. Nothing happens on the unchecking event, so only the newly checked button's
        /// handler changes the state.
        /// </summary>
        private void radioButton_RoozMamoli_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_RoozMamoli.Checked == true)
            {
                checkBox_RoozBaHesabKol.Enabled = true;
                checkBox_RoozBaSharh.Enabled = true;
                checkBox_ShowSanadId.Enabled = true;
                checkBox_Edgham.Enabled = true;
                checkBox_ManghoolZero.Enabled = true;
                checkBox_NoShowBedBes.Enabled = true;
            }

        }

        /// <summary>
        /// The one-row mode gives the same enable pattern as the one-day mode: three options are
        /// disabled and three are kept.
        /// </summary>
        private void radioButton_RoozHesabKolOneRow_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_RoozHesabKolOneRow.Checked == true)
            {
                checkBox_RoozBaHesabKol.Enabled = false;
                checkBox_RoozBaSharh.Enabled = false;
                checkBox_ShowSanadId.Enabled = true;
                checkBox_Edgham.Enabled = false;
                checkBox_ManghoolZero.Enabled = true;
                checkBox_NoShowBedBes.Enabled = true;

            }
        }

        /// <summary>
        /// Overwrites the layout of the selected tab with the current grid contents; see
        /// SavemyTable.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Collects a new name in a dialog, checks it against the user's saved layout names and the
        /// reserved names, then stores the grid's rows under that name and adds a tab for it. Both
        /// TypeofReport branches run the same steps and differ only in the setting group. A
        /// cancelled dialog does nothing. myIsExist is shared by the check loop and the test after
        /// it.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool myIsExist = false;
            AdvancedPrintSetupSaveasEditForm myfrm = new AdvancedPrintSetupSaveasEditForm();
            if (myfrm.ShowDialog() == DialogResult.OK)
            {
                if (TypeofReport == 0)
                {
                    // The list holds only the names saved for this user in the day-report group,
                    // so an equal name in the other group does not count as a duplicate.
                    IList<String> myNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SarfaslRoozSetting");
                    for (int i = 0; i < myNames.Count; i++)
                    {
                        // "LastShow" and "tabPage_Default" are the Name keys of the two built-in
                        // tabs that tabControl1_Selected handles on its own. A layout saved under
                        // either name would be routed to that built-in handling and not loaded
                        // from the store.
                        if (myfrm._ReportName.Trim() == "LastShow" || myfrm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        // Both sides are trimmed and have Arabic yeh (U+064A) replaced by Persian
                        // yeh (U+06CC). So "گزارشي" and "گزارشی" count as the same name, and so do
                        // "A " and "A".
                        if ((myfrm._ReportName.Trim()).Replace('ي', 'ی') == (myNames[i].Trim()).Replace('ي', 'ی'))
                        {
                            myIsExist = true;
                            break;
                        }
                    }
                    // A duplicate ends the handler before anything is written, and tabControl2
                    // keeps its current tab.
                    if (myIsExist == true)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    else
                    {
                        // The name is also compared, after the same normalising, against the two
                        // Persian display titles of the built-in tabs, so a user cannot take the
                        // label of the default or last-shown layout.
                        if ((myfrm._ReportName.Trim()).Replace('ي', 'ی') != "آخرین نمایش" && (myfrm._ReportName.Trim()).Replace('ي', 'ی') != "پیش فرض")
                        {
                            IList<AdvancedPrintSetupDATA> myMyAdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();

                            // The grid is walked by moving its current row. GetValue reads from
                            // the row set just before it, so the two lines must stay in this
                            // order. Each row becomes one AdvancedPrintSetupDATA, and the list
                            // keeps the grid's row order.
                            for (int i = 0; i < gridEX_Table.RowCount; i++)
                            {
                                gridEX_Table.Row = i;
                                AdvancedPrintSetupDATA myitem = new AdvancedPrintSetupDATA();
                                // Convert.ToString gives "" for null, and Convert.ToInt32 and
                                // Convert.ToBoolean give 0 and false. A DBNull cell makes the
                                // numeric and boolean conversions throw InvalidCastException.
                                myitem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                                myitem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                                myitem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                                myitem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                                myitem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                                myitem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                                myitem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                                myitem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                                myitem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                                myitem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                                myitem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                                myMyAdvancedPrintSetupDATA.Add(myitem);
                            }
                            // A tab page is added only when Insert reports success. The name is
                            // used as both the page key and its caption, which keeps Name and Text
                            // equal, and the rename, delete and load handlers depend on that.
                            if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "SarfaslRoozSetting", myfrm._ReportName, myMyAdvancedPrintSetupDATA) == true)
                            {
                                tabControl1.TabPages.Add(myfrm._ReportName, myfrm._ReportName);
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
                    }
                    // Runs after a save attempt, whether it worked or not. If this changes
                    // tabControl2's selection, tabControl2_Selected fires and refills
                    // comboBox_TarhPrint, which then includes the new tab.
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
                else
                {
                    // Same flow as the branch above, for the "SarfaslSetting" group.
                    IList<String> myNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SarfaslSetting");
                    for (int i = 0; i < myNames.Count; i++)
                    {
                        if (myfrm._ReportName.Trim() == "LastShow" || myfrm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        if ((myfrm._ReportName.Trim()).Replace('ي', 'ی') == (myNames[i].Trim()).Replace('ي', 'ی'))
                        {
                            myIsExist = true;
                            break;
                        }
                    }
                    if (myIsExist == true)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    else
                    {
                        if ((myfrm._ReportName.Trim()).Replace('ي', 'ی') != "آخرین نمایش" && (myfrm._ReportName.Trim()).Replace('ي', 'ی') != "پیش فرض")
                        {
                            IList<AdvancedPrintSetupDATA> myMyAdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();

                            for (int i = 0; i < gridEX_Table.RowCount; i++)
                            {
                                gridEX_Table.Row = i;
                                AdvancedPrintSetupDATA myitem = new AdvancedPrintSetupDATA();
                                myitem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                                myitem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                                myitem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                                myitem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                                myitem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                                myitem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                                myitem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                                myitem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                                myitem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                                myitem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                                myitem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                                myMyAdvancedPrintSetupDATA.Add(myitem);
                            }
                            // On success the new tab gets the entered name as both key and
                            // caption, as in the other branch.
                            if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "SarfaslSetting", myfrm._ReportName, myMyAdvancedPrintSetupDATA) == true)
                            {
                                tabControl1.TabPages.Add(myfrm._ReportName, myfrm._ReportName);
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
                    }
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                }
            }
        }

        /// <summary>
        /// Renames the selected layout. The dialog opens with the current caption, and the new name
        /// goes through the same duplicate and reserved-name checks as save-as. It then updates the
        /// store and the tab page, in that order.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool myIsExist = false;
            // SelectedTab is dereferenced here, so the handler needs a selected tab in
            // tabControl1.
            AdvancedPrintSetupSaveasEditForm myfrm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myfrm.ShowDialog() == DialogResult.OK)
            {
                if (TypeofReport == 0)
                {
                    // Entering the unchanged name fails as a duplicate, because the current name
                    // is in this list too.
                    IList<String> myNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SarfaslRoozSetting");
                    for (int i = 0; i < myNames.Count; i++)
                    {
                        if (myfrm._ReportName.Trim() == "LastShow" || myfrm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        if ((myfrm._ReportName.Trim()).Replace('ي', 'ی') == (myNames[i].Trim()).Replace('ي', 'ی'))
                        {
                            myIsExist = true;
                            break;
                        }
                    }
                    if (myIsExist == true)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    else
                    {
                        if ((myfrm._ReportName.Trim()).Replace('ي', 'ی') != "آخرین نمایش" && (myfrm._ReportName.Trim()).Replace('ي', 'ی') != "پیش فرض")
                        {
                            // The old key is the tab's Name, not its caption; save-as keeps the
                            // two equal. The return value of UpdateNameOfReport is not checked, so
                            // the tab is renamed even if the store update did not happen.
                            m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "SarfaslRoozSetting", tabControl1.SelectedTab.Name, myfrm._ReportName);
                            // After Name changes, SelectedTab.Name on the next line already
                            // returns the new name, so the lookup there still finds this same page
                            // and updates its caption.
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myfrm._ReportName;
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myfrm._ReportName;
                        }
                        else
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        }
                    }
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                }
                else
                {
                    // Rename for the "SarfaslSetting" group, with the same checks and update order
                    // as the day-report branch.
                    IList<String> myNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SarfaslSetting");
                    for (int i = 0; i < myNames.Count; i++)
                    {
                        if (myfrm._ReportName.Trim() == "LastShow" || myfrm._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        if ((myfrm._ReportName.Trim()).Replace('ي', 'ی') == (myNames[i].Trim()).Replace('ي', 'ی'))
                        {
                            myIsExist = true;
                            break;
                        }
                    }
                    if (myIsExist == true)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    else
                    {
                        if ((myfrm._ReportName.Trim()).Replace('ي', 'ی') != "آخرین نمایش" && (myfrm._ReportName.Trim()).Replace('ي', 'ی') != "پیش فرض")
                        {
                            // Passes the old Name key and the new name, then renames the page's
                            // Name before its Text, as above.
                            m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "SarfaslSetting", tabControl1.SelectedTab.Name, myfrm._ReportName);
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myfrm._ReportName;
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myfrm._ReportName;
                        }
                        else
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        }
                    }
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];


                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected layout from the store and its tab from
        /// tabControl1. Answering No leaves both unchanged.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (TypeofReport == 0)
                {
                    // Deletion is keyed by the tab's Name. The tab is removed whatever Delete
                    // returns.
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "SarfaslRoozSetting", tabControl1.SelectedTab.Name);
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                    // Moves tabControl2 to the settings page, so the print-design combo is rebuilt
                    // without the removed tab when the selection changes.
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
                else
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "SarfaslSetting", tabControl1.SelectedTab.Name);
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                }
            }
        }

        /// <summary>
        /// Stores the chosen layout caption as the user's default for this report type.
        /// SelectionChangeCommitted is raised only by user selection, so the programmatic
        /// SelectedIndex and Text changes in tabControl2_Selected do not write a default back here.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {

            if (TypeofReport == 0)
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SarfaslRoozRepDefaultName", comboBox_TarhPrint.Text);
            }
            else
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SarfaslRepDefaultName", comboBox_TarhPrint.Text);
            }




        }

        /// <summary>
        /// Rebuilds comboBox_TarhPrint with every tab caption of tabControl1 in tab order, then
        /// preselects the stored default. Index 0 is used when no default is stored. Index 1, the
        /// second tab, is used when the stored value is the last-shown title after yeh normalising.
        /// Otherwise the stored text is assigned to the combo.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            if (TypeofReport == 0)
            {
                comboBox_TarhPrint.Items.Clear();
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                }
                // Selecting index 0 needs at least one tab in tabControl1; with an empty combo
                // this setter throws ArgumentOutOfRangeException.
                comboBox_TarhPrint.SelectedIndex = 0;

                // An empty string means no default has been stored for this user and report type.
                string myDefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SarfaslRoozRepDefaultName");
                if (myDefaultReportName == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else if ((myDefaultReportName.Trim()).Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    // Assigning Text selects the item whose text matches the stored name.
                    comboBox_TarhPrint.Text = myDefaultReportName;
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
                // The default key for this report type is "SarfaslRepDefaultName", the one written
                // by comboBox_TarhPrint_SelectionChangeCommitted in its non-zero branch.
                String TextValue = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SarfaslRepDefaultName");
                if (TextValue == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else if ((TextValue.Trim()).Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = TextValue;
                }
            }

        }


        /// <summary>
        /// Builds the layout list from the grid rows, using the same field mapping as save-as, and
        /// overwrites the stored layout of the selected tab. Unlike rename and delete, the layout
        /// is looked up by the tab's Text. Save-as keeps Text equal to Name. The return value of
        /// Update is not checked.
        /// </summary>
        private void SavemyTable()
        {

            IList<AdvancedPrintSetupDATA> myMyAdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
            // Moving gridEX_Table.Row leaves the grid's current row on the last row after the
            // loop.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myitem = new AdvancedPrintSetupDATA();
                myitem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myitem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myitem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myitem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myitem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myitem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myitem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myitem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myitem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myitem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myitem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myMyAdvancedPrintSetupDATA.Add(myitem);
            }
            // The setting group follows TypeofReport, just as in the load handler, so a layout is
            // saved back into the group it was read from.
            if (TypeofReport == 0)
            {
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "SarfaslRoozSetting", tabControl1.SelectedTab.Text, myMyAdvancedPrintSetupDATA);
            }
            else
            {
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "SarfaslSetting", tabControl1.SelectedTab.Text, myMyAdvancedPrintSetupDATA);
            }
        }

        /// <summary>
        /// Loads the grid for the newly selected layout tab and resets myTableChenged to false
        /// first, so edits to the previous layout no longer count as pending. A null TabPage, which
        /// occurs when the last page is removed, does nothing. The default tab is always rebuilt in
        /// code. The last-shown tab is read from the store, with the same built-in rows as a
        /// fallback. Any other tab is loaded by its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;

                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    // _myindex++ passes the value before incrementing, so the rows receive Col
                    // values 1 through 7 in the order of these calls.
                    int _myindex = 1;
                    // A fresh myAdvancedPrintData is created before the FillList calls, and that
                    // same object is handed to fillmyTableGrid afterwards. Each FillList call
                    // passes a field name, two Persian captions, visibility, column index, font
                    // name, size, fore colour, style, sample text, two numbers and a back colour.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    if (TypeofReport == 0)
                    {
                        // The day report (TypeofReport 0) includes the Col_Code column and has no
                        // Mandeh column. The other report type has Mandeh as its last column and
                        // no Col_Code.
                        FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SanadNumber", "شماره سند", "شماره سند", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SanadDate", "تاریخ", "تاریخ", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Col_Code", "شماره دفتر کل", "شماره دفتر کل", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Sharh", "شرح", "شرح", true, _myindex++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("Bed", "بدهکار", "بدهکار", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("Bes", "بستانکار", "بستانکار", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());

                    }
                    else
                    {
                        FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SanadNumber", "شماره سند", "شماره سند", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SanadDate", "تاریخ", "تاریخ", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Sharh", "شرح", "شرح", true, _myindex++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("Bed", "بدهکار", "بدهکار", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("Bes", "بستانکار", "بستانکار", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("Mandeh", "باقیمانده", "باقیمانده", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());

                    }

                    fillmyTableGrid(myAdvancedPrintData);

                    // Puts the grid's current row back on the first row after it is refilled.
                    gridEX_Table.Row = 0;
                }
                else
                {
                    if (e.TabPage.Name.Trim() == "LastShow")
                    {

                        IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
                        if (TypeofReport == 0)
                        {
                            // The stored last-shown layout is fetched by a fixed Persian title
                            // rather than by the tab's Name, because the tab key "LastShow" is not
                            // a stored report name.
                            myAdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SarfaslRoozSetting", "آخرين نمايش");
                        }
                        else
                        {
                            myAdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SarfaslSetting", "آخرين نمايش");
                        }
                        // An empty result means nothing has been stored yet, so the same built-in
                        // columns as the default tab are used.
                        if (myAdvancedPrintSetupDATA.Count > 0)
                        {
                            fillmyTableGridData(myAdvancedPrintSetupDATA);
                        }
                        else
                        {
                            gridEX_Table.ClearItems();
                            int _myindex = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            if (TypeofReport == 0)
                            {
                                FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("SanadNumber", "شماره سند", "شماره سند", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("SanadDate", "تاریخ", "تاریخ", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("Col_Code", "شماره دفتر کل", "شماره دفتر کل", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("Sharh", "شرح", "شرح", true, _myindex++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                                FillList("Bed", "بدهکار", "بدهکار", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                                FillList("Bes", "بستانکار", "بستانکار", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());

                            }
                            else
                            {

                                FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("SanadNumber", "شماره سند", "شماره سند", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("SanadDate", "تاریخ", "تاریخ", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("Sharh", "شرح", "شرح", true, _myindex++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                                FillList("Bed", "بدهکار", "بدهکار", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                                FillList("Bes", "بستانکار", "بستانکار", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                                FillList("Mandeh", "باقیمانده", "باقیمانده", true, _myindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());

                            }

                            fillmyTableGrid(myAdvancedPrintData);

                        }


                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        if (TypeofReport == 0)
                        {
                            // User-saved tabs are loaded by Name, the same key save-as inserted
                            // them under. Whatever GetByName returns goes to fillmyTableGridData
                            // without a count check.
                            IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SarfaslRoozSetting", tabControl1.SelectedTab.Name);
                            fillmyTableGridData(myAdvancedPrintSetupDATA);
                        }
                        else
                        {
                            IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SarfaslSetting", tabControl1.SelectedTab.Name);
                            fillmyTableGridData(myAdvancedPrintSetupDATA);
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Opens a font dialog set to the stored title-description font, then saves the chosen font
        /// and colour to myAdvancedPrintData and to m_InvoicePrintSettingDA. Cancelling changes
        /// nothing.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle myFontStyle = FontStyle.Regular;
            // The style is parsed from the stored text by case-insensitive substring search, which
            // matches the "Bold, Italic" form that FontStyle.ToString produces further down.
            if (((String)m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle")).ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = FontStyle.Bold;
            }
            // This test comes after the bold test and assigns rather than ORs, so a stored text
            // containing both "bold" and "regular" ends as Regular. Italic, strikeout and
            // underline are then OR-ed on, so "Bold, Italic" gives Bold | Italic.
            if (((String)m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle")).ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = FontStyle.Regular;
            }
            if (((String)m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle")).ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle = myFontStyle | FontStyle.Italic;
            }
            if (((String)m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle")).ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle = myFontStyle | FontStyle.Strikeout;
            }
            if (((String)m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle")).ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle = myFontStyle | FontStyle.Underline;
            }


            Single myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // A stored size of 0, returned when no size is set, falls back to 10 points, because a
            // Font needs a size greater than zero.
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }

            String myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            // An empty stored name falls back to Tahoma.
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }

            // The colour is kept as a 32-bit ARGB integer. FromArgb reverses the ToArgb used when
            // saving, so the colour round-trips.
            int myFontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            fontDialog1.Font = new Font(myFontName, myFontSize, myFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(myFontColor);



            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to a whole number before storing, using banker's rounding:
                // 10.5 becomes 10, 11.5 becomes 12, and 11.25 becomes 11.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // FontStyle.ToString produces names such as "Regular" or "Bold, Italic", the text
                // the substring tests above parse back on the next opening.
                myAdvancedPrintData.TozihateTitrFontStyle = (fontDialog1.Font.Style).ToString();



                // The same four values are written to the setting store, so the next use of this
                // handler starts the dialog from this choice.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);

            }

        }


    }
}
