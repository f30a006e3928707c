/*
 * Manages named print layouts for the invoice advanced-print form: saving the grid as a new
 * layout, renaming or deleting the selected one, picking the user's default, and overwriting the
 * selected layout with the grid. Each handler branches on myReportType, where 0 uses the
 * "InvoiceMivitra…" storage keys and 1 uses the "InvoiceTitr…" keys; any other value does nothing.
 * Layouts appear as pages of tabControl1 whose Name and Text both hold the layout name.
 * m_AdvancedPrintSetupDA stores rows by user id, storage key and that name, so a tab page and its
 * stored row must be renamed or removed together. Grid rows of gridEX_Table are read by making
 * each row current and calling GetValue per column, building one AdvancedPrintSetupDATA per row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceMivitraAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Saves the grid as a new named layout. myReportType 0 stores under
        /// "InvoiceMivitraSetting" and 1 under "InvoiceTitrSetting". Any other value does nothing.
        /// Cancelling the dialog leaves everything unchanged.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Cases 0 and 1 run the same steps against different storage keys, so a change to one
            // branch must be repeated in the other.
            switch (myReportType)
            {
                case 0:

                    bool save1 = false;
                    // The dialog is built without a starting name, and its typed name is read from
                    // _ReportName only after OK.
                    AdvancedPrintSetupSaveasEditForm frm1 = new AdvancedPrintSetupSaveasEditForm();
                    if (frm1.ShowDialog() == DialogResult.OK)
                    {
                        //------------------ بررسی تکراری نباشد 
                        IList<string> nameOfReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraSetting");
                        for (int i = 0; i < nameOfReport.Count; i++)
                        {
                            // Refuses the names "LastShow" and "tabPage_Default" with a "please
                            // use another name" message and leaves without saving or switching
                            // tabs.
                            if (frm1._ReportName.Trim() == "LastShow" || frm1._ReportName.Trim() == "tabPage_Default")
                            {
                                MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                return;
                            }
                            // Both sides are trimmed and Arabic yeh (U+064A) is replaced with
                            // Persian yeh (U+06CC), so names typed on either keyboard compare
                            // equal: "گزارشي " and "گزارشی" count as the same name.
                            if (frm1._ReportName.Trim().Replace('ي', 'ی') == nameOfReport[i].Trim().Replace('ي', 'ی'))
                            {
                                // save1 means "duplicate found", not "saved"; break stops at the
                                // first match.
                                save1 = true; break;
                            }
                        }
                        // Reports the name as a duplicate and returns before anything is stored or
                        // the tab switch below.
                        if (save1)
                        {
                            MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");//تکراری می باشد
                            return;
                        }
                        // After the same normalisation, also refuses the Persian captions for
                        // "last view" and "default"; tabControl2_Selected gives the "last view"
                        // caption a special meaning.
                        if (frm1._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm1._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                        {
                            IList<AdvancedPrintSetupDATA> listSetup1 = new List<AdvancedPrintSetupDATA>();

                            // One AdvancedPrintSetupDATA per grid row, kept in grid order.
                            for (int i = 0; i < gridEX_Table.RowCount; i++)
                            {
                                // Setting Row makes row i current, which is the row GetValue
                                // reads; the loop leaves the last row current.
                                gridEX_Table.Row = i;

                                AdvancedPrintSetupDATA setup1 = new AdvancedPrintSetupDATA();
                                // Convert turns a null cell into "", 0 or false, but a DBNull or
                                // non-numeric value in an Int32 column throws InvalidCastException
                                // or FormatException and aborts the whole save.
                                setup1.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                                setup1.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                                setup1.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                                setup1.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                                setup1.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                                setup1.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                                setup1.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                                setup1.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                                setup1.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                                setup1.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                                setup1.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                                listSetup1.Add(setup1);
                            }

                            // The stored name is _ReportName as typed, untrimmed, while the checks
                            // above compared the trimmed form. A tab is added only when Insert
                            // returns true.
                            if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraSetting", frm1._ReportName, listSetup1))
                            {
                                // Key and caption are both the layout name. Rename and delete look
                                // the layout up by SelectedTab.Name, while SavemyTable uses
                                // SelectedTab.Text, so the two must stay equal.
                                tabControl1.TabPages.Add(frm1._ReportName, frm1._ReportName);
                            }
                            else
                            {
                                // Shows a save-error message; no tab is added and the grid keeps
                                // its contents.
                                MessageBox.Show("خطا در ذخیره");
                            }
                        }
                        else
                        {
                            // The name matched one of the two Persian captions, so nothing is
                            // stored.
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        }
                        // Reached after a save, a failed insert or a reserved-caption refusal, but
                        // not after the early returns above.
                        tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];


                    }
                    break;
                // Same flow as case 0, with layouts stored under "InvoiceTitrSetting".
                case 1:
                    bool save2 = false;
                    AdvancedPrintSetupSaveasEditForm frm2 = new AdvancedPrintSetupSaveasEditForm();
                    if (frm2.ShowDialog() == DialogResult.OK)
                    {
                        //------------------ بررسی تکراری نباشد 
                        IList<string> nameOfReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTitrSetting");
                        for (int i = 0; i < nameOfReport.Count; i++)
                        {
                            if (frm2._ReportName.Trim() == "LastShow" || frm2._ReportName.Trim() == "tabPage_Default")
                            {
                                MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                return;
                            }
                            if (frm2._ReportName.Trim().Replace('ي', 'ی') == nameOfReport[i].Trim().Replace('ي', 'ی'))
                            {
                                save2 = true; break;
                            }
                        }
                        if (save2)
                        {
                            MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");//تکراری می باشد
                            return;
                        }
                        if (frm2._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm2._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                        {
                            IList<AdvancedPrintSetupDATA> listSetup1 = new List<AdvancedPrintSetupDATA>();

                            for (int i = 0; i < gridEX_Table.RowCount; i++)
                            {
                                gridEX_Table.Row = i;

                                AdvancedPrintSetupDATA setup1 = new AdvancedPrintSetupDATA();
                                setup1.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                                setup1.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                                setup1.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                                setup1.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                                setup1.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                                setup1.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                                setup1.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                                setup1.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                                setup1.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                                setup1.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                                setup1.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                                listSetup1.Add(setup1);
                            }

                            // Same untrimmed naming as case 0; on false only the error message is
                            // shown.
                            if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "InvoiceTitrSetting", frm2._ReportName, listSetup1))
                            {
                                tabControl1.TabPages.Add(frm2._ReportName, frm2._ReportName);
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
                    break;
            }
        }

        /// <summary>
        /// Renames the selected layout in storage and on its tab page. It uses the same
        /// reserved-name and duplicate checks as Save As.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            switch (myReportType)
            {
                case 0:
                    bool save1 = false;
                    // The current tab caption is passed into the dialog constructor.
                    AdvancedPrintSetupSaveasEditForm frm1 = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
                    if (frm1.ShowDialog() == DialogResult.OK)
                    {
                        //------------------ بررسی تکراری نباشد 
                        IList<string> nameOfReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraSetting");
                        for (int i = 0; i < nameOfReport.Count; i++)
                        {
                            if (frm1._ReportName.Trim() == "LastShow" || frm1._ReportName.Trim() == "tabPage_Default")
                            {
                                MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                return;
                            }
                            // Same trimming and yeh normalisation as in Save As.
                            if (frm1._ReportName.Trim().Replace('ي', 'ی') == nameOfReport[i].Trim().Replace('ي', 'ی'))
                            {
                                save1 = true; break;
                            }
                        }
                        if (save1)
                        {
                            MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");//تکراری می باشد
                            return;
                        }
                        if (frm1._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm1._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                        {
                            // Keyed by the old SelectedTab.Name, so this must run before the page
                            // is renamed below. No result is examined, so the tab is renamed in
                            // any case.
                            m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraSetting", tabControl1.SelectedTab.Name, frm1._ReportName);

                            // Once Name is assigned, SelectedTab.Name already returns the new
                            // name, so the indexer on the next line finds the same page under its
                            // new key.
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm1._ReportName;
                            // Updating Text keeps SavemyTable, which keys by Text, and the combo
                            // captions in step with the stored name.
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm1._ReportName;
                        }
                        else
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        }
                        tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                    }
                    break;
                // Same rename flow as case 0, under "InvoiceTitrSetting".
                case 1:
                    bool save2 = false;
                    AdvancedPrintSetupSaveasEditForm frm2 = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
                    if (frm2.ShowDialog() == DialogResult.OK)
                    {
                        //------------------ بررسی تکراری نباشد 
                        IList<string> nameOfReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTitrSetting");
                        for (int i = 0; i < nameOfReport.Count; i++)
                        {
                            if (frm2._ReportName.Trim() == "LastShow" || frm2._ReportName.Trim() == "tabPage_Default")
                            {
                                MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                                return;
                            }
                            if (frm2._ReportName.Trim().Replace('ي', 'ی') == nameOfReport[i].Trim().Replace('ي', 'ی'))
                            {
                                save2 = true; break;
                            }
                        }
                        if (save2)
                        {
                            MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");//تکراری می باشد
                            return;
                        }
                        if (frm2._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm2._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                        {
                            // As in case 0, the old Name is read here before the page is renamed.
                            m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "InvoiceTitrSetting", tabControl1.SelectedTab.Name, frm2._ReportName);

                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm2._ReportName;
                            tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm2._ReportName;
                        }
                        else
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        }
                        tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                    }
                    break;
            }
        }
        /// <summary>
        /// Deletes the selected layout after a Yes/No confirmation; No leaves both storage and tabs
        /// unchanged.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            switch (myReportType)
            {
                case 0:
                    // Button1 (Yes) is the default button, so pressing Enter confirms the
                    // deletion.
                    if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The stored row is deleted by the tab's Name before the page is removed,
                        // because after Remove the SelectedTab points to a different page.
                        m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraSetting", tabControl1.SelectedTab.Name);
                        tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                        tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                    }
                    break;
                case 1:
                    if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Same deletion under "InvoiceTitrSetting"; the stored row again goes
                        // first, then the page.
                        m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceTitrSetting", tabControl1.SelectedTab.Name);
                        tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                        tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                    }
                    break;
            }

        }

        /// <summary>
        /// Stores the chosen layout's caption as the user's default. Case 0 uses
        /// "InvoiceMivitraRepDefaultName" and case 1 uses "InvoiceTitrRepDefaultName".
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires for user picks, not for the SelectedIndex and Text
            // assignments in tabControl2_Selected, so refilling the combo does not overwrite the
            // stored default. The caption text is stored, not an index.
            switch (myReportType)
            {
                case 0:
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraRepDefaultName", comboBox_TarhPrint.Text);
                    break;
                case 1:
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "InvoiceTitrRepDefaultName", comboBox_TarhPrint.Text);
                    break;
            }
        }

        /// <summary>
        /// Rebuilds comboBox_TarhPrint from tabControl1's captions in tab order, then selects the
        /// user's stored default layout.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            switch (myReportType)
            {
                case 0:
                    // Clearing first stops the list from growing each time this handler runs.
                    comboBox_TarhPrint.Items.Clear();
                    for (int i = 0; i < tabControl1.TabPages.Count; i++)
                    {
                        comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                    }
                    // Selects the first caption as a fallback before the stored default is
                    // applied.
                    comboBox_TarhPrint.SelectedIndex = 0;

                    // Reads the caption saved by comboBox_TarhPrint_SelectionChangeCommitted for
                    // case 0.
                    string RepDefaultName1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraRepDefaultName");
                    // An empty stored value keeps the first entry.
                    if (RepDefaultName1 == "")
                    {
                        comboBox_TarhPrint.SelectedIndex = 0;
                    }
                    else
                        if (RepDefaultName1.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        {
                            comboBox_TarhPrint.SelectedIndex = 1;
                        }
                        else
                            comboBox_TarhPrint.Text = RepDefaultName1;
                    break;
                case 1:
                    // Same rebuild for case 1, reading "InvoiceTitrRepDefaultName".
                    comboBox_TarhPrint.Items.Clear();
                    for (int i = 0; i < tabControl1.TabPages.Count; i++)
                    {
                        comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                    }
                    comboBox_TarhPrint.SelectedIndex = 0;

                    string RepDefaultName2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTitrRepDefaultName");
                    if (RepDefaultName2 == "")
                    {
                        comboBox_TarhPrint.SelectedIndex = 0;
                    }
                    else
                        if (RepDefaultName2.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        {
                            comboBox_TarhPrint.SelectedIndex = 1;
                        }
                        else
                            comboBox_TarhPrint.Text = RepDefaultName2;
                    break;
            }
        }

        /// <summary>
        /// Overwrites the selected layout's stored rows with the grid's current contents.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> listSetup1 = new List<AdvancedPrintSetupDATA>();

            // Same row walk and conversions as Save As. A failed conversion throws before anything
            // is stored.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                AdvancedPrintSetupDATA setup1 = new AdvancedPrintSetupDATA();
                setup1.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                setup1.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                setup1.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                setup1.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                setup1.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                setup1.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                setup1.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                setup1.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                setup1.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                setup1.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                setup1.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                listSetup1.Add(setup1);
            }
            // The list is built for every myReportType, but only 0 and 1 store it.
            switch (myReportType)
            {
                case 0:
                    // Keyed by SelectedTab.Text, unlike rename and delete which use Name; the two
                    // match for pages created or renamed by this form.
                    m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraSetting", tabControl1.SelectedTab.Text, listSetup1);
                    break;
                case 1:
                    m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "InvoiceTitrSetting", tabControl1.SelectedTab.Text, listSetup1);
                    break;
            }
        }
    }
}
