/*
 * Handles the button inside the ConditionValue column of the gridEX_Where filter grid: once the
 * current row has both a field and a condition, a click opens a dialog suited to the chosen field
 * and writes the result back into that row. Text, date and numeric fields go through
 * AdvancedPrintColorButtonClickForm, with a prompt built from the row's field and condition text
 * plus two numbers that vary by field. Name fields whose condition lacks the marker text use the
 * customers list instead. Lookup fields load a table through a data-access class, store the picked
 * id in IdValue and its display name in ConditionValue. Every accepted dialog ends with the same
 * cursor move and a queued ENTER keystroke; cancelling leaves the row unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AvvaleDorehCustomerAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Runs for a button click in any column of gridEX_Where, but acts only on the
        /// ConditionValue column. It reads the current row, so gridEX_Where.CurrentRow must be
        /// non-null when the event fires, or the first cell access throws NullReferenceException.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // All three tests must pass: a blank FieldName or Condition means the row is not ready
            // for a value, and a button in any column other than ConditionValue is ignored. The
            // guard reads each cell's display Text, while the switch below reads the stored value
            // through GetValue.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
              gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
              e.Column.Key == "ConditionValue")
            {
                string field;
                // GetValue returns the stored cell value, and ToString on it throws if that value
                // is null. That cannot happen once the Text guard above has passed with a
                // non-empty field.
                field = gridEX_Where.GetValue("FieldName").ToString();
                // C# string switches match exactly and are case-sensitive, so "c.Address" and
                // "C.CustomerGroupId" must appear in FieldName exactly as written here. Any field
                // with no case below falls through silently, and clicking its button does nothing.
                switch (field)
                {
                    // First-name filter. The Condition text decides whether the user picks an
                    // existing customer or types a free value.
                    case "c.FirstName":
                        // IndexOf returns -1 when the marker text is absent, so this branch
                        // handles every condition without the marker. Conditions that contain it
                        // fall to the free-text prompt in the else branch.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            // Opens the customers list with the argument 1. On OK, the form
                            // exposes the chosen customer through myCustomerData.
                            Telbelor.WinUI.Lists.CustomersList frm = new Telbelor.WinUI.Lists.CustomersList(1);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Only the selected customer's FirstName is copied, not an id. The
                                // filter therefore matches by name text, and IdValue is left as it
                                // was.
                                gridEX_Where.SetValue("ConditionValue", frm.myCustomerData.FirstName);
                                // Moving the current column to column 0 and then back to
                                // ConditionValue leaves the cursor on the ConditionValue cell of
                                // the same row. The ENTER queued next is therefore aimed at that
                                // cell.
                                gridEX_Where.Col=0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                // SendKeys.Send queues the keystroke for whatever control has
                                // focus once this handler returns. The effect therefore depends on
                                // the grid having focus again after the modal dialog closes.
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // Free-text prompt for conditions containing the marker. For example,
                            // with FieldName text "c.FirstName" and Condition text "X", the
                            // caption becomes "c.FirstName X : ". The empty second argument, the
                            // pair 30 and 1, and an empty option list are passed unchanged.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // retValue is converted with ToString and stored as typed. No
                                // lookup or validation happens here.
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Last-name filter. It follows the same two-way split as the first-name case,
                    // with LastName as the copied value.
                    case "c.LastName":
                        // As above, a condition without the marker text sends the user to the
                        // customers list.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            Telbelor.WinUI.Lists.CustomersList frm = new Telbelor.WinUI.Lists.CustomersList(1);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Copies the chosen customer's LastName, so a customer picked from
                                // the list filters by surname text only.
                                gridEX_Where.SetValue("ConditionValue", frm.myCustomerData.LastName);
                                gridEX_Where.Col=0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // Same free-text prompt and the same 30 and 1 pair as the first-name
                            // branch. Only the field name in the caption differs.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Date filter. The braces give this case its own scope, so the local frm does
                    // not clash with the frm declared in other cases.
                    case "c.ContactDate":
                        {
                            // The pair 10 and 3 is used only for this field in this handler.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                string date;
                                // The returned value is copied into a local string and stored
                                // unchanged. No date parsing or reformatting is applied before it
                                // reaches the grid.
                                date = frm.retValue.ToString();
                                gridEX_Where.SetValue("ConditionValue", date);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Both customer-code columns share one prompt, so the lowercase c and the c1
                    // variants behave identically.
                    case "c.CustomerCode":
                    case "c1.CustomerCode":
                        {
                            // Passes 15 and 6, with the usual caption built from the row's field
                            // and condition text.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 15, 6, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Alias filter. It uses the same 30 and 1 pair as the free-text name branches.
                    case "c.AliasName":
                        {
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Four phone-style columns share one branch and one pair of numbers. Adding
                    // another column of that kind only needs another case label here.
                    case "c.OfficeTel":
                    case "c.FaxNo":
                    case "c.OfficeMobile":
                    case "c1.OfficeTel":
                        {
                            // Passes 20 and 6, and stores the returned value as text.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 20, 6, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Address filter, with 100 and 1 as its numbers.
                    case "c.Address":
                        {
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 100, 1, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Economic-code filter. It passes 15 and 1, so it shares its first number with
                    // the customer-code case but not its second.
                    case "c.EconomicCode":
                        {
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 15, 1, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Both description columns share one prompt. They pass 500 and 1, the largest
                    // first number in this handler.
                    case "c.Description":
                    case "c1.Description":
                        {
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // The two SarfaslCode columns share a prompt with 11 and 6.
                    case "c.SarfaslCode_Bed":
                    case "c.SarfaslCode_Bes":
                        {
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 11, 6, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Free-text prompt with 60 and 1.
                    case "c.ConnectCustName":
                        {
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 60, 1, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Passes 2 and 6; no other case in this handler uses this pair.
                    case "c.TakhfifPersent":
                        {
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 2, 6, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Four columns drawn from c, dbo.CustomerDT and CustomerDT_1 share one prompt
                    // with 13 and 2. The ConditionValue text is stored as returned.
                    case "c.SumTakhfif":
                    case "c.FirstBedBes":
                    case "dbo.CustomerDT.sum_mandeh":
                    case "CustomerDT_1.sum_mandeh":
                        {
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Fixed-choice filter. The dialog is given a list of labels instead of an
                    // empty list, and the list's length depends on the application kit.
                    case "c.NoeTarafHesab":
                        // Uses the longer list only when SplashForm._Kit contains "borj" at an
                        // index above zero. If the text begins with "borj", IndexOf returns 0 and
                        // the shorter list is used.
                        if (SplashForm._Kit.IndexOf("borj") > 0)
                        {
                            // Offers six labels. The first four are the same, in the same order,
                            // as in the else branch, followed by two extra entries.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "خریدار", "فروشنده", "واسطه", "کارمند", "مالک", "ساکن" });
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Stores the returned value as text. Unlike the lookup cases
                                // below, no id is written to IdValue.
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // Offers only the first four labels, with the same 13 and 5 pair.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "خریدار", "فروشنده", "واسطه", "کارمند" });
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Lookup filter on the c1 customer. The user picks a row and the grid keeps
                    // both its id and its name.
                    case "c1.CustomerId":
                        {
                            // The same CustomerDA instance loads the choice list and later
                            // resolves the picked id back to a record.
                            CustomerDA ceDA = new CustomerDA();
                            // The list is loaded through FindAllCustomer with the filter text "
                            // Where ( Vaseteh=1 ) ", so only customers matching that clause are
                            // offered. The trailing arguments name the table, the display column
                            // and the key column the dialog uses.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, ceDA.FindAllCustomer("  Where ( Vaseteh=1 ) "), "Customer", "CustomerName", "CustomerId");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // retValue must convert to an int, or Convert.ToInt32 throws
                                // FormatException or InvalidCastException. The record is then read
                                // again by that id to get its display name.
                                CustomerData ceData = ceDA.GetById(Convert.ToInt32(frm.retValue));
                                // IdValue keeps the numeric key for the query, while
                                // ConditionValue below holds only the readable name. Both are
                                // written to the current row.
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frm.retValue));
                                // Shows FullName rather than the id, so the row reads as a name
                                // while IdValue carries the key.
                                gridEX_Where.SetValue("ConditionValue", ceData.FullName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Region lookup. FindAllRegion is passed a single space, so the list is not
                    // narrowed the way the customer lookup is.
                    case "dbo.Region.RegionId":
                        {
                            RegionDA ceDA = new RegionDA();
                            // The dialog is told to show RegionName and return RegionId from the
                            // Region table.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, ceDA.FindAllRegion(" "), "Region", "RegionName", "RegionId");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Reloads the picked region by id, then writes its id and
                                // RegionName into the row in the same order as the customer case.
                                RegionDATA ceData = ceDA.GetById(Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("ConditionValue", ceData.RegionName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // The capital C in this label and in the lookup labels that follow must match
                    // the FieldName value exactly. A lowercase "c.CustomerGroupId" would match no
                    // case.
                    case "C.CustomerGroupId":
                        {
                            CustomerGroupDA ceDA = new CustomerGroupDA();
                            // Lists every customer group (filter " ") and returns CustomerGroupId.
                            // CustomerGroupName is the shown column.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, ceDA.FindAllCustomerGroup(" "), "CustomerGroup", "CustomerGroupName", "CustomerGroupId");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Same id-then-name write-back, using CustomerGroupName for the
                                // visible text.
                                CustomerGroupDATA ceData = ceDA.GetById(Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("ConditionValue", ceData.CustomerGroupName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Work-type lookup, following the same load, pick and reload steps.
                    case "C.CustomerWorkTypeId":
                        {
                            CustomerWorkTypeDA ceDA = new CustomerWorkTypeDA();
                            // Loads all work types and shows CustomerWorkTypeName against
                            // CustomerWorkTypeId.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, ceDA.FindAllCustomerWorkType(" "), "CustomerWorkType", "CustomerWorkTypeName", "CustomerWorkTypeId");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // The picked id is converted twice, once for GetById and once for
                                // IdValue. Both conversions use the same retValue.
                                CustomerWorkTypeDATA ceData = ceDA.GetById(Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("ConditionValue", ceData.CustomerWorkTypeName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Work lookup. It has the same structure as the work-type case but uses
                    // CustomerWorkDA.
                    case "C.CustomerWorkId":
                        {
                            CustomerWorkDA ceDA = new CustomerWorkDA();
                            // Shows CustomerWorkName and returns CustomerWorkId from the
                            // CustomerWork table.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, ceDA.FindAllCustomerWork(" "), "CustomerWork", "CustomerWorkName", "CustomerWorkId");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Resolves the id and stores CustomerWorkName as the visible
                                // condition value.
                                CustomerWorkDATA ceData = ceDA.GetById(Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("ConditionValue", ceData.CustomerWorkName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Pakhsh-center lookup, loading every row through FindAllPakhshCenter.
                    case "C.PakhshCenterId":
                        {
                            PakhshCenterDA ceDA = new PakhshCenterDA();
                            // Shows PakhshCenterName and returns PakhshCenterId.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, ceDA.FindAllPakhshCenter(" "), "PakhshCenter", "PakhshCenterName", "PakhshCenterId");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Writes the id to IdValue and PakhshCenterName to ConditionValue
                                // before the usual cursor move and ENTER.
                                PakhshCenterDATA ceData = ceDA.GetById(Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("ConditionValue", ceData.PakhshCenterName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Pakhsh-zone lookup, with the same steps as the center lookup but a different
                    // data-access class.
                    case "C.PakhshZoneId":
                        {
                            PakhshZoneDA ceDA = new PakhshZoneDA();
                            // Shows PakhshZoneName and returns PakhshZoneId from the PakhshZone
                            // table.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, ceDA.FindAllPakhshZone(" "), "PakhshZone", "PakhshZoneName", "PakhshZoneId");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Resolves the zone by id and stores PakhshZoneName for display.
                                PakhshZoneDATA ceData = ceDA.GetById(Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("ConditionValue", ceData.PakhshZoneName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Route lookup through AndroidMasirDA. The table passed to the dialog is named
                    // "AndroidMasir", while the columns are MasirName and MasirId.
                    case "C.MasirId":
                        {
                            AndroidMasirDA ceDA = new AndroidMasirDA();
                            // Loads every Masir row and hands the dialog the MasirName and MasirId
                            // column names.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, ceDA.FindAllMasir(" "), "AndroidMasir", "MasirName", "MasirId");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Reloads by id and stores MasirName as the shown value.
                                AndroidMasirDATA ceData = ceDA.GetById(Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("ConditionValue", ceData.MasirName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // The last lookup, keyed on the fully qualified column
                    // dbo.MalekGroupItems.MalekGroupId rather than a short table alias.
                    case "dbo.MalekGroupItems.MalekGroupId":
                        {
                            MalekGroupDA ceDA = new MalekGroupDA();
                            // Loads all groups through FindAllMalekGroup and shows MalekGroupName
                            // against MalekGroupId.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, ceDA.FindAllMalekGroup(" "), "MalekGroup", "MalekGroupName", "MalekGroupId");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Same id-then-name write-back as the other lookups, followed by
                                // the shared cursor move and queued ENTER.
                                MalekGroupDATA ceData = ceDA.GetById(Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("ConditionValue", ceData.MalekGroupName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                }
            }
        }
    }
}
