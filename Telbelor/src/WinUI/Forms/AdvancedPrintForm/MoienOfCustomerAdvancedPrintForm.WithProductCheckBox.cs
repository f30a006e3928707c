/*
 * Rebuilds the customer ledger print designer whenever the with-product option is toggled. It
 * reseeds the column grid and print data, reloads the user's saved report layouts as tabs, and
 * selects the stored default layout. The two branches differ in the column set and in the setting
 * keys used to load layouts and the default name. Two smaller handlers keep one checkbox visible
 * only when list-check display is on and A4 is off.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class MoienOfCustomerAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// The product-related options are shown only in with-product mode, but are set to checked
        /// in both modes, so they come back checked whenever they are shown again.
        /// </summary>
        private void checkBox_WithProduct_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_UseA4.Visible = checkBox_WithProduct.Checked;
            checkBox_WithInvoiceItemDescription.Visible = checkBox_WithProduct.Checked;
            checkBox_ShowListCheck.Visible = checkBox_WithProduct.Checked;
            checkBox_ShowProductList.Visible = checkBox_WithProduct.Checked;
            // If this changes UseA4, its handler runs here, before ShowListCheck is set on the
            // next lines, and hides KholaseCheck. Setting an already checked box does not raise
            // CheckedChanged.
            checkBox_UseA4.Checked = true;
            checkBox_WithInvoiceItemDescription.Checked = true;
            checkBox_ShowListCheck.Checked = true;
            checkBox_ShowProductList.Checked = true;
            checkBox_ShowUOMName.Visible = checkBox_WithProduct.Checked;
            checkBox_ShowProductCode.Visible = checkBox_WithProduct.Checked;
            if (checkBox_WithProduct.Checked)
            {
                // Clears the grid and starts fresh print data before reseeding, so columns from
                // the other mode do not remain.
                gridEX_Table.ClearItems();
                myAdvancedPrintData = new AdvancedPrintDATA();
                // radif++ gives each column the next position, 1 through 9 in this branch, so the
                // order of these calls is the column order.
                var radif = 1;
                FillList("Radif", "ردیف", "ردیف", true, radif++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                FillList("SanadDate", "تاریخ", "تاریخ", true, radif++, "B Nazanin", 9, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                FillList("Sharh", "شرح", "شرح", true, radif++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
                FillList("SanadNumber", "شماره", "شماره", true, radif++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
                FillList("Few", "تعداد", "تعداد", true, radif++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
                FillList("Price", "فی واحد", "فی واحد", true, radif++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 1, 15, System.Drawing.Color.White.ToArgb());
                FillList("Bed", "بدهکار", "بدهکار", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                FillList("Bes", "بستانکار", "بستانکار", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
                FillList("Mandeh", "باقیمانده", "باقیمانده", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
                // Pushes the newly built column list into the grid shown to the user.
                fillmyTableGrid(myAdvancedPrintData);

                // Walks backwards so removing a page does not shift the index of pages not yet
                // visited. Only the default and LastShow pages survive, and earlier layout tabs
                // are dropped before reloading.
                for (var i = tabControl1.TabPages.Count - 1; i >= 0; i--)
                {
                    if (tabControl1.TabPages[i].Name != "tabPage_Default" && tabControl1.TabPages[i].Name != "LastShow")
                    {
                        tabControl1.TabPages.Remove(tabControl1.TabPages[i]);
                    }
                }

                // Clearing first makes the next assignment a real selection change even if
                // LastShow was already selected.
                tabControl1.SelectedTab = null;
                tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                // Layouts are stored per user under the with-product setting key, so they stay
                // separate from the plain ledger's layouts.
                IList<string> listName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MoienCustomerWithProductSetting");
                for (var i = 0; i < listName.Count; i++)
                {
                    // Replacing the Arabic yeh with the Persian yeh lets either spelling match.
                    // The name skipped here is the one mapped below to the existing LastShow page,
                    // so no duplicate tab is added.
                    if (listName[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    {
                        tabControl1.TabPages.Add(listName[i], listName[i]);
                    }
                }
                // The combo mirrors the tab texts in tab order, so combo index i names tab i.
                comboBox_TarhPrint.Items.Clear();
                for (var i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;
                // Reads the user's default layout name for with-product mode.
                var name = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MoienCustomerWithProductRepDefaultName");
                // With no stored default, the first entry stays selected and the rest of the
                // method is skipped.
                if (name == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                    return;
                }
                // The two reserved names map to the built-in pages, and any other name is looked
                // up as a tab key.
                if (name.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (name.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[name.Trim()];
                }
                // Shows the stored name in the combo as read, without trimming.
                comboBox_TarhPrint.Text = name;
            }
            else
            {
                // Plain ledger mode uses six columns with no quantity or unit price, numbered 1
                // through 6. It is otherwise the same as the branch above.
                gridEX_Table.ClearItems();
                myAdvancedPrintData = new AdvancedPrintDATA();
                var radif = 1;
                FillList("SanadNumber", "شماره سند", "شماره سند", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                FillList("SanadDate", "تاریخ", "تاریخ", true, radif++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                FillList("Sharh", "شرح", "شرح", true, radif++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
                FillList("Bed", "بدهکار", "بدهکار", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                FillList("Bes", "بستانکار", "بستانکار", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
                FillList("Mandeh", "باقیمانده", "باقیمانده", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
                fillmyTableGrid(myAdvancedPrintData);

                for (var i = tabControl1.TabPages.Count - 1; i >= 0; i--)
                {
                    if (tabControl1.TabPages[i].Name != "tabPage_Default" && tabControl1.TabPages[i].Name != "LastShow")
                    {
                        tabControl1.TabPages.Remove(tabControl1.TabPages[i]);
                    }
                }

                tabControl1.SelectedTab = null;
                tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                // Uses the plain ledger setting key, so only its own saved layouts are listed.
                IList<string> listName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MoienCustomerSetting");
                for (var i = 0; i < listName.Count; i++)
                {
                    if (listName[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    {
                        tabControl1.TabPages.Add(listName[i], listName[i]);
                    }
                }
                comboBox_TarhPrint.Items.Clear();
                for (var i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;
                // Reads the default layout name for the plain ledger.
                var name = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MoienCustomerRepDefaultName");
                if (name == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                    return;
                }
                if (name.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (name.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[name.Trim()];
                }
                comboBox_TarhPrint.Text = name;
            }
        }

        /// <summary>
        /// KholaseCheck is visible only when ShowListCheck is checked and UseA4 is not. For
        /// example, checked list plus unchecked A4 shows it, and every other pair hides it.
        /// </summary>
        private void checkBox_UseA4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowListCheck.Checked)
            {
                checkBox_KholaseCheck.Visible = !checkBox_UseA4.Checked;
            }
            else
            {
                checkBox_KholaseCheck.Visible = false;
            }
        }

        /// <summary>
        /// Acts only when A4 is off. When A4 is on, KholaseCheck stays hidden from the UseA4
        /// handler, so nothing needs changing here.
        /// </summary>
        private void checkBox_ShowListCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_UseA4.Checked)
            {
                checkBox_KholaseCheck.Visible = checkBox_ShowListCheck.Checked;
            }
        }
    }
}
