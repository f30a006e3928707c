/*
 * Handles key presses in the where-condition grid of the advanced print form. When the current row
 * already has a field name and a condition, and the cursor is in the ConditionValue column, the
 * key opens a free-text, option-list or lookup dialog chosen by the row's field name. On OK, the
 * dialog's result is written into ConditionValue. For lookup fields the selected numeric id also
 * goes into IdValue, so the row carries both the readable text and the key. After each write the
 * handler sets the grid's column to 0 and back, then queues an Enter keystroke. Every key press
 * ends marked as handled, whether or not a dialog opened.
 */
using Telbelor.WinUI.Lists;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AvvaleDorehCustomerAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Runs on each KeyPress of gridEX_Where and works only on the grid's current row. It reads
        /// that row two ways: display text through CurrentRow.Cells[...].Text and values through
        /// GetValue. It writes only through SetValue. Most branches pass the pressed character to
        /// the dialog they open as its starting text.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All three tests must pass before any dialog opens: the FieldName and Condition
            // display texts must be non-empty, and the focused column's key must be
            // ConditionValue. For example, typing in the Condition column, or in ConditionValue
            // while the row's condition is still blank, skips straight to the final e.Handled
            // line.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && gridEX_Where.CurrentColumn.Key == "ConditionValue")
            {
                string FieldNameX;
                // The switch uses the cell's value from GetValue, while the guard above tested the
                // display Text. Cases match this value exactly and case-sensitively, so
                // "c.FirstName" and "C.FirstName" would be different keys. Both the lowercase and
                // uppercase prefixes appear among the cases below.
                FieldNameX = gridEX_Where.GetValue("FieldName").ToString();
                // Each case builds its own dialog, shows it modally and, only on OK, stores the
                // result and runs the same column-reset and Enter sequence. A change to that
                // sequence has to be repeated in every branch.
                switch (FieldNameX)
                {
                    case "c.FirstName":
                        // IndexOf returns -1 when the quoted Persian text does not appear in the
                        // condition, and that sends the row to the customer picker. When the text
                        // appears at any position (index 0 or more), the free-text dialog is used
                        // instead, seeded with the pressed key.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            // The picker is created with the argument 1 and shown modally. The
                            // pressed character is not passed to it.
                            CustomersList CustomersList = new CustomersList(1);
                            // Any result other than OK leaves the row untouched and sends no
                            // Enter.
                            if (CustomersList.ShowDialog() == DialogResult.OK)
                            {
                                // The picked customer's FirstName, not its id, becomes the
                                // condition value, and IdValue is not written in this branch.
                                gridEX_Where.SetValue("ConditionValue", CustomersList.myCustomerData.FirstName);
                                // Setting Col to 0 and then back to ConditionValue's index moves
                                // the grid's current column out of the edited cell and into it
                                // again after SetValue.
                                gridEX_Where.Col = 0;
                                // The index is looked up by column key each time, so the step
                                // lands on ConditionValue wherever that column currently sits in
                                // RootTable.
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                // SendKeys.Send queues an Enter keystroke to the active
                                // application without waiting for it to be processed, so it
                                // arrives after the column has been set back to ConditionValue.
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // Free-text entry for a name. The prompt joins the FieldName and
                            // Condition display texts with a space and ends with " : "; a field
                            // shown as X with condition Y gives "X Y : ". The pressed character is
                            // the starting text, and 30 and 1 are this field's two integer
                            // settings for the dialog.
                            AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm = new
                                        AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                        " " +
                                        gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                        " : ",
                                        e.KeyChar.ToString(),
                                        30, 1);
                            // ShowDialog blocks until the dialog closes. Cancel, or any result
                            // other than OK, leaves ConditionValue unchanged and sends no Enter.
                            if (AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                // retValue is converted with ToString before storing, so the cell
                                // receives text whatever type the dialog returns.
                                gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Same two-way choice as the first-name case, with the same condition test.
                    // Only the property copied from the picked customer differs.
                    case "c.LastName":
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            CustomersList CustomersList = new CustomersList(1);
                            if (CustomersList.ShowDialog() == DialogResult.OK)
                            {
                                // The chosen customer's LastName is copied. As in the first-name
                                // case, IdValue is left as it was.
                                gridEX_Where.SetValue("ConditionValue", CustomersList.myCustomerData.LastName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // The free-text fallback for last names uses the same 30 and 1
                            // settings and the same prompt format as the first-name fallback.
                            AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    30, 1);
                            if (AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Dates get their own settings, 10 and 3, and an empty starting text. Unlike
                    // the other free-text cases, the pressed key is not carried into this dialog.
                    case "c.ContactDate":
                        AdvancedPrintColorButtonClickForm AdvancedPrint = new
                            AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                            " " +
                            gridEX_Where.CurrentRow.Cells["Condition"].Text +
                            " : ",
                            "",
                            10, 3);
                        // On OK the date text follows the same store, column reset and Enter path
                        // as every other case.
                        if (AdvancedPrint.ShowDialog() == DialogResult.OK)
                        {
                            // The result is copied into a local string before SetValue; the stored
                            // value is the same ToString text the other cases write inline.
                            string Value = AdvancedPrint.retValue.ToString();
                            gridEX_Where.SetValue("ConditionValue", Value);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Both the c. and c1. forms of the customer code fall through to one shared
                    // dialog setup.
                    case "c.CustomerCode":
                    case "c1.CustomerCode":
                        // Customer codes use settings 15 and 6 and open only the free-text dialog,
                        // whatever the condition says.
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm1 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    15, 6);
                        // Only an OK result writes the code; IdValue is never set for these
                        // text-style fields.
                        if (AdvancedPrintColorButtonClickForm1.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm1.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Alias names use the same 30 and 1 settings as the name fallbacks. Unlike the
                    // name fields, they always open the free-text dialog, with no check on the
                    // condition text.
                    case "c.AliasName":
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm2 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    30, 1);
                        if (AdvancedPrintColorButtonClickForm2.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm2.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Four field keys, spread across the c. and c1. prefixes, share one branch
                    // with settings 20 and 6.
                    case "c.OfficeTel":
                    case "c.FaxNo":
                    case "c.OfficeMobile":
                    case "c1.OfficeTel":
                        // The prompt is built from the display texts, so each of the four keys
                        // shows its own field name even though the dialog settings are shared.
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm3 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    20, 6);
                        if (AdvancedPrintColorButtonClickForm3.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm3.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Address uses a first setting of 100 with 1; only the description cases use a
                    // larger first setting.
                    case "c.Address":
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm4 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    100, 1);
                        if (AdvancedPrintColorButtonClickForm4.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm4.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // EconomicCode shares the first setting 15 with the customer-code cases but
                    // uses 1 instead of 6 as the second.
                    case "c.EconomicCode":
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm5 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    15, 1);
                        if (AdvancedPrintColorButtonClickForm5.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm5.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Description under either prefix takes the largest first setting in this
                    // handler, 500, with 1 as the second.
                    case "c.Description":
                    case "c1.Description":
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm6 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    500, 1);
                        if (AdvancedPrintColorButtonClickForm6.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm6.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // The two keys ending in _Bed and _Bes share one branch with settings 11 and
                    // 6.
                    case "c.SarfaslCode_Bed":
                    case "c.SarfaslCode_Bes":
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm7 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    11, 6);
                        if (AdvancedPrintColorButtonClickForm7.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm7.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // ConnectCustName is a free-text entry with settings 60 and 1, not a lookup,
                    // so no id is stored for it.
                    case "c.ConnectCustName":
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm8 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    60, 1);
                        if (AdvancedPrintColorButtonClickForm8.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm8.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // This case uses the smallest first setting in the handler, 2, paired with 6.
                    case "c.TakhfifPersent":
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm9 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    2, 6);
                        if (AdvancedPrintColorButtonClickForm9.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm9.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Four keys under three different qualifications share settings 13 and 2: the
                    // c. prefix, the full dbo.CustomerDT name and the CustomerDT_1 alias. Each
                    // exact spelling has to be listed; any other spelling falls to default.
                    case "c.SumTakhfif":
                    case "c.FirstBedBes":
                    case "dbo.CustomerDT.sum_mandeh":
                    case "CustomerDT_1.sum_mandeh":
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm10 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 2);
                        if (AdvancedPrintColorButtonClickForm10.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm10.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // This case chooses between two fixed option lists, both sent with settings 13
                    // and 5 and with the pressed key as starting text.
                    case "c.NoeTarafHesab":
                        // IndexOf must return more than 0, so the substring has to occur after the
                        // first character of SplashForm._Kit. A value containing it at index 1 or
                        // later gets the six-item list; a value starting with it (index 0) or
                        // lacking it (-1) gets the four-item list.
                        if (SplashForm._Kit.IndexOf("borj") > 0)
                        {
                            // The longer list holds the same four entries as the other branch, in
                            // the same order, followed by two more.
                            AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm11 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 5, new List<string>() {"خریدار", "فروشنده", "واسطه", "کارمند", "مالک","ساکن" });
                            if (AdvancedPrintColorButtonClickForm11.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm11.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // The shorter list matches the first four entries of the six-item
                            // list, so both branches offer those four entries in identical order.
                            AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm12 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 5, new List<string>() {"خریدار", "فروشنده", "واسطه", "کارمند" });
                            if (AdvancedPrintColorButtonClickForm12.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", AdvancedPrintColorButtonClickForm12.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                    break;
                    // From here on every case is a lookup. Each passes 10 as the second setting, a
                    // data source, a table name, a display column and a value column. On OK it
                    // stores the numeric id in IdValue and a readable name in ConditionValue.
                    case "c1.CustomerId":
                        // One CustomerDA instance serves both the list query and the later
                        // GetById. The list is narrowed by the where-clause text passed to
                        // FindAllCustomer, here requiring Vaseteh=1.
                        CustomerDA CustomerDA = new CustomerDA();
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm13 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 10, CustomerDA.FindAllCustomer("  Where ( Vaseteh=1 ) "), "Customer", "CustomerName", "CustomerId");

                        // The pressed key is still passed as starting text, alongside the customer
                        // list.
                        if (AdvancedPrintColorButtonClickForm13.ShowDialog() == DialogResult.OK)
                        {
                            // retValue is converted to int twice, here and again for IdValue
                            // below. The record fetched by that id supplies the FullName shown in
                            // the cell.
                            CustomerData CustomerData = CustomerDA.GetById(Convert.ToInt32(AdvancedPrintColorButtonClickForm13.retValue));
                            // IdValue receives the numeric key and ConditionValue the customer's
                            // name, so the row holds the id next to the text the user sees.
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(AdvancedPrintColorButtonClickForm13.retValue));
                            // The visible value comes from the fetched record, not from the
                            // dialog, so it reflects what GetById returns for the chosen id.
                            gridEX_Where.SetValue("ConditionValue", CustomerData.FullName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Regions are listed with a single-space argument to FindAllRegion. Every
                    // remaining lookup passes the same argument, unlike the customer case with its
                    // where clause.
                    case "dbo.Region.RegionId":
                        Telbelor.DA.RegionDA RegionDA = new Telbelor.DA.RegionDA();
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm14 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 10, RegionDA.FindAllRegion(" "), "Region", "RegionName", "RegionId");

                        // The region, like every remaining lookup, writes nothing on a non-OK
                        // result.
                        if (AdvancedPrintColorButtonClickForm14.ShowDialog() == DialogResult.OK)
                        {
                            // The fetched record's RegionName becomes the visible value, while
                            // IdValue gets the converted retValue.
                            Telbelor.Model.Data.RegionDATA RegionDATA = RegionDA.GetById(Convert.ToInt32(AdvancedPrintColorButtonClickForm14.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(AdvancedPrintColorButtonClickForm14.retValue));
                            gridEX_Where.SetValue("ConditionValue", RegionDATA.RegionName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // This key starts with a capital C, as do the cases up to C.MasirId. They
                    // follow the region pattern and differ only in data-access class, table name
                    // and column names.
                    case "C.CustomerGroupId":
                        Telbelor.DA.CustomerGroupDA CustomerGroupDA = new Telbelor.DA.CustomerGroupDA();
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm15 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 10, CustomerGroupDA.FindAllCustomerGroup(" "), "CustomerGroup", "CustomerGroupName", "CustomerGroupId");

                        if (AdvancedPrintColorButtonClickForm15.ShowDialog() == DialogResult.OK)
                        {
                            // The group name from the fetched record is displayed, while IdValue
                            // keeps the selected id.
                            Telbelor.Model.Data.CustomerGroupDATA CustomerGroupDATA = CustomerGroupDA.GetById(Convert.ToInt32(AdvancedPrintColorButtonClickForm15.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(AdvancedPrintColorButtonClickForm15.retValue));
                            gridEX_Where.SetValue("ConditionValue", CustomerGroupDATA.CustomerGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Work types follow the same lookup steps, with table CustomerWorkType and
                    // columns CustomerWorkTypeName and CustomerWorkTypeId.
                    case "C.CustomerWorkTypeId":
                        Telbelor.DA.CustomerWorkTypeDA CustomerWorkTypeDA = new Telbelor.DA.CustomerWorkTypeDA();
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm16 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 10, CustomerWorkTypeDA.FindAllCustomerWorkType(" "), "CustomerWorkType", "CustomerWorkTypeName", "CustomerWorkTypeId");

                        if (AdvancedPrintColorButtonClickForm16.ShowDialog() == DialogResult.OK)
                        {
                            Telbelor.Model.Data.CustomerWorkTypeDATA CustomerWorkTypeDATA = CustomerWorkTypeDA.GetById(Convert.ToInt32(AdvancedPrintColorButtonClickForm16.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(AdvancedPrintColorButtonClickForm16.retValue));
                            gridEX_Where.SetValue("ConditionValue", CustomerWorkTypeDATA.CustomerWorkTypeName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Same lookup steps, with table CustomerWork and columns CustomerWorkName and
                    // CustomerWorkId.
                    case "C.CustomerWorkId":
                        Telbelor.DA.CustomerWorkDA CustomerWorkDA = new Telbelor.DA.CustomerWorkDA();
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm17 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 10, CustomerWorkDA.FindAllCustomerWork(" "), "CustomerWork", "CustomerWorkName", "CustomerWorkId");

                        if (AdvancedPrintColorButtonClickForm17.ShowDialog() == DialogResult.OK)
                        {
                            Telbelor.Model.Data.CustomerWorkDATA CustomerWorkDATA = CustomerWorkDA.GetById(Convert.ToInt32(AdvancedPrintColorButtonClickForm17.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(AdvancedPrintColorButtonClickForm17.retValue));
                            gridEX_Where.SetValue("ConditionValue", CustomerWorkDATA.CustomerWorkName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Same lookup steps for PakhshCenter, with the name column displayed and the
                    // id column returned.
                    case "C.PakhshCenterId":
                        Telbelor.DA.PakhshCenterDA PakhshCenterDA = new Telbelor.DA.PakhshCenterDA();
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm18 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 10, PakhshCenterDA.FindAllPakhshCenter(" "), "PakhshCenter", "PakhshCenterName", "PakhshCenterId");

                        if (AdvancedPrintColorButtonClickForm18.ShowDialog() == DialogResult.OK)
                        {
                            Telbelor.Model.Data.PakhshCenterDATA PakhshCenterDATA = PakhshCenterDA.GetById(Convert.ToInt32(AdvancedPrintColorButtonClickForm18.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(AdvancedPrintColorButtonClickForm18.retValue));
                            gridEX_Where.SetValue("ConditionValue", PakhshCenterDATA.PakhshCenterName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Same lookup steps for PakhshZone; the fetched record's PakhshZoneName
                    // becomes the visible value.
                    case "C.PakhshZoneId":
                        Telbelor.DA.PakhshZoneDA PakhshZoneDA = new Telbelor.DA.PakhshZoneDA();
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm19 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 10, PakhshZoneDA.FindAllPakhshZone(" "), "PakhshZone", "PakhshZoneName", "PakhshZoneId");

                        if (AdvancedPrintColorButtonClickForm19.ShowDialog() == DialogResult.OK)
                        {
                            Telbelor.Model.Data.PakhshZoneDATA PakhshZoneDATA = PakhshZoneDA.GetById(Convert.ToInt32(AdvancedPrintColorButtonClickForm19.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(AdvancedPrintColorButtonClickForm19.retValue));
                            gridEX_Where.SetValue("ConditionValue", PakhshZoneDATA.PakhshZoneName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Here the data-access class is AndroidMasirDA and the table name is
                    // AndroidMasir, but the columns are MasirName and MasirId. The table and
                    // column names do not share the same prefix in this case.
                    case "C.MasirId":
                        Telbelor.DA.AndroidMasirDA AndroidMasirDA = new Telbelor.DA.AndroidMasirDA();
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm20 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 10, AndroidMasirDA.FindAllMasir(" "), "AndroidMasir", "MasirName", "MasirId");

                        if (AdvancedPrintColorButtonClickForm20.ShowDialog() == DialogResult.OK)
                        {
                            Telbelor.Model.Data.AndroidMasirDATA AndroidMasirDATA = AndroidMasirDA.GetById(Convert.ToInt32(AdvancedPrintColorButtonClickForm20.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(AdvancedPrintColorButtonClickForm20.retValue));
                            gridEX_Where.SetValue("ConditionValue", AndroidMasirDATA.MasirName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // The field key uses the dbo.MalekGroupItems qualification, while the list
                    // comes from MalekGroupDA with table MalekGroup.
                    case "dbo.MalekGroupItems.MalekGroupId":
                        Telbelor.DA.MalekGroupDA MalekGroupDA = new Telbelor.DA.MalekGroupDA();
                        AdvancedPrintColorButtonClickForm AdvancedPrintColorButtonClickForm21 = new
                                    AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                    " " +
                                    gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                    " : ",
                                    e.KeyChar.ToString(),
                                    13, 10, MalekGroupDA.FindAllMalekGroup(" "), "MalekGroup", "MalekGroupName", "MalekGroupId");

                        if (AdvancedPrintColorButtonClickForm21.ShowDialog() == DialogResult.OK)
                        {
                            Telbelor.Model.Data.MalekGroupDATA MalekGroupDATA = MalekGroupDA.GetById(Convert.ToInt32(AdvancedPrintColorButtonClickForm21.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(AdvancedPrintColorButtonClickForm21.retValue));
                            gridEX_Where.SetValue("ConditionValue", MalekGroupDATA.MalekGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Any other field key, including one that differs only in letter case or
                    // prefix, opens nothing and leaves the row as it is.
                    default:
                        break;
                }
            }
            // Runs on every path, including when the guard fails and in the default case, so each
            // key press in this grid is reported to WinForms as handled.
            e.Handled = true;
        }
    }
}
