/*
 * Opens a value picker from the button in a filter row's ConditionValue cell and writes the result
 * back into that row. The row's field key chooses the picker. It can be a generic input dialog set
 * up by two numbers and an optional choice list, the customer list, or the document list. Customer
 * and document pickers also fill IdValue next to the shown value. Each case then moves the current
 * column away and back and sends ENTER, so the grid commits the value as a ConditionValue edit,
 * which gridEX_Where_CellValueChanged turns into ConditionText. myCheckIn_Out selects which of two
 * field sets is handled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;
using MyColorOfficeForm = Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class CheckInAndKharjiAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {

        /// <summary>
        /// Handles the value button of a filter row. The field chosen in the row decides which
        /// picker opens. Only an OK result changes the row, so a cancelled dialog leaves the row
        /// exactly as it was.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Holds the stored field key, read once so that the switch compares a single value.
            string strFiled;
            // Declared once for the whole method. Each case assigns a new dialog before showing
            // it, so no input or settings carry over between clicks.
            MyColorOfficeForm.AdvancedPrintColorButtonClickForm myAdvancedButtonClickform;

            // The true branch and the else branch offer different field sets. Date, document-id
            // and document-number fields differ between them, as does the CheckStatus list. A
            // field is only handled if it has a case in the branch that matches myCheckIn_Out.
            if (myCheckIn_Out == true)
            {
                // A picker opens only when the row has both a field and a condition, and the
                // button is the one in the ConditionValue column. Without a condition the dialog
                // caption would lack the operator, and the text test on the condition in the name
                // cases would have nothing to examine.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
                {
                    // This reads the raw cell value, not the display text used in the check above.
                    // The switch matches on that value, so the case labels must stay equal to the
                    // stored field keys. Any other key falls through the switch without opening
                    // anything.
                    strFiled = gridEX_Where.GetValue("FieldName").ToString();

                    // All switch sections share one scope in C#. A variable declared directly in a
                    // section needs a name that is unique across the whole switch, which is why
                    // the document pickers are named mySanadForm, mySanadForm1 and mySanadForm2.
                    // myForm, tmpdate and strshomare can repeat because each sits inside its own
                    // braces.
                    switch (strFiled)
                    {
                        // BackNumber is handled only when myCheckIn_Out is true.
                        case "BackNumber":

                             // The caption is built as field, a space, the condition, then " : ".
                             // The two numbers and the list passed after the empty string
                             // configure the input dialog. The same pair is reused for fields that
                             // share an input kind, so the pairs should stay in step across both
                             // branches.
                             myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<String>());
                            // ShowDialog blocks until the dialog closes, and any result other than
                            // OK skips the write.
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                // retValue is turned into text with ToString, so it must be
                                // non-null after OK. The cell always receives a string, whatever
                                // type the dialog returns.
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                // Column 0 is selected before ConditionValue so that the column
                                // really changes. Focus moves back onto the value cell. The ENTER
                                // sent next then commits the value just written into the grid.
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                // SendKeys posts the key to whatever control has focus. It relies
                                // on the grid having focus again once the modal dialog has closed.
                                SendKeys.Send("{ENTER}");
                            }
                            // Each section ends in break because C# does not let control fall from
                            // one non-empty section into the next.
                            break;

                        // In this branch CheckNumber uses the pair 50, 4 with an empty list.
                        case "CheckNumber":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 50, 4, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // AccountNumber uses the pair 18, 4 in both branches.
                        case "AccountNumber":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 18, 4, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // The two labels share one section, so bank and branch names get the same
                        // text dialog with the pair 30, 1. The free-text customer names and
                        // AliasName use the same pair.
                        case "BankName":
                        case "BranchName":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // The C. and Customer_1. name fields either pick a whole customer or take
                        // free text, depending on the condition text.
                        case "C.FirstName":

                            // If the condition text does not contain the quoted word, a customer
                            // is picked from the list. In that case IdValue is filled too, so the
                            // filter can match on the customer id. If the word is present, only
                            // free text is asked for and IdValue is left as it was.
                            if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                // The customer list is opened with argument 1, and after OK the
                                // picked record is read from myCustomerData.
                                Telbelor.WinUI.Lists.CustomersList myForm = new Telbelor.WinUI.Lists.CustomersList(1);
                                // Cancelling the customer list writes neither IdValue nor
                                // ConditionValue.
                                if (myForm.ShowDialog() == DialogResult.OK)
                                {
                                    // IdValue is written before ConditionValue. This keeps the id
                                    // in the row even if committing the shown name triggers
                                    // further row handling.
                                    gridEX_Where.SetValue("IdValue", myForm.myCustomerData.CustomerId);
                                    // FirstName is shown here. The LastName cases show LastName
                                    // for the same picked customer, and the stored id is the same
                                    // either way.
                                    gridEX_Where.SetValue("ConditionValue", myForm.myCustomerData.FirstName);
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                // With a pattern operator the value becomes part of a LIKE
                                // pattern, so a plain text dialog is used instead of the list of
                                // whole customers.
                                myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<String>());
                                if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;

                        case "C.LastName":

                            // Here the operator is read with GetValue, the stored key, while the
                            // cell-changed handler tests the shown text. The pattern entries use
                            // the same string for key and text, so both tests agree.
                            if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                // myForm can reuse the name from the earlier case because it is
                                // declared inside this if block.
                                Telbelor.WinUI.Lists.CustomersList myForm = new Telbelor.WinUI.Lists.CustomersList(1);
                                if (myForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", myForm.myCustomerData.CustomerId);
                                    // The picked customer's LastName is shown, and IdValue still
                                    // holds that customer's id.
                                    gridEX_Where.SetValue("ConditionValue", myForm.myCustomerData.LastName);
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<String>());
                                if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }

                            break;

                        // Customer_1 fields follow the same rule as the C. fields: the customer
                        // list for comparison operators and the text dialog for pattern operators.
                        case "Customer_1.FirstName":

                            // For example, operator = or <> opens the customer list, while any of
                            // the four pattern operators opens the text dialog.
                            if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                Telbelor.WinUI.Lists.CustomersList myForm = new Telbelor.WinUI.Lists.CustomersList(1);
                                if (myForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", myForm.myCustomerData.CustomerId);
                                    gridEX_Where.SetValue("ConditionValue", myForm.myCustomerData.FirstName);
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<String>());
                                if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;

                        case "Customer_1.LastName":

                            if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                Telbelor.WinUI.Lists.CustomersList myForm = new Telbelor.WinUI.Lists.CustomersList(1);
                                if (myForm.ShowDialog() == DialogResult.OK)
                                {
                                    // IdValue is written before the shown LastName, in the same
                                    // order as the other name cases.
                                    gridEX_Where.SetValue("IdValue", myForm.myCustomerData.CustomerId);
                                    gridEX_Where.SetValue("ConditionValue", myForm.myCustomerData.LastName);
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<String>());
                                if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;

                        // All date fields share one input kind. The dialog's return value is
                        // written back as its string form, with no parsing here.
                        case "SodoorDate":
                        // All date labels share one section and the dialog pair 10, 3.
                        case "SarresidDate":
                        case "VosoolDate":
                        case "KharjidDate":
                        case "BargashtDate":
                        case "DarjaryanDate":
                            // After ENTER commits this text, gridEX_Where_CellValueChanged passes
                            // it to ShamsiToMiladi and keeps the first 10 characters of the
                            // result. The dialog's text must therefore be a form that this
                            // conversion accepts.
                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)                            {
                                // The date is kept as the dialog's text so that its format reaches
                                // the filter unchanged.
                                string tmpdate = myAdvancedButtonClickform.retValue.ToString();

                                gridEX_Where.SetValue("ConditionValue", tmpdate);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // Price and MandehHesab reuse the pair 13, 2 of BackNumber. In the
                        // cell-changed handler these fields are compared with nulls treated as 0.
                        case "Price":
                        case "MandehHesab":
                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // CustomerCode and OfficeTel both pass 6 as the second number, with 15 and
                        // 20 as the first.
                        case "CustomerCode":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 15, 6, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // AliasName uses the same dialog settings as the bank, branch and
                        // free-text name fields.
                        case "AliasName":
                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // Both Sarfasl name fields share the pair 60, 1. Their operator list has
                        // only pattern operators, so the entered text always ends up inside a
                        // LIKE.
                        case "Sarfasl.SarfaslName":
                        case "Sarfasl_1.SarfaslName":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 60, 1, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // OfficeTel takes its input through the dialog with the pair 20, 6.
                        case "OfficeTel":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 20, 6, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // Address passes the largest first number, 100, of all the text dialogs.
                        case "Address":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 100, 1, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // In both branches CheckStatus is the only field that passes 5 and a
                        // non-empty list.
                        case "CheckStatus":

                            // CheckStatus offers a fixed list of five states in this branch. The
                            // text of the chosen entry is written back, so these strings must
                            // match the stored status values the filter compares against.
                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<String>() { "وصول نشده", "وصول شده", "خرجی می باشد", "برگشتی می باشد", "به حساب خوابانده شده" });
                            // The text chosen from the list becomes ConditionValue. The
                            // cell-changed handler compares it as text with
                            // ISNULL(CheckStatus,'').
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;


                        // For a document-id field the id itself is both the shown value and
                        // IdValue.
                        case "DaryaftSanadId":
                        // The two stacked labels let both id fields share one document picker.
                        case "KharjSanadId":



                            // A document is picked from the document list. It is opened with the
                            // same argument as the customer list.
                            Telbelor.WinUI.Lists.SanadList mySanadForm = new Telbelor.WinUI.Lists.SanadList(1);
                            // After OK, the picked document is read through mySanad_Data.
                            if (mySanadForm.ShowDialog() == DialogResult.OK)
                            {
                                // The same SanadId goes into IdValue and ConditionValue. Both id
                                // fields are in the zero-default list of the cell-changed handler,
                                // so the condition compares the id with nulls treated as 0.
                                gridEX_Where.SetValue("IdValue", mySanadForm.mySanad_Data.SanadId);
                                gridEX_Where.SetValue("ConditionValue", mySanadForm.mySanad_Data.SanadId);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                            break;

                        // SanadNumber shows a formatted number but keeps the document id in
                        // IdValue.
                        case "SanadNumber":

                            Telbelor.WinUI.Lists.SanadList mySanadForm1 = new Telbelor.WinUI.Lists.SanadList(1);
                            if (mySanadForm1.ShowDialog() == DialogResult.OK)
                            {
                                // strshomare starts empty and is overwritten on both paths of the
                                // test below.
                                string strshomare = "";

                                // A document number has two parts. A second part of zero is left
                                // out, so the number reads as the first part alone. Otherwise both
                                // parts are joined with a slash, for example first part 12 and
                                // second part 3 give "12/3".
                                if (mySanadForm1.mySanad_Data.SanadNumber2 == 0) strshomare = mySanadForm1.mySanad_Data.SanadNumber1.ToString();
                                else strshomare = mySanadForm1.mySanad_Data.SanadNumber1.ToString() + "/" + mySanadForm1.mySanad_Data.SanadNumber2.ToString();

                                // The document id is stored as well, so the filter does not have
                                // to parse the shown "n/m" text back.
                                gridEX_Where.SetValue("IdValue", mySanadForm1.mySanad_Data.SanadId);
                                // SanadNumber is compared as text in the cell-changed handler, so
                                // the shown "n/m" form is exactly what the condition tests.
                                gridEX_Where.SetValue("ConditionValue", strshomare);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                            break;

                        // This case works the same way as SanadNumber. It fills the row with the
                        // number and id of the picked document.
                        case "KharjSanadNumber":

                            // This third document picker needs its own name, mySanadForm2, because
                            // the switch block is one scope.
                            Telbelor.WinUI.Lists.SanadList mySanadForm2 = new Telbelor.WinUI.Lists.SanadList(1);
                            if (mySanadForm2.ShowDialog() == DialogResult.OK)
                            {
                                string strshomare = "";

                                // For example, first part 7 and second part 0 give "7".
                                if (mySanadForm2.mySanad_Data.SanadNumber2 == 0) strshomare = mySanadForm2.mySanad_Data.SanadNumber1.ToString();
                                else strshomare = mySanadForm2.mySanad_Data.SanadNumber1.ToString() + "/" + mySanadForm2.mySanad_Data.SanadNumber2.ToString();

                                // As with SanadNumber, the id is kept next to the formatted
                                // number.
                                gridEX_Where.SetValue("IdValue", mySanadForm2.mySanad_Data.SanadId);
                                gridEX_Where.SetValue("ConditionValue", strshomare);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                            break;
                    }
                }
            }
            else
            {
                // These are the same preconditions as in the other branch, for the alternate field
                // set.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
                {
                    // The stored key is read again for this branch's switch.
                    strFiled = gridEX_Where.GetValue("FieldName").ToString();

                    // This switch is a separate block, so the variable names used in the other
                    // branch's switch can be reused here.
                    switch (strFiled)
                    {

                        // CheckNumber here uses the same dialog settings that BackNumber and Price
                        // use in the other branch. These are not the settings CheckNumber has
                        // there.
                        case "CheckNumber":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // AccountNumber has the same dialog settings as in the other branch.
                        case "AccountNumber":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 18, 4, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // Bank and branch names share the text dialog with the pair 30, 1, as in
                        // the other branch.
                        case "BankName":
                        case "BranchName":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // The customer name cases work as in the other branch, but only the C.
                        // fields have cases here. Customer_1 fields get no picker.
                        case "C.FirstName":

                            if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                Telbelor.WinUI.Lists.CustomersList myForm = new Telbelor.WinUI.Lists.CustomersList(1);
                                if (myForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", myForm.myCustomerData.CustomerId);
                                    gridEX_Where.SetValue("ConditionValue", myForm.myCustomerData.FirstName);
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<String>());
                                if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;

                        case "C.LastName":

                            // As in the other branch, only an operator without the pattern word
                            // opens the customer list.
                            if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                Telbelor.WinUI.Lists.CustomersList myForm = new Telbelor.WinUI.Lists.CustomersList(1);
                                if (myForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", myForm.myCustomerData.CustomerId);
                                    gridEX_Where.SetValue("ConditionValue", myForm.myCustomerData.LastName);
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            else
                            {
                                myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<String>());
                                if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                    gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }

                            break;

                        // Only three date fields exist in this branch.
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":

                            // This is the same date dialog pair, 10, 3, as in the other branch.
                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                // The text passes unchanged into ConditionValue and is converted
                                // only when the condition is built.
                                string tmpdate = myAdvancedButtonClickform.retValue.ToString();

                                gridEX_Where.SetValue("ConditionValue", tmpdate);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // Price and MandehHesab reuse the pair 13, 2, which is the pair
                        // CheckNumber uses in this branch.
                        case "Price":
                        case "MandehHesab":
                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // CustomerCode uses the same settings as in the other branch.
                        case "CustomerCode":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 15, 6, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // AliasName uses the same text dialog settings as in the other branch.
                        case "AliasName":
                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // Only one account-name field is handled here. Sarfasl_1.SarfaslName has
                        // no case, so its button does nothing.
                        case "Sarfasl.SarfaslName":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 60, 1, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // OfficeTel uses the pair 20, 6, as in the other branch.
                        case "OfficeTel":

                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 20, 6, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        case "Address":

                            // Address uses the pair 100, 1, as in the other branch.
                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 100, 1, new List<String>());
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        case "CheckStatus":

                            // This branch offers only three check states. The stored values still
                            // have to match the strings the filter compares with.
                            myAdvancedButtonClickform = new MyColorOfficeForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<String>() { "وصول نشده", "وصول شده", "برگشتی می باشد" });
                            // The list holds the first, second and fourth of the five states
                            // offered in the other branch, in the same order.
                            if (myAdvancedButtonClickform.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myAdvancedButtonClickform.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;


                        // These document-id fields replace the two id fields of the other branch
                        // and follow the same rule: the id is both the shown value and IdValue.
                        case "PardakhtSanadId":
                        case "VosoolSanadId":



                            // mySanadForm can be reused here because this switch is its own scope.
                            Telbelor.WinUI.Lists.SanadList mySanadForm = new Telbelor.WinUI.Lists.SanadList(1);
                            if (mySanadForm.ShowDialog() == DialogResult.OK)
                            {
                                // PardakhtSanadId and VosoolSanadId are in this branch's
                                // zero-default list in the cell-changed handler, so the id is
                                // compared with nulls treated as 0.
                                gridEX_Where.SetValue("IdValue", mySanadForm.mySanad_Data.SanadId);
                                gridEX_Where.SetValue("ConditionValue", mySanadForm.mySanad_Data.SanadId);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                            break;

                        // SanadNumber here behaves exactly as in the other branch.
                        case "SanadNumber":

                            // The picker name mySanadForm1 repeats the other branch's name because
                            // the two switches are separate blocks.
                            Telbelor.WinUI.Lists.SanadList mySanadForm1 = new Telbelor.WinUI.Lists.SanadList(1);
                            if (mySanadForm1.ShowDialog() == DialogResult.OK)
                            {
                                string strshomare = "";

                                // The same joining rule applies: a zero second part is dropped,
                                // otherwise the number reads n/m. For example, 12 and 3 give
                                // "12/3".
                                if (mySanadForm1.mySanad_Data.SanadNumber2 == 0) strshomare = mySanadForm1.mySanad_Data.SanadNumber1.ToString();
                                else strshomare = mySanadForm1.mySanad_Data.SanadNumber1.ToString() + "/" + mySanadForm1.mySanad_Data.SanadNumber2.ToString();

                                // IdValue keeps the document id next to the shown number.
                                gridEX_Where.SetValue("IdValue", mySanadForm1.mySanad_Data.SanadId);
                                gridEX_Where.SetValue("ConditionValue", strshomare);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                            break;

                        // This case works the same way as SanadNumber, for this branch's own
                        // document-number field.
                        case "VosoolSanadNumber":

                            Telbelor.WinUI.Lists.SanadList mySanadForm2 = new Telbelor.WinUI.Lists.SanadList(1);
                            if (mySanadForm2.ShowDialog() == DialogResult.OK)
                            {
                                string strshomare = "";

                                // VosoolSanadNumber is compared as text in the cell-changed
                                // handler, so the shown n or n/m form is what the condition tests.
                                if (mySanadForm2.mySanad_Data.SanadNumber2 == 0) strshomare = mySanadForm2.mySanad_Data.SanadNumber1.ToString();
                                else strshomare = mySanadForm2.mySanad_Data.SanadNumber1.ToString() + "/" + mySanadForm2.mySanad_Data.SanadNumber2.ToString();

                                // IdValue gets the picked document's id, as for SanadNumber.
                                gridEX_Where.SetValue("IdValue", mySanadForm2.mySanad_Data.SanadId);
                                gridEX_Where.SetValue("ConditionValue", strshomare);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                            break;

                    }
                }
            }
        }

    }
}
