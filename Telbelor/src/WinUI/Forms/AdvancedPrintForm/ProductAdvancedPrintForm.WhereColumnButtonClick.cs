/*
 * Fills in the value of a filter-condition row in gridEX_Where when the user presses the button in
 * its ConditionValue column. The handler reads the row's field key and picks an input dialog for
 * it: a prompt built by AdvancedPrintColorButtonClickForm, a ProductsList or AnbarList picker, or
 * a lookup list fed by a data-access class. On OK it writes the chosen value back into the row.
 * The three lookup fields also store the selected numeric id in IdValue, next to the display name
 * in ConditionValue. After each write the grid's current column moves to 0 and back to
 * ConditionValue, then an Enter keystroke is queued; a cancelled dialog leaves the row unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Runs for a button click in any column of gridEX_Where, but acts only for the
        /// ConditionValue column of the current row. Data goes one way, from the dialog result into
        /// the row's cells; nothing is returned. Each branch that writes a value ends with the same
        /// column reset and Enter sequence. A cancelled dialog breaks out of the switch before any
        /// cell is touched.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // Declared once and assigned inside whichever case runs; each case builds its own
            // dialog, so no instance outlives a single click.
            AdvancedPrintColorButtonClickForm Search;

            // Both FieldName and Condition must show non-empty text, so a half-filled row gets no
            // dialog. These checks and the prompt labels use the cells' display Text, while the
            // switch below uses GetValue. If a column maps stored values to captions, the label
            // and the switch key can differ.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                e.Column.Key == "ConditionValue")
            {
                // Keys are the stored field identifiers; some are plain names and some are
                // qualified table.column strings, and each must match exactly, including case.
                // Locals declared directly in a case section (date, Ds, Ss, dSUOM and the like)
                // share the scope of the whole switch block, so a new case must use fresh names.
                switch (gridEX_Where.GetValue("FieldName").ToString())
                {
                    case "ProductName":
                        // A Condition text containing the word شامل opens the free-text prompt;
                        // any other condition opens the ProductsList picker, so the value comes
                        // from an existing product. The same split is repeated for ProductCode,
                        // ProductFanniCode and AnbarName.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            // The prompt label joins the displayed field and condition, e.g. field
                            // text ProductName and condition text X give "ProductName X : ". The
                            // empty string, the two numbers and the list are passed through
                            // unchanged. Most cases differ only in these arguments; the lookup
                            // cases add a data source and three names.
                            Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                           " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                           " : ", "", 60, 1, new List<string>());

                            // Any result other than OK breaks out of the switch entirely and skips
                            // the write and the focus steps below, so the previous ConditionValue
                            // stays.
                            if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                break;

                            // retValue is converted with ToString, so whatever the dialog returns
                            // is stored as text in the cell.
                            gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                            // Setting Col to 0 and then back to the ConditionValue index moves the
                            // current cell away and back again. The order matters: assigning Col
                            // its current index alone would not change the current column.
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            // SendKeys.Send queues an Enter keystroke for whichever control has
                            // focus once the modal dialog has closed, and it does not wait for the
                            // key to be processed, so the key is handled after this handler
                            // returns.
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            // The picker is opened with the same field key it fills in; its other
                            // constructor arguments are the same in all three product cases.
                            ProductsList myList = new ProductsList("ProductName", ' ', 'K', false, true);

                            if (myList.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                break;

                            // OK alone is not enough: the picker can close with OK but no product
                            // data, which falls through to the not-found message. When data
                            // exists, TheProduct.ProductName is written, and the inner break
                            // leaves the switch before the message.
                            if (myList.myProductAnbar_Data != null)
                            {
                                gridEX_Where.SetValue("ConditionValue", myList.myProductAnbar_Data.TheProduct.ProductName);

                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");

                                break;
                            }

                            // Reached only after OK with no selected product; the cell keeps its
                            // old value. The same message text is reused in the ProductCode and
                            // ProductFanniCode cases.
                            System.Windows.Forms.MessageBox.Show("کد کالا یافت نشد ");
                        }
                        break;
                    // Mirrors ProductName: the prompt gets 50 instead of 60, and the picker result
                    // writes TheProduct.ProductCode.
                    case "ProductCode":
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                           " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                           " : ", "", 50, 1, new List<string>());

                            if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                break;

                            gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            ProductsList myList = new ProductsList("ProductCode", ' ', 'K', false, true);

                            if (myList.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                break;

                            if (myList.myProductAnbar_Data != null)
                            {
                                gridEX_Where.SetValue("ConditionValue", myList.myProductAnbar_Data.TheProduct.ProductCode);

                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");

                                break;
                            }

                            System.Windows.Forms.MessageBox.Show("کد کالا یافت نشد ");
                        }
                        break;
                    // Same pattern again, with 30 for the prompt and TheProduct.ProductFanniCode
                    // from the picker.
                    case "ProductFanniCode":
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                           " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                           " : ", "", 30, 1, new List<string>());

                            if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                break;

                            gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            ProductsList myList = new ProductsList("ProductFanniCode", ' ', 'K', false, true);

                            if (myList.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                break;

                            if (myList.myProductAnbar_Data != null)
                            {
                                gridEX_Where.SetValue("ConditionValue", myList.myProductAnbar_Data.TheProduct.ProductFanniCode);

                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");

                                break;
                            }

                            System.Windows.Forms.MessageBox.Show("کد کالا یافت نشد ");
                        }
                        break;
                    // No condition check here: every FirstDate condition uses the prompt with the
                    // pair 10, 3. The returned value is stored as text, with no date parsing in
                    // this handler.
                    case "FirstDate":
                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                       " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                       " : ", "", 10, 3, new List<string>());

                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        string date = Search.retValue.ToString();

                        gridEX_Where.SetValue("ConditionValue", date);
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    // Same contains-or-pick split as the product fields, but the prompt uses 50, 6
                    // and the alternative picker is AnbarList.
                    case "AnbarName":
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                           " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                           " : ", "", 50, 6, new List<string>());

                            if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            {
                                break;
                            }

                            gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        else
                        {
                            // AnbarList reports its selection through Anbar_Data. OK without
                            // Anbar_Data shows a not-found message instead of writing; this case
                            // uses if/else where the product cases use an early break.
                            AnbarList myList = new AnbarList(1);
                            if (myList.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            {
                                break;
                            }

                            if (myList.Anbar_Data != null)
                            {
                                gridEX_Where.SetValue("ConditionValue", myList.Anbar_Data.AnbarName);

                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");

                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("انبار یافت نشد ");

                            }
                        }
                        break;
                    // First lookup case: the dialog receives the rows from FindAllMain together
                    // with the names ProductMainGroup, ProductMainGroupName and
                    // ProductMainGroupId, and its retValue is then treated as the selected id.
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                        ProductMainGroupDA Ds = new ProductMainGroupDA();
                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                                " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                                " : ", "", 13, 10,
                                                                      Ds.FindAllMain(), "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        // Convert.ToInt32 turns retValue into the id, and the record is reloaded
                        // by that id to get its name. The same conversion feeds IdValue below, so
                        // both cells describe one record.
                        ProductMainGroupDATA TheProductMainGroup = Ds.GetById(System.Convert.ToInt32(Search.retValue));

                        // IdValue carries the id and ConditionValue the readable name, so the
                        // row's stored key and its visible text stay in step. Cases that set only
                        // ConditionValue leave IdValue as it was.
                        gridEX_Where.SetValue("IdValue", System.Convert.ToInt32(Search.retValue));
                        gridEX_Where.SetValue("ConditionValue", TheProductMainGroup.ProductMainGroupName);

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    // The sub-group lookup needs two data-access objects: Ss lists and loads
                    // sub-groups, and DsPMG loads the parent main group for the label.
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        ProductMainGroupDA DsPMG = new ProductMainGroupDA();
                        ProductSubGroupDA Ss = new ProductSubGroupDA();
                        // The raw ORDER BY text is handed to FindAllSubMain, so the list arrives
                        // sorted by main-group name and then by sub-group name; MainSub is the
                        // display name passed.
                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                                " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                                " : ", "", 13, 10,
                                                                      Ss.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup",
                                                                      "MainSub", "ProductSubGroupId");
                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        ProductSubGroupDATA TheProductSubGroup = Ss.GetById(System.Convert.ToInt32(Search.retValue));
                        // The parent is fetched through the sub-group's ProductMainGroupId, so
                        // this second lookup depends on the first one returning a record.
                        ProductMainGroupDATA TheParentMainGroup = DsPMG.GetById(TheProductSubGroup.ProductMainGroupId);

                        gridEX_Where.SetValue("IdValue", System.Convert.ToInt32(Search.retValue));
                        // The label joins parent and child with " - ", e.g. main group Tools and
                        // sub-group Hammers give "Tools - Hammers". IdValue holds only the
                        // sub-group id.
                        gridEX_Where.SetValue("ConditionValue", TheParentMainGroup.ProductMainGroupName + " - " + TheProductSubGroup.ProductSubGroupName);

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    // Same lookup pattern with the FindUOM rows and the names UOM, UOMName and
                    // UOMId.
                    case "dbo.UOM.UOMId":
                        UOMDA dSUOM = new UOMDA();
                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                                " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                                " : ", "", 13, 10,
                                                                      dSUOM.FindUOM(), "UOM", "UOMName", "UOMId");
                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        // Reloaded by the converted id to get UOMName; the same id goes into
                        // IdValue.
                        UOMData TheUOM = dSUOM.GetById(System.Convert.ToInt32(Search.retValue));

                        gridEX_Where.SetValue("IdValue", System.Convert.ToInt32(Search.retValue));
                        gridEX_Where.SetValue("ConditionValue", TheUOM.UOMName);

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    // Three field keys share one prompt with 100, 1; the stacked case labels run
                    // the same section for each key.
                    case "P_Country":
                    case "Model":
                    case "Makan":

                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                       " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                       " : ", "", 100, 1, new List<string>());

                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    // Description gets the prompt with 500, 1; AnbarDesc below uses the same
                    // arguments.
                    case "Description":

                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                       " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                       " : ", "", 500, 1, new List<string>());

                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    // SarfaslName takes a prompt with 60, 1 for every condition; unlike
                    // ProductName there is no picker alternative.
                    case "SarfaslName":
                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                       " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                       " : ", "", 60, 1, new List<string>());

                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    // These nine keys share one prompt with 13, 2. The result is stored as text,
                    // so any number formatting comes from the dialog, not from this handler.
                    case "Exist":
                    case "AvePurchasePrice":
                    case "MinValue":
                    case "MaxValue":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "PurchasePrice":
                    case "FirstExist":
                    case "ReorderPoint":
                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                       " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                       " : ", "", 13, 2, new List<string>());

                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;

                    // Passes two fixed options as the list argument with 13, 5; the value written
                    // is whatever retValue holds after OK, converted to text.
                    case "IsActive":
                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                       " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                       " : ", "", 13, 5, new List<string> { "فعال", "غیر فعال" });

                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    // Same arguments as the P_Country, Model and Makan case; only the field key
                    // differs.
                    case "AnbarAddress":
                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                       " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                       " : ", "", 100, 1, new List<string>());

                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    case "AnbarDesc":
                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                       " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                       " : ", "", 500, 1, new List<string>());

                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;

                    // Kasri and Mazad each pass a one-item option list with 13, 5, the same shape
                    // as IsActive.
                    case "Kasri":
                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                       " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                       " : ", "", 13, 5, new List<string> { "کالا کسری دارد" });

                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;
                    case "Mazad":
                        Search = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text +
                                                                       " " + gridEX_Where.CurrentRow.Cells["Condition"].Text +
                                                                       " : ", "", 13, 5, new List<string> { "کالا مازاد است" });

                        if (Search.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            break;
                        }

                        gridEX_Where.SetValue("ConditionValue", Search.retValue.ToString());

                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        break;

                    // Keys without a case here, such as a field added to the grid later, get no
                    // dialog and leave the row unchanged.
                    default:
                        break;
                }
            }
        }
    }
}
