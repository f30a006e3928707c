/*
 * Handles a click on a column button in the gridEX_Color grid, where each row pairs a field name
 * and a condition with a value the user picks. The click is acted on only when it comes from the
 * ConditionValue column and the row already has both a field name and a condition. The field name
 * then decides which modal picker opens: an AdvancedPrintColorButtonClickForm built with per-field
 * numeric arguments and an optional list of choices, a CustomersList, or a SanadList. On an OK
 * result, the picked value is written into the current row, together with the record id when the
 * picker was a list. The current column is then moved away and back, and an Enter keystroke is
 * sent. The flag myCheckIn_Out chooses between two near-parallel switch statements whose field
 * sets and dialog arguments differ.
 */
using System;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class CheckInAndKharjiAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Reads everything from the grid's current row, not from a row taken out of e, so it
        /// relies on the clicked button's row being the current row. Only e.Column.Key is consulted
        /// from the event arguments.
        /// </summary>
        private void gridEX_Color_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // myCheckIn_Out selects which switch runs. This branch recognises more field names
            // than the else branch, for example BackNumber, the Customer_1 names, KharjidDate,
            // BargashtDate, DarjaryanDate and Sarfasl_1.SarfaslName. Some shared names also get
            // different dialog arguments, so a new field must be added to the branch for each mode
            // that should offer it.
            if (myCheckIn_Out)
            {
                // All three tests must pass: the FieldName and Condition cells must show non-empty
                // text, and the click must come from the ConditionValue column's button. A row
                // with only a field chosen, or a click in any other column, is ignored, so the
                // dialog title built below never has an empty field or condition part.
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" &&
                          gridEX_Color.CurrentRow.Cells["Condition"].Text != "" &&
                          e.Column.Key == "ConditionValue")
                {
                    // The switch key comes from GetValue, the cell's stored value, while the guard
                    // and the dialog titles use the cell's displayed Text. The case labels
                    // therefore must match stored values such as "C.FirstName", not necessarily
                    // what the user sees.
                    string FieldName = gridEX_Color.GetValue("FieldName").ToString();
                    // Each case opens one modal picker. Every OK path writes ConditionValue and
                    // then runs the same three commit steps. Every non-OK path reaches break
                    // without touching the row.
                    switch (FieldName)
                    {
                        case "BackNumber":
                            // The title passed to the picker is the field text, a space, the
                            // condition text and " : ". The second argument is an empty string and
                            // the last is an empty list, so no fixed choices are offered. The two
                            // numbers differ per case and are passed on as they stand.
                            AdvancedPrintColorButtonClickForm bf = new AdvancedPrintColorButtonClickForm(
                                        gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                        gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                                        13, 2, new List<string>());

                            // ShowDialog blocks until the picker closes. Only DialogResult.OK
                            // counts as a choice, so Cancel or closing the window leaves
                            // ConditionValue as it was.
                            if (bf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // retValue is converted with ToString before it is stored, so this
                                // path writes text into ConditionValue.
                                gridEX_Color.SetValue("ConditionValue", bf.retValue.ToString());
                                // Setting Col to 0 and then to the ConditionValue index moves the
                                // grid's current cell away and back onto the cell just written.
                                // The index is looked up by key each time rather than hard-coded,
                                // so reordering columns does not affect it. SendKeys.Send then
                                // queues an Enter keystroke to the active application, and the
                                // order matters: the keystroke is queued only after the current
                                // cell is back on ConditionValue.
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");

                            }
                            break;
                        // In this mode CheckNumber opens the generic picker with 50 and 4, while
                        // the else branch uses 13 and 2 for the same field, so the two modes do
                        // not share one CheckNumber configuration.
                        case "CheckNumber":
                            AdvancedPrintColorButtonClickForm ci = new AdvancedPrintColorButtonClickForm(
                                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                                gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                                                50, 4, new List<string>());

                            if (ci.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", ci.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");

                            }
                            break;
                        case "AccountNumber":
                            AdvancedPrintColorButtonClickForm an = new AdvancedPrintColorButtonClickForm(
                                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                                gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                                                18, 4, new List<string>());

                            if (an.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", an.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");

                            }
                            break;
                        // BankName and BranchName share one free-text picker with arguments 30 and
                        // 1. This block is also the target of the goto case statements below.
                        // Changing its arguments therefore also changes the picker used by
                        // C.LastName and the Customer_1 name fields when their condition contains
                        // the marker text "شامل".
                        case "BankName":
                        case "BranchName":
                            AdvancedPrintColorButtonClickForm bn = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              30, 1, new List<string>());
                            if (bn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", bn.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // C.FirstName chooses its picker from the condition text. Without the
                        // substring "شامل", the user picks a customer from CustomersList; with it,
                        // a free-text picker identical to the BankName one opens. Here the split
                        // is an inline if/else, whereas the other name cases use goto case.
                        case "C.FirstName":
                            if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                // CustomersList is constructed with 1. On OK it exposes the chosen
                                // record through myCustomerData, from which both the id and a name
                                // are read.
                                CustomersList cFN = new CustomersList(1);
                                if (cFN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    // IdValue receives the customer id and ConditionValue the
                                    // first name, so the row holds both the key and the readable
                                    // text. The free-text paths never write IdValue, so an id
                                    // stored earlier by a list pick stays in the row if the user
                                    // later switches to a free-text condition.
                                    gridEX_Color.SetValue("IdValue", cFN.myCustomerData.CustomerId);
                                    gridEX_Color.SetValue("ConditionValue", cFN.myCustomerData.FirstName);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                // When the condition includes the marker text, the user types a
                                // value instead of choosing a record. Only ConditionValue is
                                // written here, and IdValue keeps whatever it held.
                                AdvancedPrintColorButtonClickForm tFN = new AdvancedPrintColorButtonClickForm(
                                  gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                  gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                                  30, 1, new List<string>());
                                if (tFN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("ConditionValue", tFN.retValue.ToString());
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        // C.LastName tests the opposite way round from C.FirstName. A match on the
                        // marker text jumps to the BankName block; otherwise execution continues
                        // to the customer list below.
                        case "C.LastName":
                            if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                            {
                                // goto case transfers control into the shared BankName/BranchName
                                // block, which ends with its own break, so the CustomersList code
                                // below is skipped. The dialog title still shows this row's field
                                // and condition, because the target block reads them from the
                                // current row.
                                goto case "BankName";
                            }
                            CustomersList cLN = new CustomersList(1);
                            if (cLN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("IdValue", cLN.myCustomerData.CustomerId);
                                gridEX_Color.SetValue("ConditionValue", cLN.myCustomerData.LastName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;

                        // Customer_1.FirstName and Customer_1.LastName repeat the C.LastName
                        // pattern: marker text leads to the free-text picker, anything else to a
                        // customer pick. They exist only in this branch, so in the other mode they
                        // fall to default and open nothing.
                        case "Customer_1.FirstName":
                            if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                            {
                                goto case "BankName";
                            }
                            CustomersList c1FN = new CustomersList(1);
                            if (c1FN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("IdValue", c1FN.myCustomerData.CustomerId);
                                // The same CustomerId and FirstName properties are read as for
                                // C.FirstName; only the case label differs, so both field names
                                // store identical data for the same customer.
                                gridEX_Color.SetValue("ConditionValue", c1FN.myCustomerData.FirstName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "Customer_1.LastName":
                            if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                            {
                                goto case "BankName";
                            }
                            CustomersList c1LN = new CustomersList(1);
                            if (c1LN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("IdValue", c1LN.myCustomerData.CustomerId);
                                gridEX_Color.SetValue("ConditionValue", c1LN.myCustomerData.LastName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // All six date fields share one picker with arguments 10 and 3. The else
                        // branch handles only the first three, so in that mode KharjidDate,
                        // BargashtDate and DarjaryanDate get no picker.
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":
                        case "KharjidDate":
                        case "BargashtDate":
                        case "DarjaryanDate":

                            AdvancedPrintColorButtonClickForm ad = new AdvancedPrintColorButtonClickForm(
                            gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                            gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                            10, 3, new List<string>());
                            if (ad.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // The returned value is stored in its string form, with no parsing
                                // or reformatting here, so ConditionValue holds whatever text the
                                // picker produced for the date.
                                string Str = ad.retValue.ToString();
                                gridEX_Color.SetValue("ConditionValue", Str);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // Price and MandehHesab use the same pair, 13 and 2, as BackNumber in this
                        // branch.
                        case "Price":
                        case "MandehHesab":

                            AdvancedPrintColorButtonClickForm pn = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              13, 2, new List<string>());
                            if (pn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", pn.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // From here to Address the cases differ only in the two numeric arguments:
                        // CustomerCode 15 and 6, AliasName 30 and 1, the SarfaslName fields 60 and
                        // 1, OfficeTel 20 and 6, Address 100 and 1. The else branch repeats the
                        // same pairs.
                        case "CustomerCode":

                            AdvancedPrintColorButtonClickForm cc = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              15, 6, new List<string>());
                            if (cc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", cc.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "AliasName":

                            AdvancedPrintColorButtonClickForm an1 = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              30, 1, new List<string>());
                            if (an1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", an1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // Both the Sarfasl and the Sarfasl_1 name fields are handled by this one
                        // block; the else branch lists only Sarfasl.SarfaslName.
                        case "Sarfasl.SarfaslName":
                        case "Sarfasl_1.SarfaslName":

                            AdvancedPrintColorButtonClickForm sn = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              60, 1, new List<string>());
                            if (sn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", sn.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "OfficeTel":

                            AdvancedPrintColorButtonClickForm ft = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              20, 6, new List<string>());
                            if (ft.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", ft.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "Address":

                            AdvancedPrintColorButtonClickForm af = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              100, 1, new List<string>());
                            if (af.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", af.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // CheckStatus is the one generic-picker case that passes a non-empty list:
                        // five fixed Persian status strings offered as choices. Whatever retValue
                        // returns is still stored as text, like the other cases. The else branch
                        // passes only three of these strings.
                        case "CheckStatus":

                            AdvancedPrintColorButtonClickForm dz = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              13, 5, new List<string> { "وصول نشده", "وصول شده", 
                                    "خرجی می باشد", "برگشتی می باشد", "به حساب خوابانده شده" });
                            if (dz.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", dz.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // For the two sanad id fields, the picked record's SanadId is written to
                        // both IdValue and ConditionValue, so the shown condition value is the id
                        // itself rather than a formatted number.
                        case "DaryaftSanadId":
                        case "KharjSanadId":
                            // SanadList is created with the same argument 1 as CustomersList;
                            // after OK, the picked record is read through mySanad_Data.
                            SanadList sidr = new SanadList(1);
                            if (sidr.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("IdValue", sidr.mySanad_Data.SanadId);
                                gridEX_Color.SetValue("ConditionValue", sidr.mySanad_Data.SanadId);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");

                            }
                            break;
                        // SanadNumber and KharjSanadNumber store the picked record's SanadId in
                        // IdValue but a display number built from SanadNumber1 and SanadNumber2 in
                        // ConditionValue.
                        case "SanadNumber":
                        case "KharjSanadNumber":
                            SanadList spn = new SanadList(1);

                            if (spn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                string spnValue = "";
                                // When SanadNumber2 is 0, only SanadNumber1 is shown; otherwise
                                // the two are joined by a slash. For example, SanadNumber1 125
                                // with SanadNumber2 0 gives "125", while 125 with 3 gives "125/3".
                                if (spn.mySanad_Data.SanadNumber2 == 0)
                                    spnValue = spn.mySanad_Data.SanadNumber1.ToString();
                                else
                                    spnValue = spn.mySanad_Data.SanadNumber1.ToString() + "/" +
                                        spn.mySanad_Data.SanadNumber2.ToString();
                                // IdValue gets the record key while ConditionValue gets the
                                // formatted number, so after this pick the two cells hold
                                // different values for the same record.
                                gridEX_Color.SetValue("IdValue", spn.mySanad_Data.SanadId);
                                gridEX_Color.SetValue("ConditionValue", spnValue);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // Any other field name opens nothing, including every name that only the
                        // else branch knows, such as PardakhtSanadId or VosoolSanadNumber.
                        default:
                            break;
                    }
                }
            }
            else
            {
                // This branch runs when myCheckIn_Out is false. Its guard is identical to the
                // first branch's, so the two branches differ only in their switch.
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" &&
                      gridEX_Color.CurrentRow.Cells["Condition"].Text != "" &&
                      e.Column.Key == "ConditionValue")
                {
                    string FieldName = gridEX_Color.GetValue("FieldName").ToString();
                    // Compared with the first switch, this one omits BackNumber, the Customer_1
                    // fields, three date fields and Sarfasl_1. It handles PardakhtSanadId,
                    // VosoolSanadId and VosoolSanadNumber in place of the Daryaft and Kharj sanad
                    // fields, and shares SanadNumber.
                    switch (FieldName)
                    {
                        // In this mode CheckNumber uses 13 and 2, the same pair as Price, instead
                        // of the 50 and 4 used when myCheckIn_Out is true.
                        case "CheckNumber":

                            AdvancedPrintColorButtonClickForm ci = new AdvancedPrintColorButtonClickForm(
                                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                                gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                                                13, 2, new List<string>());

                            if (ci.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", ci.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "AccountNumber":

                            AdvancedPrintColorButtonClickForm an = new AdvancedPrintColorButtonClickForm(
                                                gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                                gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                                                18, 4, new List<string>());

                            if (an.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", an.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "BankName":
                        case "BranchName":
                            AdvancedPrintColorButtonClickForm bn = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              30, 1, new List<string>());
                            if (bn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", bn.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // Same split on the marker text as in the first switch. Without it, a
                        // customer is picked and its id and first name are stored; with it, a
                        // free-text picker opens and IdValue is left unchanged.
                        case "C.FirstName":
                            if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                CustomersList cFN = new CustomersList(1);
                                if (cFN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("IdValue", cFN.myCustomerData.CustomerId);
                                    gridEX_Color.SetValue("ConditionValue", cFN.myCustomerData.FirstName);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                AdvancedPrintColorButtonClickForm tFN = new AdvancedPrintColorButtonClickForm(
                                  gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                                  gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                                  30, 1, new List<string>());
                                if (tFN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("ConditionValue", tFN.retValue.ToString());
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "C.LastName":
                            if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                            {
                                // goto case can only target labels of the enclosing switch, so
                                // this jump lands on the BankName case of this second switch, not
                                // the first one.
                                goto case "BankName";
                            }
                            CustomersList cLN = new CustomersList(1);
                            if (cLN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("IdValue", cLN.myCustomerData.CustomerId);
                                gridEX_Color.SetValue("ConditionValue", cLN.myCustomerData.LastName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // Only three date fields are recognised in this mode, with the same picker
                        // arguments, 10 and 3, as the first switch.
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":

                            AdvancedPrintColorButtonClickForm ad = new AdvancedPrintColorButtonClickForm(
                            gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                            gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                            10, 3, new List<string>());
                            if (ad.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                string Str = ad.retValue.ToString();
                                gridEX_Color.SetValue("ConditionValue", Str);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "Price":
                        case "MandehHesab":

                            AdvancedPrintColorButtonClickForm pn = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              13, 2, new List<string>());
                            if (pn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", pn.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "CustomerCode":

                            AdvancedPrintColorButtonClickForm cc = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              15, 6, new List<string>());
                            if (cc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", cc.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "AliasName":

                            AdvancedPrintColorButtonClickForm an1 = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              30, 1, new List<string>());
                            if (an1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", an1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // Only Sarfasl.SarfaslName is handled here; a Sarfasl_1.SarfaslName field
                        // reaches default and opens nothing.
                        case "Sarfasl.SarfaslName":

                            AdvancedPrintColorButtonClickForm sn = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              60, 1, new List<string>());
                            if (sn.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", sn.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "OfficeTel":

                            AdvancedPrintColorButtonClickForm ft = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              20, 6, new List<string>());
                            if (ft.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", ft.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "Address":

                            AdvancedPrintColorButtonClickForm af = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              100, 1, new List<string>());
                            if (af.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", af.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "CheckStatus":

                            // This mode offers three of the five status strings used in the other
                            // branch, so the two left out never appear as choices when
                            // myCheckIn_Out is false.
                            AdvancedPrintColorButtonClickForm dv = new AdvancedPrintColorButtonClickForm(
                              gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " +
                              gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",
                              13, 5, new List<string> { "وصول نشده", "وصول شده", "برگشتی می باشد" });
                            if (dv.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", dv.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // PardakhtSanadId and VosoolSanadId behave like the id cases of the first
                        // switch: the chosen SanadId goes to both IdValue and ConditionValue.
                        case "PardakhtSanadId":
                        case "VosoolSanadId":
                            SanadList sidp = new SanadList(1);
                            if (sidp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Color.SetValue("IdValue", sidp.mySanad_Data.SanadId);
                                gridEX_Color.SetValue("ConditionValue", sidp.mySanad_Data.SanadId);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        // SanadNumber appears in both switches, grouped with KharjSanadNumber or
                        // VosoolSanadNumber depending on myCheckIn_Out. The stored values are
                        // built the same way in either case.
                        case "SanadNumber":
                        case "VosoolSanadNumber":
                            SanadList spv = new SanadList(1);

                            if (spv.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                string spvValue = "";
                                // Same formatting rule as the first switch. A zero SanadNumber2
                                // yields SanadNumber1 alone, for example 40 and 0 give "40"; any
                                // other value appends a slash and SanadNumber2, for example 40 and
                                // 2 give "40/2".
                                if (spv.mySanad_Data.SanadNumber2 == 0)
                                    spvValue = spv.mySanad_Data.SanadNumber1.ToString();
                                else
                                    spvValue = spv.mySanad_Data.SanadNumber1.ToString() + "/" +
                                        spv.mySanad_Data.SanadNumber2.ToString();
                                gridEX_Color.SetValue("IdValue", spv.mySanad_Data.SanadId);
                                gridEX_Color.SetValue("ConditionValue", spvValue);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }

                            break;
                        // Unmatched field names are ignored silently: no message is shown and the
                        // row is not changed.
                        default:
                            break;
                    }
                }
            }
        }
    }
}
