/*
 * Handles keyboard entry of colour-rule values and the saving, renaming and deleting of named
 * print layouts for the product advanced-print form. When a key is pressed in the value cell of
 * gridEX_Color, the row's field picks a lookup or input dialog. That dialog is seeded with the
 * pressed character, and its result is written back into ConditionValue, and into IdValue for
 * group and unit rows, before an Enter keystroke is queued. Layouts are read row by row from
 * gridEX_Table and stored per user under the "ProductSetting" key through m_AdvancedPrintSetupDA.
 * Each stored layout appears as a tab in tabControl1, and the tab's Name is the key used to rename
 * or delete it. Selecting a tab in tabControl2 rebuilds the default-layout combo from those tabs
 * and restores the choice that comboBox_TarhPrint saved through m_SetupNetDA.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Lists;
using System.Drawing.Printing;
#endregion

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductAdvancedPrintForm : BaseAdvanced
    {
        #region Event
        /// <summary>
        /// Opens a value picker when the user types in the ConditionValue cell of a colour-rule row
        /// whose FieldName and Condition are already filled, passing the typed character to the
        /// picker as its first input. e.Handled is set at the end on every path, so the keystroke
        /// never reaches the cell itself and the cell changes only through the SetValue calls
        /// below. A cancelled picker leaves the row unchanged.
        /// </summary>
        private void gridEX_Color_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All three checks must hold. A key pressed in any other column, or in a row without a
            // field or condition, opens nothing. CurrentRow is read directly, so a current row
            // must exist when a key is pressed.
            if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Color.CurrentRow.Cells["Condition"].Text != "" && gridEX_Color.CurrentColumn.Key == "ConditionValue")
            {

                // The cell's value, not its displayed Text used in the check above, selects the
                // case below.
                string t = gridEX_Color.GetValue("FieldName").ToString();

                // Cases match the FieldName value exactly, including the qualified names such as
                // dbo.UOM.UOMId for group and unit rows. A field not listed falls through the
                // switch, and because e.Handled is still set below, the key is swallowed with no
                // picker.
                switch (t)
                {

                    #region ProductName
                    case "ProductName":
                        // IndexOf >= 0 means the marker "شامل" may appear anywhere in the
                        // Condition text. In that case the value is typed freely in
                        // AdvancedPrintColorButtonClickForm; otherwise it must come from an
                        // existing product picked in ProductsList. The same split is used for
                        // ProductCode, ProductFanniCode and AnbarName.
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >=0 )
                        {

                            // The caption joins the row's field and condition text with a trailing
                            // " : ". For example, FieldName "ProductName" and Condition "X" give
                            // "ProductName X : ". The two numbers after the key character vary per
                            // field and are kept as each case has them, and the empty list passes
                            // no fixed choices.
                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 60, 1, new System.Collections.Generic.List<string>());
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                // Setting Col to 0 and then back to ConditionValue moves the
                                // grid's current column away and onto the value cell again after
                                // the dialog closed. SendKeys then queues Enter to the active
                                // window, so the grid receives it as if typed in that cell. This
                                // three-step tail is repeated in every case and its order should
                                // be kept.
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            // ProductsList searches by ProductName starting from the typed
                            // character. The chosen product's name, not its id, becomes the
                            // condition value.
                            ProductsList fastProductName = new ProductsList("ProductName", e.KeyChar, 'K', false, true);
                            if (fastProductName.ShowDialog() == DialogResult.OK)
                            {
                                // OK with no product selected shows a not-found message and leaves
                                // the cell as it was.
                                if (fastProductName.myProductAnbar_Data != null)
                                {
                                    gridEX_Color.SetValue("ConditionValue", fastProductName.myProductAnbar_Data.TheProduct.ProductName);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                    // This break leaves the switch at once, so the outer break at
                                    // the end of the case is reached only on the cancel and
                                    // not-found paths.
                                    break;
                                }
                                else
                                {
                                    MessageBox.Show("کد کالا یافت نشد ");
                                }
                            }
                        }
                        break;
                    #endregion

                    #region ProductCode
                    case "ProductCode":
                        
                        // Same split as ProductName: a "شامل" condition gets free text, any other
                        // condition a product lookup.
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {

                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 50, 6, new System.Collections.Generic.List<string>());
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }
                        else
                        {
                            // Same lookup as the ProductName case, but searched and filled by
                            // ProductCode.
                            ProductsList fastProductCode = new ProductsList("ProductCode", e.KeyChar, 'K', false, true);
                            if (fastProductCode.ShowDialog() == DialogResult.OK)
                            {
                                if (fastProductCode.myProductAnbar_Data != null)
                                {

                                    gridEX_Color.SetValue("ConditionValue", fastProductCode.myProductAnbar_Data.TheProduct.ProductCode);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                    break;
                                }
                                else
                                {
                                    MessageBox.Show("کد کالا یافت نشد ");
                                }
                            }
                        }
                        break;
                    #endregion

                    #region ProductFanniCode
                    case "ProductFanniCode":
                        // Same split again, with the lookup side keyed on ProductFanniCode.
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {

                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 30, 6, new System.Collections.Generic.List<string>());
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }
                        else
                        {
                            // The chosen product's ProductFanniCode is written, so rows for this
                            // field hold that code rather than the product name.
                            ProductsList fastProductFanniCode = new ProductsList("ProductFanniCode", e.KeyChar, 'K', false, true);
                            if (fastProductFanniCode.ShowDialog() == DialogResult.OK)
                            {
                                if (fastProductFanniCode.myProductAnbar_Data != null)
                                {

                                    gridEX_Color.SetValue("ConditionValue", fastProductFanniCode.myProductAnbar_Data.TheProduct.ProductFanniCode);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                    break;
                                }
                                else
                                {
                                    MessageBox.Show("کد کالا یافت نشد ");
                                }
                            }
                        }
                        break;
                    #endregion

                    #region FirstDate
                    // Dates are always typed as free text, whatever the condition, and the
                    // dialog's return value is stored as its string form without conversion.
                    case "FirstDate":


                        {

                            AdvancedPrintColorButtonClickForm fastProductFanniCode = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 10, 3, new System.Collections.Generic.List<string>());
                            if (fastProductFanniCode.ShowDialog() == DialogResult.OK)
                            {
                                string tiltil=fastProductFanniCode.retValue.ToString();
                                gridEX_Color.SetValue("ConditionValue", tiltil);
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");

                            }

                        }
                        break;

                    #endregion

                    #region AnbarName
                    case "AnbarName":
                        // Store names use the same split: a "شامل" condition gets free text, any
                        // other condition a pick from AnbarList.
                        if (gridEX_Color.GetValue("Condition").ToString().IndexOf("شامل") >= 0)
                        {

                            AdvancedPrintColorButtonClickForm anbarname1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 50, 6, new System.Collections.Generic.List<string>());
                            if (anbarname1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", anbarname1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }
                        else
                        {
                            // AnbarList takes only the pressed character. After OK the chosen
                            // store's AnbarName is written, and a null Anbar_Data gives the
                            // not-found message instead.
                            AnbarList anbarname = new AnbarList(e.KeyChar);
                            if (anbarname.ShowDialog() == DialogResult.OK)
                            {
                                if (anbarname.Anbar_Data != null)
                                {
                                    gridEX_Color.SetValue("ConditionValue", anbarname.Anbar_Data.AnbarName);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                    break;
                                }
                                else
                                {
                                    MessageBox.Show("انبار یافت نشد ");
                                }
                            }
                        }
                        break;
                    #endregion


                    #region شناسه گروه
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                        // C# switch sections share one scope, so this variable is visible in the
                        // sub-group case below. That case assigns its own new instance before use,
                        // since this declaration's assignment runs only in this case.
                        ProductMainGroupDA ProductMainGroupDA = new ProductMainGroupDA();

                        // The picker is filled from FindAllMain. retValue is converted to an int
                        // and passed to GetById below, so this configuration must make the dialog
                        // return a ProductMainGroupId.
                        AdvancedPrintColorButtonClickForm FormProductMainGroup = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 10, ProductMainGroupDA.FindAllMain(), "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                        if (FormProductMainGroup.ShowDialog() == DialogResult.OK)
                        {
                            // The row keeps both forms of the choice. For example, picking id 7
                            // stores 7 in IdValue and that group's ProductMainGroupName in
                            // ConditionValue.
                            ProductMainGroupDATA p = ProductMainGroupDA.GetById(Convert.ToInt32(FormProductMainGroup.retValue));
                            gridEX_Color.SetValue("IdValue", Convert.ToInt32(FormProductMainGroup.retValue));
                            gridEX_Color.SetValue("ConditionValue", p.ProductMainGroupName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    #endregion

                    #region شناسه زیر گروه
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        ProductMainGroupDA = new ProductMainGroupDA();
                        ProductSubGroupDA ProductSubGroupDA = new ProductSubGroupDA();

                        // Sub-groups are listed ordered by main-group name and then sub-group
                        // name, shown through the MainSub column. retValue is read back as a
                        // ProductSubGroupId.
                        AdvancedPrintColorButtonClickForm FormProductSubGroup = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 10, ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup", "MainSub", "ProductSubGroupId");
                        if (FormProductSubGroup.ShowDialog() == DialogResult.OK)
                        {
                            ProductSubGroupDATA p2 = ProductSubGroupDA.GetById(Convert.ToInt32(FormProductSubGroup.retValue));
                            // The sub-group's parent is loaded only to build the display text.
                            // Main group "A" with sub-group "B" gives "A - B", while IdValue still
                            // holds only the sub-group id.
                            ProductMainGroupDATA p3 = ProductMainGroupDA.GetById(p2.ProductMainGroupId);
                            gridEX_Color.SetValue("IdValue", Convert.ToInt32(FormProductSubGroup.retValue));
                            gridEX_Color.SetValue("ConditionValue", p3.ProductMainGroupName + " - " + p2.ProductSubGroupName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    #endregion

                    #region شناسه واحد اصلی
                    case "dbo.UOM.UOMId":
                        UOMDA UOMDA = new UOMDA();

                        // Units follow the same pattern as groups: retValue is read as a UOMId,
                        // IdValue gets that id and ConditionValue gets the UOMName.
                        AdvancedPrintColorButtonClickForm FormUOM = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 10, UOMDA.FindUOM(), "UOM", "UOMName", "UOMId");
                        if (FormUOM.ShowDialog() == DialogResult.OK)
                        {
                            UOMData p4 = UOMDA.GetById(Convert.ToInt32(FormUOM.retValue));
                            gridEX_Color.SetValue("IdValue", Convert.ToInt32(FormUOM.retValue));
                            gridEX_Color.SetValue("ConditionValue", p4.UOMName);
                            gridEX_Color.Col = 0;
                            gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    #endregion



                    #region ملی شماره نام
                    // These three fields share one free-text dialog with no lookup, whatever the
                    // condition.
                    case "P_Country":
                    case "Model":
                    case "Makan":

                        {

                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 100, 6, new System.Collections.Generic.List<string>());
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }

                        break;
                    #endregion


                    #region Description
                    // Description always uses free text, with the same first number, 500, as
                    // AnbarDesc below.
                    case "Description":

                        {

                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 500, 1, new System.Collections.Generic.List<string>());
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }

                        break;
                    #endregion

                    #region sarfaslname
                    // SarfaslName is always typed freely, using the same numbers as the
                    // ProductName free-text branch.
                    case "SarfaslName":

                        {

                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 60, 1, new System.Collections.Generic.List<string>());
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }

                        break;
                    #endregion

                    #region تعداد موجودی,ميانگين قيمت خريد,حداقل موجودی,حداکثر موجودی,فروش,درصد تخفيف,قيمت خريد,تعداد موجودی اول دوره,نقطه سفارش
                    // All numeric fields share one dialog configuration. The result is stored as
                    // its string form, not as a number.
                    case "Exist":
                    case "AvePurchasePrice":
                    case "MinValue":
                    case "MaxValue":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "PurchasePrice":
                    case "FirstExist":
                    case "ReorderPoint":

                        {

                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 2, new System.Collections.Generic.List<string>());
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }

                        break;
                    #endregion

                    #region وضعيت کالا
                    case "IsActive":


                        {

                            // IsActive passes a two-item list of status texts in place of the
                            // empty list the free-text cases use. Whatever retValue holds is
                            // stored as text.
                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 5, new List<string>() { "فعال", "غیر فعال" });
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }

                        break;
                    #endregion

                    #region AnbarAddress
                    case "AnbarAddress":


                        {

                            // AnbarAddress is always typed freely, whatever the condition.
                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 100, 1, new System.Collections.Generic.List<string>());
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }

                        break;
                    #endregion

                    #region AnbarDesc
                    case "AnbarDesc":


                        {

                            // AnbarDesc is always typed freely, with the same numbers as
                            // Description.
                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 500, 1, new System.Collections.Generic.List<string>());
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }

                        break;
                    #endregion

                    #region کسری
                    case "Kasri":


                        {

                            // Kasri passes a single-item list. The returned value is stored as
                            // text like the other cases.
                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 5, new List<string>() { "کالا کسری دارد" });
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }

                        break;
                    #endregion

                    #region مازاد
                    case "Mazad":


                        {

                            // Mazad mirrors Kasri, with its own single list item.
                            AdvancedPrintColorButtonClickForm fastProductName1 = new AdvancedPrintColorButtonClickForm(gridEX_Color.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 5, new List<string>() { "کالا مازاد است" });
                            if (fastProductName1.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Color.SetValue("ConditionValue", fastProductName1.retValue.ToString());
                                gridEX_Color.Col = 0;
                                gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                        }

                        break;
                    #endregion
                }
            }
            // Runs whether or not a picker was shown, so typing into gridEX_Color never edits a
            // cell directly.
            e.Handled = true;
        }
        #endregion

        #region ComboBox_ha
        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Button_ha

        private void button_RefreshPrinters_Click(object sender, EventArgs e)
        {

        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Stores the rows of gridEX_Table as a new named layout for the current user and adds a
        /// tab for it. The name from AdvancedPrintSetupSaveasEditForm is refused if it matches a
        /// stored name or a reserved name; only a new, allowed name reaches Insert.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool repetitive = false;
            AdvancedPrintSetupSaveasEditForm NameReport = new AdvancedPrintSetupSaveasEditForm();
            if (NameReport.ShowDialog() == DialogResult.OK)
            {
                // Every layout name this user has under ProductSetting; the typed name is compared
                // against this list.
                IList<string> s = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductSetting");
                for (int i = 0; i < s.Count; i++)
                {
                    // The internal names "LastShow" and "tabPage_Default" are refused with a
                    // message and the method returns without saving.
                    if (NameReport._ReportName.Trim() == "LastShow" || NameReport._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    else if (NameReport._ReportName.Trim().Replace('ي', 'ی') == s[i].Trim().Replace('ي', 'ی'))
                    {
                        repetitive = true;
                        break;
                    }
                }
                if (!repetitive)
                {
                    // The display names of the two built-in layouts are refused too, after the
                    // same trimming and yeh replacement.
                    if (NameReport._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && NameReport._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> AdvancedPrintSetup_DataList1 = new List<AdvancedPrintSetupDATA>();

                        // Setting Row moves the grid's current row so that GetValue reads row i,
                        // and the current row is left on the last row afterwards. Each row becomes
                        // one AdvancedPrintSetupDATA, in grid order.
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            {
                                gridEX_Table.Row = i;
                                AdvancedPrintSetupDATA p = new AdvancedPrintSetupDATA();
                                p.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                                p.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                                p.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                                p.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                                p.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                                p.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                                p.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                                p.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                                p.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                                p.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                                p.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                                AdvancedPrintSetup_DataList1.Add(p);
                            }
                        }

                        // Insert reports success as a bool, and only then is a tab added. The
                        // tab's key and text are both the typed name as entered, untrimmed, and
                        // that key later identifies the record for rename and delete.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "ProductSetting", NameReport._ReportName, AdvancedPrintSetup_DataList1))
                        {
                            tabControl1.TabPages.Add(NameReport._ReportName, NameReport._ReportName);
                        }
                        else
                        {
                            MessageBox.Show("خطا در ذخیره");
                        }
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }
                else
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // Reached after a save, a failed insert or a refused built-in name, but not after
                // a duplicate or an internal name, which return first.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout tab and its stored record, with the same duplicate and
        /// reserved-name checks as button_SaveAs_Click. The dialog opens with the tab's current
        /// text.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool repetitive = false;
            AdvancedPrintSetupSaveasEditForm NameReport = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (NameReport.ShowDialog() == DialogResult.OK)
            {
                // The list still contains the selected layout's own name, so entering the current
                // name unchanged is reported as a duplicate.
                IList<string> s = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductSetting");
                for (int i = 0; i < s.Count; i++)
                {
                    if (NameReport._ReportName.Trim() == "LastShow" || NameReport._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    else if (NameReport._ReportName.Trim().Replace('ي', 'ی') == s[i].Trim().Replace('ي', 'ی'))
                    {
                        repetitive = true;
                        break;
                    }
                }
                if (!repetitive)
                {
                    if (NameReport._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && NameReport._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The stored record is found by the tab's Name, the key Save As gave it,
                        // and renamed to the new text.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "ProductSetting", tabControl1.SelectedTab.Name, NameReport._ReportName);
                        // Order matters here. Once Name changes, SelectedTab.Name returns the new
                        // name, so the next line finds the same page by its new key. Renaming "A"
                        // to "B": this line finds page "A" and sets its Name to "B", then the next
                        // looks up "B" and sets its Text to "B".
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = NameReport._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = NameReport._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }
                else
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless the user answers Yes. Then the stored layout keyed by the
            // tab's Name is deleted and the tab removed.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Saves the chosen layout text as this user's default under ProductRepDefaultName, the
            // value tabControl2_Selected reads back.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ProductRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Each time a tab of tabControl2 is selected, the combo is rebuilt from the current texts
        /// of tabControl1's pages. Layouts added, renamed or deleted by the buttons above therefore
        /// appear here.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            // Index 0 is selected first as the fallback, which needs at least one page in
            // tabControl1.
            comboBox_TarhPrint.SelectedIndex = 0;
            string NameTarref = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductRepDefaultName");
            // An empty stored value means no default was saved, so the first tab stays selected.
            if (NameTarref == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The stored name "آخرین نمایش", after yeh replacement, is matched by position
                // rather than text: it selects index 1, the second tab page.
                if (NameTarref.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    // Any other stored name is applied through the combo's Text rather than by
                    // index, relying on it matching one of the tab texts added above.
                    comboBox_TarhPrint.Text = NameTarref;
                }
            }
        }

        #endregion
    }
}
