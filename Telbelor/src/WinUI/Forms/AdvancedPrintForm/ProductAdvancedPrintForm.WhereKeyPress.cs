/*
 * Turns a key press in the ConditionValue cell of the gridEX_Where filter grid into a modal dialog
 * chosen by the row's FieldName, so the condition value is entered through a dialog and not typed
 * straight into the cell. The typed character is passed to the dialog as its first input. On OK
 * the result is written back into the current row: for group and unit fields the selected id goes
 * into IdValue and the readable name into ConditionValue. The handler then moves the grid's
 * current column away and back to ConditionValue and queues an ENTER keystroke. For product and
 * warehouse fields, a Condition containing شامل opens a free-text dialog, and any other Condition
 * opens a list form for picking an existing record.
 */
using System;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using Telbelor.WinUI.Lists;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Collections.Generic;



namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductAdvancedPrintForm : BaseAdvanced
    {
        #region gridEX_Where_KeyPress
        /// <summary>
        /// Runs for every key press in the where grid. A dialog opens only when the row already has
        /// both a field and a condition and the cursor is in the ConditionValue column; otherwise
        /// nothing is written, but the key is still marked handled at the end.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region ConditionValue
            // The FieldName and Condition checks use the cells' display Text. An empty string in
            // either one means the row is not ready for a value, so no dialog opens and the key
            // press is only swallowed.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != ""
                && gridEX_Where.CurrentRow.Cells["Condition"].Text != ""
                && gridEX_Where.CurrentColumn.Key == "ConditionValue")
            {
                #region مدیریت کالا
                // The switch is driven by the stored FieldName value, not its display text. Some
                // cases match plain column names such as ProductName, and others match qualified
                // names such as dbo.UOM.UOMId. A FieldName that matches no case opens nothing.
                string fN = gridEX_Where.GetValue("FieldName").ToString();
                switch (fN)
                {
                    case "ProductName":
                        // IndexOf(...) >= 0 tests whether the Condition text contains شامل
                        // anywhere, in any position. When it does, the value is a free-text
                        // fragment rather than one existing product, so a text dialog is used
                        // instead of the product list.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            // The dialog caption is built from the row itself, for example a field
                            // text and a condition text followed by " : ". e.KeyChar seeds the
                            // dialog with the key that opened it, so that character is not lost.
                            // The two numbers and the empty list differ from case to case and are
                            // passed as they stand.
                            AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 60, 1, new List<string> { });
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // retValue is stored as a string, so ConditionValue holds whatever
                                // text the dialog returned.
                                gridEX_Where.SetValue("ConditionValue", f.retValue.ToString());
                                // Setting Col to 0 and then back to the ConditionValue index moves
                                // the current column out of the cell and into it again. The cursor
                                // therefore rests on ConditionValue, holding the new value, before
                                // the queued ENTER is processed.
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                // SendKeys.Send queues an ENTER keystroke for the active window.
                                // It runs after the dialog has closed, so the grid receives it as
                                // if the user had pressed ENTER in the cell.
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // Opens the product list searched by product name and seeded with the
                            // typed character. Only the product's name is copied into the
                            // condition, not its id.
                            ProductsList f = new ProductsList("ProductName", e.KeyChar, 'K', false, true);
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // The list can close with OK without a selected record. In that
                                // case myProductAnbar_Data is null and the user gets a message box
                                // instead of an empty or stale value.
                                if (f.myProductAnbar_Data != null)
                                {
                                    gridEX_Where.SetValue("ConditionValue", f.myProductAnbar_Data.TheProduct.ProductName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else
                                {
                                    MessageBox.Show("کد کالا یافت نشد ");
                                }
                            }
                        }
                        break;

                    case "ProductCode":
                        // Same flow as ProductName, but the free-text dialog for ProductCode
                        // receives the pair 50, 6, and the list search uses the ProductCode
                        // column.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 50, 6, new List<string> { });
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", f.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            ProductsList f = new ProductsList("ProductCode", e.KeyChar, 'K', false, true);
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                if (f.myProductAnbar_Data != null)
                                {
                                    // Only the chosen product's code is copied into the condition.
                                    // The row keeps no id for it.
                                    gridEX_Where.SetValue("ConditionValue", f.myProductAnbar_Data.TheProduct.ProductCode);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else
                                {
                                    MessageBox.Show("کد کالا یافت نشد ");
                                }
                            }
                        }
                        break;

                    case "ProductFanniCode":
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            // ProductFanniCode follows the same two paths. Its free-text dialog
                            // receives 30, 6.
                            AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 30, 6, new List<string> { });
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", f.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            ProductsList f = new ProductsList("ProductFanniCode", e.KeyChar, 'K', false, true);
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                if (f.myProductAnbar_Data != null)
                                {
                                    // The chosen product's ProductFanniCode becomes the condition
                                    // text.
                                    gridEX_Where.SetValue("ConditionValue", f.myProductAnbar_Data.TheProduct.ProductFanniCode);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else
                                {
                                    MessageBox.Show("کد کالا یافت نشد ");
                                }
                            }
                        }
                        break;

                    case "FirstDate":
                        // FirstDate has no list or contains branch. Every Condition gets the same
                        // dialog, with the pair 10, 3.
                        AdvancedPrintColorButtonClickForm fd = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 10, 3,  new List<string> { });
                        if (fd.ShowDialog() == DialogResult.OK)
                        {
                            // The returned value is written as plain text with no conversion, so
                            // its format is whatever the dialog produced.
                            string q = fd.retValue.ToString();
                            gridEX_Where.SetValue("ConditionValue", q);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "AnbarName":
                        // Warehouse name uses the same contains test as the product fields, with a
                        // free-text dialog taking 50, 6.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {
                            AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 50, 6, new List<string> { });
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", f.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // AnbarList receives only the typed character. When a warehouse is
                            // chosen, its AnbarName is copied into the condition.
                            AnbarList f = new AnbarList(e.KeyChar);
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // A null Anbar_Data after OK means no warehouse was picked, so a
                                // message box is shown and the row is left unchanged.
                                if (f.Anbar_Data != null)
                                {
                                    gridEX_Where.SetValue("ConditionValue", f.Anbar_Data.AnbarName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else
                                {
                                    MessageBox.Show("انبار یافت نشد ");
                                }
                            }
                        }
                        break;

                    case "dbo.ProductMainGroup.ProductMainGroupId":

                        // The data-access object is created here because this case uses it twice:
                        // once to fill the dialog's choice list and once to read back the picked
                        // group.
                        Telbelor.DA.ProductMainGroupDA pmgroup = new Telbelor.DA.ProductMainGroupDA();

                        // This dialog overload receives the result of FindAllMain together with
                        // three names. From the call and its later use, retValue is handled as the
                        // ProductMainGroupId of the picked row, and ProductMainGroupName is passed
                        // alongside.
                        AdvancedPrintColorButtonClickForm myGroup = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 10, pmgroup.FindAllMain(), "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                        if (myGroup.ShowDialog() == DialogResult.OK)
                        {
                            // retValue is converted to an int and used to reload the group, so the
                            // stored name comes from the data layer. For example, a retValue of 7
                            // loads group 7 and takes its ProductMainGroupName.
                            Telbelor.Model.Data.ProductMainGroupDATA pm = pmgroup.GetById(Convert.ToInt32(myGroup.retValue));
                            // IdValue holds the numeric id and ConditionValue holds the display
                            // name, so the row carries both the key and readable text for the same
                            // group.
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(myGroup.retValue));
                            gridEX_Where.SetValue("ConditionValue", pm.ProductMainGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");

                        }
                        break;

                    case "dbo.ProductSubGroup.ProductSubGroupId":

                        Telbelor.DA.ProductMainGroupDA pmgroup1 = new Telbelor.DA.ProductMainGroupDA();
                        // Two data-access objects are needed because the displayed text joins a
                        // sub group with its parent main group.
                        Telbelor.DA.ProductSubGroupDA psgroup = new Telbelor.DA.ProductSubGroupDA();

                        // The choice list is loaded sorted by main-group name and then sub-group
                        // name, through the order clause passed as a string. The dialog is given
                        // MainSub and ProductSubGroupId alongside the list.
                        AdvancedPrintColorButtonClickForm mySuperGroup = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : "
                                                                                                            , e.KeyChar
                                                                                                            , 13
                                                                                                            , 10
                                                                                                            , psgroup.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ")
                                                                                                            , "ProductSubGroup"
                                                                                                            , "MainSub"
                                                                                                            , "ProductSubGroupId");
                        if (mySuperGroup.ShowDialog() == DialogResult.OK)
                        {
                            // The sub group is read first, because its ProductMainGroupId is
                            // needed to find the parent group on the next line.
                            Telbelor.Model.Data.ProductSubGroupDATA ps = psgroup.GetById(Convert.ToInt32(mySuperGroup.retValue));
                            Telbelor.Model.Data.ProductMainGroupDATA pm = pmgroup1.GetById(ps.ProductMainGroupId);
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(mySuperGroup.retValue));
                            // The text joins parent and child with " - ". For example, main group
                            // Tools and sub group Hand give "Tools - Hand", while IdValue keeps
                            // only the sub group's id.
                            gridEX_Where.SetValue("ConditionValue", pm.ProductMainGroupName + " - " + ps.ProductSubGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "dbo.UOM.UOMId":

                        UOMDA uomda = new UOMDA();

                        // Units of measure follow the same id-plus-name pattern as main groups.
                        // The list comes from FindUOM, and UOMName and UOMId are passed with it.
                        AdvancedPrintColorButtonClickForm myUOM = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : "
                                                                                                 , e.KeyChar
                                                                                                 , 13
                                                                                                 , 10
                                                                                                 , uomda.FindUOM()
                                                                                                 , "UOM"
                                                                                                 , "UOMName"
                                                                                                 , "UOMId");
                        if (myUOM.ShowDialog() == DialogResult.OK)
                        {
                            // The chosen unit is reloaded by id so that its UOMName can be shown.
                            // Its id goes into IdValue on the next line.
                            UOMData um = uomda.GetById(Convert.ToInt32(myUOM.retValue));
                          
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(myUOM.retValue));
                            gridEX_Where.SetValue("ConditionValue", um.UOMName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    // The three field names share one case, so they all get a free-text dialog
                    // with the pair 100, 6 whatever the Condition is.
                    case "P_Country":
                    case "Model":
                    case "Makan":
                        AdvancedPrintColorButtonClickForm f_Model = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 100, 6, new List<string> { });
                        if (f_Model.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", f_Model.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "Description":
                        // Description gets a free-text dialog with the pair 500, 1. The result is
                        // stored as text.
                        AdvancedPrintColorButtonClickForm odsc1 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 500, 1, new List<string> { });
                        if (odsc1.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", odsc1.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "SarfaslName":
                        // SarfaslName is entered as free text with the pair 60, 1. No list lookup
                        // is made.
                        AdvancedPrintColorButtonClickForm asl = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 60, 1, new List<string> { });
                        if (asl.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", asl.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    // These nine field names share one dialog with the pair 13, 2, so a change
                    // here affects every one of them.
                    case "Exist":
                    case "AvePurchasePrice":
                    case "MinValue":
                    case "MaxValue":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "PurchasePrice":
                    case "FirstExist":
                    case "ReorderPoint":
                        AdvancedPrintColorButtonClickForm afirqat = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 2, new List<string> { });
                        if (afirqat.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", afirqat.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;


                    case "IsActive":
                        // IsActive passes a two-item list of fixed Persian choices. Whatever
                        // retValue returns is stored as text in ConditionValue, and no IdValue is
                        // set.
                        AdvancedPrintColorButtonClickForm f_IsActive = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 5, new List<string> {"فعال", "غیر فعال" });
                        if (f_IsActive.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", f_IsActive.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "AnbarAddress":
                        // AnbarAddress and AnbarDesc below are free-text fields. They differ only
                        // in the number pair passed, 100, 1 here and 500, 1 for AnbarDesc.
                        AdvancedPrintColorButtonClickForm f_AnbarAddress = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 100, 1, new List<string> { });
                        if (f_AnbarAddress.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", f_AnbarAddress.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "AnbarDesc":
                        AdvancedPrintColorButtonClickForm f_AnbarDesc = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 500, 1, new List<string> { });
                        if (f_AnbarDesc.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", f_AnbarDesc.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "Kasri":
                        // Kasri passes a one-item list with the pair 13, 5. The returned value is
                        // stored as text.
                        AdvancedPrintColorButtonClickForm f_Kasri = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 5, new List<string> { "کالا کسری دارد" });
                        if (f_Kasri.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", f_Kasri.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "Mazad":
                        // Mazad mirrors Kasri with its own single fixed list item.
                        AdvancedPrintColorButtonClickForm f_Mazad = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 5, new List<string> { "کالا مازاد است" });
                        if (f_Mazad.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", f_Mazad.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                }
                #endregion
            }
            #endregion

            // Marking the key as handled on every path, including when no dialog opened, keeps the
            // grid from processing the character itself. Text therefore reaches ConditionValue
            // only through the SetValue calls above.
            e.Handled = true;
        }
        #endregion
    }
}
