/*
 * Handles the button click on the "ConditionValue" cell of the gridEX_Color grid, where the user
 * fills in the value for a row's color condition. The row's FieldName value picks which dialog
 * opens. Most fields open an AdvancedPrintColorButtonClickForm with different numeric arguments
 * and, for one field, a fixed list of choices. Name fields can instead open the customer list, and
 * customer ids open a dialog filled with customers loaded from the database. When a dialog returns
 * OK, its result is written into ConditionValue, and in one case also into IdValue. The current
 * column is then moved away from ConditionValue and back, and Enter is sent so the grid takes the
 * new value.
 */
#region USING

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using PosInterface;
using Telbelor.WinUI.Lists;
using Commander;
using System.Drawing.Text;

#endregion

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AvvaleDorehCustomerAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Runs for every column button click in gridEX_Color. It only acts when the current row
        /// already has both a FieldName and a Condition and the clicked column is ConditionValue. A
        /// FieldName that matches none of the cases below is ignored, and so is a dialog closed
        /// with anything other than OK; the row is left unchanged in both cases.
        /// </summary>
        private void gridEX_Color_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // The cell text is checked first. This way a button press in a row where no field or
            // condition has been chosen yet does nothing, rather than opening a dialog with no
            // known field type.
            if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" &&
                gridEX_Color.CurrentRow.Cells["Condition"].Text != "" &&
                gridEX_Color.CurrentColumn.Key == "ConditionValue")
            {
                // The switch reads the stored value through GetValue, while each dialog caption
                // uses the cells' display Text. The caption is built as FieldName text, a space,
                // Condition text and " : ", so field "c.FirstName" with condition "X" gives
                // "c.FirstName X : ".
                string fielddName = gridEX_Color.GetValue("FieldName").ToString();
                switch (fielddName)
                {
                    case "c.FirstName":
                        // When the condition text does not contain "شامل" (IndexOf returns -1),
                        // the value is picked from the customer list. When it does contain it, the
                        // user types free text in the generic dialog instead.
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            // CustomersList is opened with the argument 1, and after OK its
                            // myCustomerData holds the chosen customer. Only that customer's
                            // FirstName is copied into the condition.
                            CustomersList frmMojodi = new CustomersList(1);
                            if (frmMojodi.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", frmMojodi.myCustomerData.FirstName);
                                // Col is set to 0 and then back to the ConditionValue index, so
                                // the current column really changes before the Enter key is
                                // queued. SendKeys.Send then delivers {ENTER} to the focused
                                // control while ConditionValue is current. Every branch below
                                // repeats the same three steps after SetValue.
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // The text branch passes 30 and 1 together with an empty list. The
                            // same pair is used below for LastName text and AliasName, so those
                            // fields open the same kind of dialog.
                            AdvancedPrintColorButtonClickForm frmFirstName = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1,
                                new List<string>());
                            if (frmFirstName.ShowDialog() == DialogResult.OK)
                            {
                                // retValue is turned into text with ToString() before it is
                                // stored. If the dialog reports OK without setting retValue, this
                                // line throws.
                                gridEX_Color.SetValue("ConditionValue", frmFirstName.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Works like the FirstName case, except that the customer list copies LastName
                    // and a different local name holds the dialog.
                    case "c.LastName":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            CustomersList frmCustomersList = new CustomersList(1);
                            if (frmCustomersList.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", frmCustomersList.myCustomerData.LastName);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm frmCustomersList = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1,
                                new List<string>());
                            if (frmCustomersList.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", frmCustomersList.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Date condition: the dialog gets the arguments 10 and 3. Its result is copied
                    // as a string into ConditionValue, with no parsing or date conversion here.
                    case "c.ContactDate":
                        AdvancedPrintColorButtonClickForm frmDate = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 10, 3, new List<string>());
                        if (frmDate.ShowDialog() == DialogResult.OK)
                        {
                            string retText = frmDate.retValue.ToString();
                            gridEX_Color.SetValue("ConditionValue", retText);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Both customer-code field names share one dialog, with arguments 15 and 6.
                    case "c.CustomerCode":
                    case "c1.CustomerCode":
                        AdvancedPrintColorButtonClickForm frmAci = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 15, 6,
                                new List<string>());
                        if (frmAci.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", frmAci.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // AliasName always opens the text dialog, whatever the condition, unlike the
                    // first-name and last-name cases.
                    case "c.AliasName":
                        AdvancedPrintColorButtonClickForm frmAliaseName = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1,
                                new List<string>());
                        if (frmAliaseName.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", frmAliaseName.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Four phone and fax field names share one dialog with arguments 20 and 6. The
                    // second argument, 6, is also used for the customer codes and the two Sarfasl
                    // codes.
                    case "c.FaxNo":
                    case "c.OfficeMobile":
                    case "c.OfficeTel":
                    case "c1.OfficeTel":
                        AdvancedPrintColorButtonClickForm frmTel = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 20, 6,
                                new List<string>());
                        if (frmTel.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", frmTel.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Address uses arguments 100 and 1, a larger first value than the other text
                    // fields.
                    case "c.Address":
                        AdvancedPrintColorButtonClickForm frmAddress = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 100, 1,
                                new List<string>());
                        if (frmAddress.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", frmAddress.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // EconomicCode uses arguments 15 and 1, so it gets the same first value as the
                    // customer codes but the second value of the text fields.
                    case "c.EconomicCode":
                        AdvancedPrintColorButtonClickForm frmEco = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 15, 1,
                                new List<string>());
                        if (frmEco.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", frmEco.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Both description field names share a dialog with the largest first argument
                    // used here, 500.
                    case "c.Description":
                    case "c1.Description":
                        AdvancedPrintColorButtonClickForm frmDescription = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1,
                                new List<string>());
                        if (frmDescription.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", frmDescription.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // The two Sarfasl code fields share a dialog with arguments 11 and 6.
                    case "c.SarfaslCode_Bed":
                    case "c.SarfaslCode_Bes":
                        AdvancedPrintColorButtonClickForm frmSarfasleltShaamel = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 11, 6,
                                new List<string>());
                        if (frmSarfasleltShaamel.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", frmSarfasleltShaamel.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // ConnectCustName gets the text-style second argument 1 with a first argument
                    // of 60.
                    case "c.ConnectCustName":
                        AdvancedPrintColorButtonClickForm frmConnectCustName = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 60, 1,
                                new List<string>());
                        if (frmConnectCustName.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", frmConnectCustName.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // TakhfifPersent uses arguments 2 and 6.
                    case "c.TakhfifPersent":
                        AdvancedPrintColorButtonClickForm frmTakhfifPersent = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 2, 6,
                                new List<string>());
                        if (frmTakhfifPersent.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", frmTakhfifPersent.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Four numeric fields, including both sum_mandeh columns from the CustomerDT
                    // tables, share arguments 13 and 2. So the same dialog setting is used
                    // whichever of the two table aliases the field came from.
                    case "c.SumTakhfif":
                    case "c.FirstBedBes":
                    case "dbo.CustomerDT.sum_mandeh":
                    case "CustomerDT_1.sum_mandeh":
                        AdvancedPrintColorButtonClickForm frmSumTakhfif = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2,
                                new List<string>());
                        if (frmSumTakhfif.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", frmSumTakhfif.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    // The type field offers a fixed list of Persian labels instead of free input,
                    // with the second argument 5. Which list is offered depends on the
                    // SplashForm._Kit string.
                    case "c.NoeTarafHesab":
                        // IndexOf returns -1 when "borj" is absent and 0 when _Kit starts with it,
                        // and both results take this four-item branch. Only a match at position 1
                        // or later reaches the six-item list.
                        if (SplashForm._Kit.IndexOf("borj") <= 0)
                        {
                            AdvancedPrintColorButtonClickForm frmNoeTarafHesabBuysell = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5,
                                    new List<string>() { "خریدار", "فروشنده", "واسطه", "کارمند" });
                            if (frmNoeTarafHesabBuysell.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", frmNoeTarafHesabBuysell.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // Shows the same first four labels as the other branch, plus two more.
                            AdvancedPrintColorButtonClickForm frmNoeTarafHesabBorj = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5,
                                    new List<string>() { "خریدار", "فروشنده", "واسطه", "کارمند", "مالک", "ساکن" });
                            if (frmNoeTarafHesabBorj.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", frmNoeTarafHesabBorj.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Unlike the other cases, the choices come from the database. The stored
                    // condition keeps both the chosen customer's id and a readable name.
                    case "c1.CustomerId":
                        CustomerDA _cda = new CustomerDA();
                        // This WHERE text is handed to FindAllCustomer, so only customers whose
                        // Vaseteh column equals 1 are offered in the dialog.
                        string query_klli = "  Where ( Vaseteh=1 ) ";
                        // The argument 10 and the three strings ("Customer", "CustomerName",
                        // "CustomerId") go with the loaded customer data. retValue is later read
                        // back as a customer id.
                        AdvancedPrintColorButtonClickForm frmNoeTarafHesabKesri = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10,
                                _cda.FindAllCustomer(query_klli), "Customer", "CustomerName", "CustomerId");
                        if (frmNoeTarafHesabKesri.ShowDialog() == DialogResult.OK)
                        {
                            // retValue is converted with Convert.ToInt32 and reloaded through
                            // GetById to get the full customer record. A value that is not numeric
                            // would throw here, before anything is written to the row.
                            CustomerData _customerData = _cda.GetById(Convert.ToInt32(frmNoeTarafHesabKesri.retValue));
                            // IdValue receives the numeric id and ConditionValue receives
                            // FullName. For example, choosing id 42 stores 42 in IdValue and that
                            // customer's FullName as the visible condition text. Both cells must
                            // be set before the column move and Enter below.
                            gridEX_Color.SetValue("IdValue", Convert.ToInt32(frmNoeTarafHesabKesri.retValue));
                            gridEX_Color.SetValue("ConditionValue", _customerData.FullName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        // After this case the switch ends; any other FieldName falls through with
                        // no dialog and no change to the row.
                        break;
                }
            }
        }
    }
}
