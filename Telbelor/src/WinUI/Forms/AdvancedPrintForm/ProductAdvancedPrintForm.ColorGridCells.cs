/*
 * Builds the color-rule rows of the product advanced print grid, where each row pairs a FieldName
 * and a Condition operator with a ConditionValue and keeps a derived ConditionText holding the row
 * as a T-SQL style predicate. EditingCell refills the Condition column's value list with the
 * operators allowed for the row's field. ColumnButtonClick opens a picker or input dialog for the
 * value, writes ConditionValue (and IdValue for lookup fields), refocuses the value cell and sends
 * Enter. CellValueChanged, on a ConditionValue change, assembles ConditionText from FieldName,
 * Condition and either ConditionValue or IdValue. All three handlers read and write the grid's
 * current row through GetValue/SetValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Janus.Windows.GridEX;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        /// <summary>
        /// Used only by the date branch of CellValueChanged, which calls ShamsiToMiladi on it
        /// without a null check, so it has to be set before any row whose FieldName contains "Date"
        /// gets a value.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Handles two column keys: a FieldName change appends that field's operators to the
        /// Condition value list, and a ConditionValue change rewrites the row's ConditionText.
        /// Other columns, including Condition itself, leave ConditionText as it was.
        /// </summary>
        private void gridEX_Color_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Entries are appended here without clearing the list first; the list is cleared only
            // when editing starts in EditingCell.
            if (e.Column.Key == "FieldName")
            {
                // Convert.ToString turns a null cell value into an empty string, which matches no
                // case, so nothing is added.
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    // Text fields get six operators, and the last four all contain the word
                    // "شامل"; CellValueChanged relies on that word to send them to the LIKE
                    // branches instead of the comparison branch.
                    case "ProductName":
                    case "ProductCode":
                    case "ProductFanniCode":
                    case "AnbarName":
                    case "P_Country":
                    case "Model":
                    case "Makan":
                    case "Description":
                    case "SarfaslName":
                    case "AnbarAddress":
                    case "AnbarDesc":
                        // The first argument is the value stored in the Condition cell and later
                        // pasted verbatim into ConditionText, so it must be valid operator text;
                        // the second is only the label shown in the drop-down.
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;

                    // Numeric fields, plus FirstDate, get equality and the two inclusive range
                    // operators; none of these contain "شامل", so their rows always take the
                    // comparison path when ConditionText is built.
                    case "Exist":
                    case "AvePurchasePrice":
                    case "MinValue":
                    case "MaxValue":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "PurchasePrice":
                    case "FirstDate":
                    case "FirstExist":
                    case "ReorderPoint":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    // IsActive and the three lookup-id fields allow only equality and inequality.
                    case "IsActive":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.UOM.UOMId":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // Kasri and Mazad allow only "=", matching the single fixed choice their value
                    // dialog offers.
                    case "Kasri":
                    case "Mazad":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        break;
                }

            }
            // ConditionText is rebuilt only when the value cell changes, so changing FieldName or
            // Condition afterwards leaves a stale ConditionText until the value is edited again.
            if (e.Column.Key == "ConditionValue")
            {
                // Uses the displayed cell text, so a row without both a field and an operator gets
                // no ConditionText at all.
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Color.CurrentRow.Cells["Condition"].Text != "")
                {
                    // Operators whose text contains "شامل" become LIKE patterns further down;
                    // every other operator is inserted between the field and a quoted value.
                    if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Guards the ToString calls below against an empty FieldName cell.
                        if (gridEX_Color.GetValue("FieldName") != null)
                        {
                            // Field names containing "Date" (FirstDate among the listed fields)
                            // skip ISNULL and quote the first 10 characters of
                            // m_CommonDA.ShamsiToMiladi applied to ConditionValue, giving
                            // "FirstDate >= '<converted date>'".
                            if (gridEX_Color.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                            {
                                // Lookup fields end with "Id" and quote IdValue rather than the
                                // displayed name: a UOM row with "=" and IdValue 5 becomes
                                // "dbo.UOM.UOMId = '5'". IdValue is written only by the lookup
                                // cases in ColumnButtonClick, and no quote escaping is applied on
                                // this path.
                                if (gridEX_Color.GetValue("FieldName").ToString().EndsWith("Id") == true)
                                {
                                    gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("IdValue").ToString() + "'");
                                }
                                else if (gridEX_Color.GetValue("FieldName").ToString() == "Exist" ||
                                    gridEX_Color.GetValue("FieldName").ToString() == "AvePurchasePrice" ||
                                    gridEX_Color.GetValue("FieldName").ToString() == "MinValue" ||
                                    gridEX_Color.GetValue("FieldName").ToString() == "MaxValue" ||
                                    gridEX_Color.GetValue("FieldName").ToString() == "SalePrice" ||
                                    gridEX_Color.GetValue("FieldName").ToString() == "PercentDiscount" ||
                                    gridEX_Color.GetValue("FieldName").ToString() == "PurchasePrice" ||
                                    gridEX_Color.GetValue("FieldName").ToString() == "FirstExist" ||
                                    gridEX_Color.GetValue("FieldName").ToString() == "ReorderPoint")
                                {
                                    // Numeric fields compare with NULL mapped to 0, and quotes in
                                    // the value are doubled: SalePrice, ">=", "1000" gives "
                                    // ISNULL(SalePrice,0) >= '1000'".
                                    gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",0) " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                }
                                else
                                {
                                    // Remaining fields, such as text fields with = or <> and
                                    // IsActive, map NULL to an empty string: ProductCode, "<>",
                                    // "A'1" gives " ISNULL(ProductCode,'') <> 'A''1'".
                                    gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",'') " + gridEX_Color.GetValue("Condition").ToString() + " '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                }
                            }
                            else
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Color.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                        }
                    }
                    else if (gridEX_Color.CurrentRow.Cells["Condition"].Text == "شامل")
                    {
                        // Contains match with wildcards on both sides: ProductName with value
                        // "ab'c" gives "ProductName Like '%ab''c%'". Unlike the comparison paths,
                        // there is no ISNULL here.
                        gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                    }
                    else if (gridEX_Color.CurrentRow.Cells["Condition"].Text == "شامل نباشد")
                    {
                        // Negated contains match, built the same way with NOT Like: value "x"
                        // gives "AnbarName NOT Like '%x%'".
                        gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                    }
                    else if (gridEX_Color.CurrentRow.Cells["Condition"].Text == "از ابتدا شامل")
                    {
                        // Prefix match: the wildcard goes only after the value, so "AB" gives
                        // "ProductCode Like 'AB%'".
                        gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                    }
                    else if (gridEX_Color.CurrentRow.Cells["Condition"].Text == "از انتها شامل")
                    {
                        // Suffix match: the wildcard goes only before the value, so "AB" gives
                        // "ProductCode Like '%AB'".
                        gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + gridEX_Color.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                    }
                }
            }
        }
        /// <summary>
        /// Runs when editing starts on FieldName or Condition and rebuilds the Condition drop-down
        /// from scratch, so the list shown always matches the row's current field instead of piling
        /// up entries from earlier rows.
        /// </summary>
        private void gridEX_Color_EditingCell(object sender, EditingCellEventArgs e)
        {
            // Only these two columns trigger the rebuild; editing ConditionValue or other columns
            // keeps the list as it is.
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                // Clearing first means a row with an empty or unlisted FieldName ends up with an
                // empty operator list.
                gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                // Same grouping as in CellValueChanged, with c.Address also in the text-field
                // group here.
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    case "ProductName":
                    case "ProductCode":
                    case "ProductFanniCode":
                    case "AnbarName":
                    case "P_Country":
                    case "c.Address":
                    case "Model":
                    case "Makan":
                    case "Description":
                    case "SarfaslName":
                    case "AnbarAddress":
                    case "AnbarDesc":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;

                    // Numeric and date fields get equality plus the inclusive range operators.
                    case "Exist":
                    case "AvePurchasePrice":
                    case "MinValue":
                    case "MaxValue":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "PurchasePrice":
                    case "FirstDate":
                    case "FirstExist":
                    case "ReorderPoint":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    // Equality-only fields: IsActive and the three lookup ids whose values come
                    // from IdValue.
                    case "IsActive":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.UOM.UOMId":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // Kasri and Mazad offer just "=".
                    case "Kasri":
                    case "Mazad":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        break;

                }
            }
        }
        /// <summary>
        /// Handles the button in the ConditionValue cell. Depending on FieldName and, for some
        /// fields, on whether the operator contains "شامل", it opens a list picker or a value
        /// dialog. On OK it writes the value and then, in every case, focuses the value cell and
        /// sends Enter. A FieldName with no matching case does nothing.
        /// </summary>
        private void gridEX_Color_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // The button does nothing until both field and operator are chosen, and only the
            // ConditionValue column's button is handled.
            if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Color.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                // Safe to call ToString here because the FieldName text was just checked to be
                // non-empty.
                string myfield = gridEX_Color.GetValue("FieldName").ToString();
                switch (myfield)
                {
                    // For exact operators the user picks a product from ProductsList; for the
                    // "شامل" operators the pattern is typed freely, since a partial value need not
                    // match any one product.
                    case "ProductName":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل")<0)
                        {
                            // The arguments passed to ProductsList are used as given; only the
                            // first differs between the ProductName, ProductCode and
                            // ProductFanniCode cases.
                            Telbelor.WinUI.Lists.ProductsList myProductList = new ProductsList("ProductName", ' ', 'K', false, true);
                            // Cancelling the picker leaves ConditionValue and ConditionText
                            // unchanged.
                            if (myProductList.ShowDialog() == DialogResult.OK)
                            {
                                // OK with no selected product data shows a not-found message and
                                // writes nothing.
                                if (myProductList.myProductAnbar_Data != null)
                                {
                                    // Stores the chosen product's name as text; exact comparisons
                                    // on this field quote ConditionValue, not IdValue.
                                    gridEX_Color.SetValue("ConditionValue", myProductList.myProductAnbar_Data.TheProduct.ProductName);
                                    // Moving the current column to 0 and back to ConditionValue
                                    // puts focus on the value cell, so the Enter sent next lands
                                    // there.
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    // SendKeys.Send queues an Enter keystroke to the active
                                    // window, so the pending edit is finished the way a typed
                                    // entry would be.
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                                else
                                    MessageBox.Show("کد کالا یافت نشد ");

                            }
                        }
                        else
                        {

                            // Opens the value dialog with a caption built from the field and
                            // operator cell text, such as "ProductName شامل : ". The returned
                            // retValue becomes the pattern that CellValueChanged wraps in LIKE
                            // wildcards.
                            AdvancedPrintColorButtonClickForm myFormOp = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 60, 1, new List<string>());
                            if (myFormOp.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myFormOp.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // Same flow as ProductName, except the picked product's ProductCode is stored.
                    case "ProductCode":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            Telbelor.WinUI.Lists.ProductsList myProductList = new Telbelor.WinUI.Lists.ProductsList("ProductCode", ' ', 'K', false,true);
                            if (myProductList.ShowDialog() == DialogResult.OK)
                            {
                                if (myProductList.myProductAnbar_Data != null)
                                {
                                    gridEX_Color.SetValue("ConditionValue", myProductList.myProductAnbar_Data.TheProduct.ProductCode);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                                else
                                    MessageBox.Show("کد کالا یافت نشد ");

                            }
                        }
                        else
                        {
                            // Free-text dialog for ProductCode patterns; only the numeric
                            // arguments differ from the ProductName dialog.
                            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm myFormOp = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "",50,6, new List<string>());
                            if (myFormOp.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myFormOp.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            } 
                        }
                        break;
                    // Same flow again, storing the picked product's ProductFanniCode.
                    case "ProductFanniCode":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            Telbelor.WinUI.Lists.ProductsList myProductList = new Telbelor.WinUI.Lists.ProductsList("ProductFanniCode", ' ', 'K', false,true);
                            if (myProductList.ShowDialog() == DialogResult.OK)
                            {
                                if (myProductList.myProductAnbar_Data != null)
                                {
                                    gridEX_Color.SetValue("ConditionValue", myProductList.myProductAnbar_Data.TheProduct.ProductFanniCode);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                                else
                                    MessageBox.Show("کد کالا یافت نشد ");
                            }
                        }
                        else
                        {
                            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm myFormOp = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 6, new List<string>());
                            if (myFormOp.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myFormOp.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            } 
                        }
                        break;
                    // FirstDate always uses the dialog, whatever the operator. The raw entry is
                    // stored here, and CellValueChanged turns it into a date string through
                    // m_CommonDA.ShamsiToMiladi when it builds ConditionText.
                    case "FirstDate":
                            AdvancedPrintColorButtonClickForm myFormOp5 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                            if (myFormOp5.ShowDialog() == DialogResult.OK)
                            {
                                string mydate = myFormOp5.retValue.ToString();
                                gridEX_Color.SetValue("ConditionValue", mydate);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }

                        break;
                    // Warehouse name: a list pick for exact operators, free text for the "شامل"
                    // operators, following the same pattern as the product fields.
                    case "AnbarName":
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل")<0)
                        {
                            // The chosen warehouse's AnbarName is copied into ConditionValue; if
                            // no warehouse data comes back, a not-found message is shown instead.
                            Telbelor.WinUI.Lists.AnbarList myAnbarList = new Telbelor.WinUI.Lists.AnbarList(1);
                            if (myAnbarList.ShowDialog() == DialogResult.OK)
                            {
                                if (myAnbarList.Anbar_Data != null)
                                {
                                    gridEX_Color.SetValue("ConditionValue", myAnbarList.Anbar_Data.AnbarName);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                                }
                                else
                                    MessageBox.Show("انبار یافت نشد ");
                            }
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm myFormOp = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 50, 6, new List<string>());
                            if (myFormOp.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myFormOp.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            } 
                        }
                        break;
                    // Lookup field: the dialog lists the rows returned by FindAllMain, and its
                    // retValue is read as the selected group's id.
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                        ProductMainGroupDA myProductMainGroupDA = new ProductMainGroupDA();
                        // The last three arguments name the table, the display column and the id
                        // column that the dialog works with.
                        AdvancedPrintColorButtonClickForm myFormOp6 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, myProductMainGroupDA.FindAllMain(), "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                        if (myFormOp6.ShowDialog() == DialogResult.OK)
                        {
                            // Reloads the group by id only to get its name for display; the id
                            // itself is what the generated ConditionText will use.
                            ProductMainGroupDATA myProductMainGroupData = myProductMainGroupDA.GetById(Convert.ToInt32(myFormOp6.retValue));
                            // IdValue is set before ConditionValue so that the Enter sent
                            // afterwards finds the id in place when the "Id" branch of
                            // CellValueChanged quotes IdValue.
                            gridEX_Color.SetValue("IdValue", Convert.ToInt32(myFormOp6.retValue));
                            // The user sees the group name while the stored condition compares
                            // ids: picking id 3 gives "dbo.ProductMainGroup.ProductMainGroupId =
                            // '3'".
                            gridEX_Color.SetValue("ConditionValue", myProductMainGroupData.ProductMainGroupName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Subgroup lookup. The list is sorted by main group name, then subgroup name,
                    // and uses the combined MainSub column for display.
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        ProductMainGroupDA myProductMainGroupDA1 = new ProductMainGroupDA();
                        ProductSubGroupDA myProductSubGroupDA = new ProductSubGroupDA();
                        // FindAllSubMain receives the ORDER BY clause as a string, so the dialog
                        // rows come back grouped under their main groups.
                        AdvancedPrintColorButtonClickForm myFormOp7 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, myProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup", "MainSub", "ProductSubGroupId");
                        if (myFormOp7.ShowDialog() == DialogResult.OK)
                        {
                            ProductSubGroupDATA myProductSubGroupData = myProductSubGroupDA.GetById(Convert.ToInt32(myFormOp7.retValue));
                            // The parent group is fetched through the subgroup's
                            // ProductMainGroupId so that the displayed value can name both levels.
                            ProductMainGroupDATA myProductMainGroupData = myProductMainGroupDA1.GetById(myProductSubGroupData.ProductMainGroupId);
                            gridEX_Color.SetValue("IdValue", Convert.ToInt32(myFormOp7.retValue));
                            // Shown as "Main - Sub", while IdValue carries only the subgroup id
                            // used in ConditionText.
                            gridEX_Color.SetValue("ConditionValue", myProductMainGroupData.ProductMainGroupName + " - " + myProductSubGroupData.ProductSubGroupName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    
                    // Unit lookup from FindUOM, handled like the main-group case: the id goes into
                    // IdValue and UOMName into ConditionValue.
                    case "dbo.UOM.UOMId":
                        UOMDA myUOMDA = new UOMDA();
                        AdvancedPrintColorButtonClickForm myFormOp8 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, myUOMDA.FindUOM(), "UOM", "UOMName", "UOMId");
                        if (myFormOp8.ShowDialog() == DialogResult.OK)
                        {
                            // The id returned by the dialog is loaded again only to obtain the
                            // unit's display name.
                            UOMData myUOMData = myUOMDA.GetById(Convert.ToInt32(myFormOp8.retValue));
                            gridEX_Color.SetValue("IdValue", Convert.ToInt32(myFormOp8.retValue));
                            gridEX_Color.SetValue("ConditionValue", myUOMData.UOMName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    // These three text fields always use the dialog, even for exact operators,
                    // since there is no list to pick from.
                    case "P_Country":
                    case "Model":
                    case "Makan":
                            AdvancedPrintColorButtonClickForm myFormOp11 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 100, 1, new List<string>());
                            if (myFormOp11.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myFormOp11.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }

                        break;
                    // Description uses the same free-entry dialog, with different numeric
                    // arguments than the shorter text fields.
                    case "Description":
                            AdvancedPrintColorButtonClickForm myFormOp41 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                            if (myFormOp41.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myFormOp41.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }

                        break;
                    // SarfaslName is entered freely; its dialog uses the same numeric arguments as
                    // the ProductName pattern dialog.
                    case "SarfaslName":
                            AdvancedPrintColorButtonClickForm myFormOp42 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 60, 1, new List<string>());
                            if (myFormOp42.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myFormOp42.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }

                        break;
                    // Numeric fields share one dialog. The entered text becomes ConditionValue and
                    // is compared through ISNULL(field,0) in CellValueChanged.
                    case "Exist":
                    case "AvePurchasePrice":
                    case "MinValue":
                    case "MaxValue":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "PurchasePrice":
                    case "FirstExist":
                    case "ReorderPoint":
                            // Every numeric field opens the same dialog configuration; only the
                            // caption changes with the field and operator.
                            AdvancedPrintColorButtonClickForm myFormOp2 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                            if (myFormOp2.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myFormOp2.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        break;
                    // IsActive offers a fixed choice of two labels instead of free text.
                    case "IsActive":
                            // The chosen label text itself becomes ConditionValue and falls into
                            // the generic ISNULL(IsActive,'') branch, so the condition compares
                            // the column with that label string.
                            Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm myFormOp3 = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "فعال", "غیر فعال" });
                            if (myFormOp3.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", myFormOp3.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }

                        break;

                   // Warehouse address is always entered freely, regardless of operator.
                   case "AnbarAddress":
                        AdvancedPrintColorButtonClickForm myFormOp51 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 100, 1, new List<string>());
                        if (myFormOp51.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myFormOp51.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }

                        break;
                    // Warehouse description is entered freely, with the same numeric arguments as
                    // Description.
                    case "AnbarDesc":
                        AdvancedPrintColorButtonClickForm myFormOp52 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                        if (myFormOp52.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myFormOp52.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Kasri offers a single fixed label; with "=" as its only operator,
                    // ConditionText becomes " ISNULL(Kasri,'') = '<label>'".
                    case "Kasri":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm myFormOp4 = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "کالا کسری دارد"});
                        if (myFormOp4.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myFormOp4.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    // Mazad works the same way as Kasri, with its own single label.
                    case "Mazad":
                        Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm myFormOp9 = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "کالا مازاد است" });
                        if (myFormOp9.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Color.SetValue("ConditionValue", myFormOp9.retValue.ToString());
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
        }

    }
}
