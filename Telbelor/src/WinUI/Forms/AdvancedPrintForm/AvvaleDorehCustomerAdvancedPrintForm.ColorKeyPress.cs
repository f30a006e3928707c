/*
 * Turns a key press in the colour-condition grid into a value-picking dialog. It acts only when
 * the current row already has a field name and a condition and the current column is
 * ConditionValue; the field name then selects which dialog opens and with what arguments. Most
 * fields open AdvancedPrintColorButtonClickForm seeded with the typed character, the name fields
 * may open CustomersList instead, and c1.CustomerId offers customers loaded through CustomerDA. On
 * OK the chosen value goes to ConditionValue (and for c1.CustomerId the id also goes to IdValue),
 * the current column moves to 0 and back, and Enter is queued. The key press itself is always
 * marked handled.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Lists;


#endregion

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AvvaleDorehCustomerAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// KeyPress handler for gridEX_Color. If the key is pressed in another column, or in a row
        /// whose FieldName or Condition text is empty, nothing opens, yet the key is still marked
        /// handled at the end. A field name that matches no case label also opens nothing.
        /// </summary>
        private void gridEX_Color_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All three checks must pass, and emptiness is judged on the displayed Text. For
            // example, a row with FieldName c.Address but no Condition yields no dialog.
            if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" &&
                gridEX_Color.CurrentRow.Cells["Condition"].Text != "" && gridEX_Color.CurrentColumn.Key == "ConditionValue")
            {
                // The switch keys on the cell value from GetValue, while every prompt below is
                // built from the cells' display Text. New case labels must match the stored value,
                // such as c.FirstName, not whatever caption the column shows.
                string fieldName = gridEX_Color.GetValue("FieldName").ToString();
                switch (fieldName)
                {
                    // For first-name rows the Condition text picks the path. If it contains شامل,
                    // the user types free text starting from the pressed key; otherwise a whole
                    // first name is taken from a customer chosen in CustomersList.
                    case "c.FirstName":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            // The arguments are the prompt (FieldName, a space, Condition and " :
                            // "), the pressed key as starting text so the first character typed in
                            // the grid is kept, the numbers 30 and 1, and an empty option list.
                            // Every case except c1.CustomerId uses this constructor shape; only
                            // the numbers, the starting text and the list change.
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 30, 1,
                                new List<string>());
                            // Cancelling leaves ConditionValue as it was and skips the column move
                            // and Enter.
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                // retValue is stored through ToString whatever its type, so
                                // ConditionValue receives text in this path.
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                // Moving the current column to 0 and back to the ConditionValue
                                // index, then queuing Enter, follows every successful dialog in
                                // this method. Keep the three steps together and in this order
                                // when adding a case.
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                // SendKeys.Send does not wait for the keystroke to be processed.
                                // The Enter reaches the active window through the message loop
                                // after this handler has returned.
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // CustomersList is built with 1 and read through myCustomerData after
                            // OK. Only FirstName is copied, so the condition holds the name text
                            // and IdValue is left untouched.
                            var customerlistform = new CustomersList(1);
                            if (customerlistform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", customerlistform.myCustomerData.FirstName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Same two paths as c.FirstName. The free-text path tests for the same شامل
                    // text, and the list path copies LastName instead of FirstName.
                    case "c.LastName":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 30, 1,
                                new List<string>());
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            var customerlistform = new CustomersList(1);
                            if (customerlistform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", customerlistform.myCustomerData.LastName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Date rows differ from the other free-text cases: the dialog starts with
                    // empty text instead of the typed key, so that character is dropped, and the
                    // numbers passed are 10 and 3.
                    case "c.ContactDate":
                        var advancedPrintDateForm = new AdvancedPrintColorButtonClickForm(
                            gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                            gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", "", 10, 3, new List<string>());
                        if (advancedPrintDateForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The dialog result is turned into a string before it is stored, as in
                            // every other case.
                            var tmp = advancedPrintDateForm.retValue.ToString();
                            gridEX_Color.SetValue("ConditionValue", tmp);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Both customer-code field names share one branch with the numbers 15 and 6.
                    // The c or c1 prefix matters only for matching the case label.
                    case "c.CustomerCode":
                    case "c1.CustomerCode":
                        {
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 15, 6,
                                new List<string>());
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Alias rows use the same 30 and 1 as the name free-text path, but they never
                    // offer the customer list.
                    case "c.AliasName":
                        {
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 30, 1,
                                new List<string>());
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Four telephone-style field names share one branch with 20 and 6. Only
                    // c.OfficeTel has a c1 counterpart listed here.
                    case "c.OfficeTel":
                    case "c.FaxNo":
                    case "c.OfficeMobile":
                    case "c1.OfficeTel":
                        {
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 20, 6,
                                new List<string>());
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Address uses 100 and 1. The only case with a larger first number is
                    // Description, with 500.
                    case "c.Address":
                        {
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 100, 1,
                                new List<string>());
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Economic code uses 15 and 1, which differs from the customer-code case only
                    // in the second number.
                    case "c.EconomicCode":
                        {
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 15, 1,
                                new List<string>());
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Both description field names share the branch with the largest first number,
                    // 500.
                    case "c.Description":
                    case "c1.Description":
                        {
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 500, 1,
                                new List<string>());
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Both sarfasl code fields share one branch with 11 and 6.
                    case "c.SarfaslCode_Bed":
                    case "c.SarfaslCode_Bes":
                        {
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 11, 6,
                                new List<string>());
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // The connected-customer name is entered as free text here, with 60 and 1,
                    // rather than picked from a list as in the c1.CustomerId case.
                    case "c.ConnectCustName":
                        {
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 60, 1,
                                new List<string>());
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // This case passes 2 and 6, the smallest first number in the method.
                    case "c.TakhfifPersent":
                        {
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 2, 6,
                                new List<string>());
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Four amount field names share 13 and 2, including two sum_mandeh columns
                    // that differ only in their table prefix.
                    case "c.SumTakhfif":
                    case "c.FirstBedBes":
                    case "dbo.CustomerDT.sum_mandeh":
                    case "CustomerDT_1.sum_mandeh":
                        {
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", e.KeyChar.ToString(), 13, 2,
                                new List<string>());
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "c.NoeTarafHesab":
                        {
                            // The option list depends on SplashForm._Kit. When borj occurs at any
                            // position after the first, six entries are offered; otherwise only
                            // the first four of those entries are offered. Because the test is > 0
                            // rather than >= 0, a _Kit value that starts with borj gets the
                            // four-entry list.
                            if (SplashForm._Kit.IndexOf("borj") > 0)
                            {
                                // Both list paths ignore the typed key (empty starting text) and
                                // pass 13 and 5 together with the fixed entries.
                                var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                    gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                    gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", "", 13, 5,
                                    new List<string>
                                    {
                                        "خریدار",
                                        "فروشنده",
                                        "واسطه",
                                        "کارمند",
                                        "مالک",
                                        "ساکن"
                                    });
                                if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                    System.Windows.Forms.DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                // This branch's list is the six-entry list without its last two
                                // items; the rest of the branch matches the one above.
                                var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                    gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                                    gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", "", 13, 5,
                                    new List<string>
                                    {
                                        "خریدار",
                                        "فروشنده",
                                        "واسطه",
                                        "کارمند"
                                    });
                                if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                    System.Windows.Forms.DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("ConditionValue", advancedPrintColorButtonClickForm.retValue.ToString());
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                        }
                        break;
                    // c1.CustomerId is the only case that stores an id as well as text. It is also
                    // the only one using the longer constructor, which takes a customer list plus
                    // the names Customer, CustomerName and CustomerId.
                    case "c1.CustomerId":
                        {
                            // One CustomerDA instance serves both the list query and the later
                            // GetById lookup.
                            CustomerDA customerDA = new CustomerDA();
                            // The filter string " Where ( Vaseteh=1 ) " is passed to
                            // FindAllCustomer as given, so only customers matching that condition
                            // appear in the dialog.
                            var advancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                            gridEX_Color.CurrentRow.Cells["FieldName"].Text + @" " +
                            gridEX_Color.CurrentRow.Cells["Condition"].Text + @" : ", "", 13, 10,
                            customerDA.FindAllCustomer("  Where ( Vaseteh=1 ) "), "Customer", "CustomerName",
                            "CustomerId");
                            if (advancedPrintColorButtonClickForm.ShowDialog() ==
                                DialogResult.OK)
                            {
                                // The id returned by the dialog is looked up again to get FullName
                                // for display. retValue must convert to an int (for example "42"
                                // becomes 42), otherwise Convert.ToInt32 throws before anything is
                                // written to the row.
                                CustomerData customerData = customerDA.GetById(Convert.ToInt32(advancedPrintColorButtonClickForm.retValue));

                                // IdValue receives the numeric key and ConditionValue the readable
                                // name, so this row carries both. IdValue must be written together
                                // with the name, since no other case sets it.
                                gridEX_Color.SetValue("IdValue", Convert.ToInt32(advancedPrintColorButtonClickForm.retValue));
                                gridEX_Color.SetValue("ConditionValue", customerData.FullName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                }
            }
            // This line runs on every path, including when no dialog opened, so every key press
            // seen by this handler is marked handled. The typed character is not passed on as
            // input, and ConditionValue gets its text only through the dialogs above.
            e.Handled = true;
        }
    }
}
