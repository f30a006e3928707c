/*
 * Keeps a user's named print-column layouts under the "UserForoshSetting" key of
 * m_AdvancedPrintSetupDA, showing each layout as a page of tabControl1 and its columns as rows of
 * gridEX_Table. Selecting a page loads its rows from one of three sources: the built-in default,
 * the stored last-show layout, or a saved layout looked up by page Name. Editing a cell sets
 * myTableChenged. Leaving the page or closing the form then offers to write the rows back through
 * SavemyTable. Save As, rename and delete keep the stored names and the pages in step, and other
 * handlers write single per-user options through m_SetupNetDA and m_InvoicePrintSettingDA.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Janus.Windows.GridEX;

using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.Data.PrintDATA;
using System.Collections;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class UsersForoshAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        #region Event Hanler of BaseForm

        private void gridEX_Color_CellValueChanged(object sender, ColumnActionEventArgs e)
        {

        }
        private void gridEX_Color_EditingCell(object sender, EditingCellEventArgs e)
        {

        }
        private void gridEX_Color_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {

        }
        private void gridEX_Color_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #endregion

        #region Events Handler of AdvancedPrint

        /// <summary>
        /// Overwrites the stored rows of the layout whose page is selected; no name checks are done
        /// here.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Stores the grid rows as a new named layout and adds a page for it, refusing reserved
        /// names and names already stored for this user.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool IsRepetitiousSaveName = false;

            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                // All names already stored for this user under the same key; each dialog result is
                // checked against this list.
                IList<string> myNameOfReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "UserForoshSetting");
                for (int k = 0; k < myNameOfReport.Count; k++)
                {
                    // The internal page names are refused as report names. This test sits inside
                    // the loop, so it applies only when the user has at least one stored name.
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Both sides are trimmed and the Arabic form of the letter yeh is turned into
                    // the Persian form, so names that differ only in which yeh was typed count as
                    // the same.
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == myNameOfReport[k].Trim().Replace('ي', 'ی'))
                    {
                        IsRepetitiousSaveName = true;
                        break;
                    }
                }

                if (IsRepetitiousSaveName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The two display names of the built-in pages are refused too, after the same
                // trimming and yeh normalisation.
                if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> myListTemp = new List<AdvancedPrintSetupDATA>();
                    // Setting Row moves the grid's current row, so each GetValue call below reads
                    // the cells of row k. The list keeps grid order.
                    for (int k = 0; k < gridEX_Table.RowCount; k++)
                    {
                        gridEX_Table.Row = k;
                        AdvancedPrintSetupDATA myData = new AdvancedPrintSetupDATA();
                        myData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        myListTemp.Add(myData);
                    }
                    // The page is added with the report name as both key and caption, so later
                    // lookups by page Name (load, rename, delete) match the stored name.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "UserForoshSetting", myForm._ReportName, myListTemp))
                    {
                        tabControl1.TabPages.Add(myForm._ReportName, myForm._ReportName);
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
                // Switching tabControl2 to the settings page raises tabControl2_Selected when the
                // page actually changes, which rebuilds the print-design combo from the current
                // pages.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected saved layout. The dialog opens pre-filled with the current caption,
        /// and the same reserved-name and duplicate rules as Save As apply.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool IsRepetitiousSaveName = false;

            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myNameOfReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "UserForoshSetting");
                for (int k = 0; k < myNameOfReport.Count; k++)
                {
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // The current name is itself in the stored list, so confirming the dialog
                    // without changing the name is reported as a duplicate.
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == myNameOfReport[k].Trim().Replace('ي', 'ی'))
                    {
                        IsRepetitiousSaveName = true;
                        break;
                    }
                }

                if (IsRepetitiousSaveName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored layout is found by the old page Name and given the new name
                    // before the page itself is touched.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "UserForoshSetting", tabControl1.SelectedTab.Name, myForm._ReportName);
                    // After Name is changed, SelectedTab.Name already returns the new name. The
                    // next line therefore still finds the same page and sets its caption to match.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// After confirmation, deletes the stored layout keyed by the selected page's Name, then
        /// removes that page.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "UserForoshSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Remembers the chosen design as the user's default under "UserForoshRepDefaultName".
        /// SelectionChangeCommitted fires only on user picks, so the programmatic selections in
        /// tabControl2_Selected do not write back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "UserForoshRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Refills the design combo with every page caption of tabControl1 in page order, then
        /// reselects the stored default.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int k = 0; k < tabControl1.TabPages.Count; k++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[k].Text);
            }
            // Index 0 needs at least one page in tabControl1, otherwise this assignment throws.
            comboBox_TarhPrint.SelectedIndex = 0;
            string myName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "UserForoshRepDefaultName");
            // No stored default selects the first entry.
            if (myName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            // A stored last-show name selects the second entry, which needs at least two pages.
            if (myName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }
            // Any other stored name is applied through the combo's Text.
            comboBox_TarhPrint.Text = myName;
        }

        /// <summary>
        /// Reads every grid row in grid order and writes the list over the stored layout named by
        /// the selected page's caption. Callers must run it while the page being saved is still
        /// selected.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myListTemp = new List<AdvancedPrintSetupDATA>();
            for (int k = 0; k < gridEX_Table.RowCount; k++)
            {
                // Moving the current row is what makes GetValue return row k's cells.
                gridEX_Table.Row = k;
                AdvancedPrintSetupDATA myData = new AdvancedPrintSetupDATA();
                myData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myListTemp.Add(myData);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "UserForoshSetting", tabControl1.SelectedTab.Text, myListTemp);
        }

        /// <summary>
        /// Loads the rows for the newly selected page and clears the change flag, so switching
        /// pages by itself never counts as an edit.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                int i;
                // The default page is always rebuilt from the fixed column list here, never loaded
                // from storage.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    // The fifth FillList argument takes i and then increments it, so the fifteen
                    // calls below receive 1 through 15 in call order.
                    i = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 8, Color.White.ToArgb());
                    FillList("AnbarName", "نام انبار", "نام انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 40, Color.White.ToArgb());
                    FillList("ProductCode", "کد کالا", "کد کالا", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("UOMName", "واحد", "واحد", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 10, Color.White.ToArgb());
                    FillList("SumFew", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("Price", "فی واحد", "فی واحد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumPrice", "جمع ناخالص", "جمع ناخالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("DiscountPercent", "درصد تخفیف سطری", "درصد تخفیف سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("DiscountValue", "مبلغ تخفیف سطری", "مبلغ تخفیف سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("Maliat", "مالیات سطری", "مالیات سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("Avarez", "عوارض سطری", "عوارض سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("TotalPrice", "جمع خالص", "جمع خالص", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    // The rows collected by FillList in myAdvancedPrintData reach the grid only
                    // through this call, so it must follow all the FillList calls.
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                        return;
                }
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-show page loads a layout stored under a fixed name instead of under
                    // the page Name.
                    IList<AdvancedPrintSetupDATA> myListTemp = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "UserForoshSetting", "آخرين نمايش");
                    // When nothing has been stored under that name, the page falls back to the
                    // same fifteen default columns as the default page.
                    if (myListTemp.Count > 0)
                    {
                        fillmyTableGridData(myListTemp);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        i = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 8, Color.White.ToArgb());
                        FillList("AnbarName", "نام انبار", "نام انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 40, Color.White.ToArgb());
                        FillList("ProductCode", "کد کالا", "کد کالا", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("UOMName", "واحد", "واحد", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 10, Color.White.ToArgb());
                        FillList("SumFew", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("Price", "فی واحد", "فی واحد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumPrice", "جمع ناخالص", "جمع ناخالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("DiscountPercent", "درصد تخفیف سطری", "درصد تخفیف سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("DiscountValue", "مبلغ تخفیف سطری", "مبلغ تخفیف سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("Maliat", "مالیات سطری", "مالیات سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("Avarez", "عوارض سطری", "عوارض سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("TotalPrice", "جمع خالص", "جمع خالص", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                        return;
                }
                    
                // Any other page is a saved layout, loaded by its page Name. SelectedTab is
                // already the new page at this point.
                IList<AdvancedPrintSetupDATA> myListTemp2 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "UserForoshSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(myListTemp2);
            }
        }

        /// <summary>
        /// Any cell edit marks the grid as changed; the Selected handler and the save paths clear
        /// the flag again.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Deselecting fires while the old page is still selected, so SavemyTable here writes the
        /// grid to the page being left, keyed by its caption.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // A prompt needs both myTableChangedByUser and an edit since the last load. The
            // default page is never offered for saving.
            if (e.TabPage != null && myTableChangedByUser)
                if (myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    // The flag is cleared before asking, so a No answer discards the edit and no
                    // second prompt follows.
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        SavemyTable();
                }
        }

        /// <summary>
        /// When there are unsaved edits on a non-default page, asks first whether to leave and then
        /// whether to save. Answering No to leaving cancels the close. button2_Click and
        /// button_BackToDefault_Click both reach this handler through Close.
        /// </summary>
        private void UsersForoshAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SelectedTab.Name is read here, so a page must be selected when this branch runs.
            if (myTableChangedByUser)
                if (myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {
                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                            SavemyTable();
                    }
                    else
                        e.Cancel = true;
                }
        }

        #endregion

        #region MyRegion

        /// <summary>
        /// Only forwards to the base handler.
        /// </summary>
        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);
        }

        /// <summary>
        /// Only forwards to the base handler.
        /// </summary>
        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);
        }

        /// <summary>
        /// Any change of the check box removes the colour page from tabControl2. Once it is gone
        /// the keyed lookup returns null and later changes do nothing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myTi = tabControl2.TabPages["tabPage_Color"];
            if (myTi != null)
            {
                tabControl2.TabPages.Remove(myTi);
            }
        }

        /// <summary>
        /// Stores the check state as the user's "UserForoshEzafat" option as soon as it changes.
        /// </summary>
        private void checkBox_ShowJadvaleEzafat_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "UserForoshEzafat", checkBox_ShowJadvaleEzafat.Checked);
        }

        /// <summary>
        /// Stores the check state as the user's "UserForoshKosorat" option as soon as it changes.
        /// </summary>
        private void checkBox_ShowJadvaleKosorat_CheckedChanged(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "UserForoshKosorat", checkBox_ShowJadvaleKosorat.Checked);
        }

        /// <summary>
        /// Opens a font dialog seeded from the stored font settings and writes the chosen name,
        /// size and style back.
        /// </summary>
        private void button_EzafatFont_Click(object sender, EventArgs e)
        {
            // The stored style text is lowercased and searched for each style word. "regular"
            // resets any bold found before it, and the rest are OR'd in, so "Bold, Italic" gives
            // Bold|Italic.
            FontStyle myFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle |= FontStyle.Underline;
            }


            // A stored size of 0 is treated as unset and becomes 10.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("EzafatUserForoshFontSize");
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }
            // An empty stored name becomes "Tahoma".
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("EzafatUserForoshFontName");
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }

            Font myFont = new Font(myFontName, myFontSize, myFontStyle);
            fontDialog1.Font = myFont;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.m_InvoicePrintSettingDA.UpdateStringLow("EzafatUserForoshFontName", fontDialog1.Font.Name);
                this.m_InvoicePrintSettingDA.UpdateFloat("EzafatUserForoshFontSize", fontDialog1.Font.Size);
                // Style is saved with ToString("F"), which for flag enums writes names such as
                // "Bold, Italic" or "Regular" — the same words the parsing above looks for.
                this.m_InvoicePrintSettingDA.UpdateStringLow("EzafatUserForoshFontStyle", fontDialog1.Font.Style.ToString("F"));
            }

        }

        /// <summary>
        /// Closing goes through the FormClosing handler, so unsaved edits still prompt.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// After confirmation, removes the stored last-show layout and closes the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "UserForoshSetting", SafeFarsiStr("آخرین نمایش"));
                // The change flag is cleared before Close so the FormClosing prompts are skipped.
                myTableChenged = false;
                this.Close();
            }
        }

        /// <summary>
        /// Stores the check state as the user's "UserForoshShowForooshNesieh" option as soon as it
        /// changes.
        /// </summary>
        private void checkBox_ShowForooshNesieh_CheckedChanged(object sender, EventArgs e)
        {

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "UserForoshShowForooshNesieh", checkBox_ShowForooshNesieh.Checked);

        }

        #endregion

    }
}
