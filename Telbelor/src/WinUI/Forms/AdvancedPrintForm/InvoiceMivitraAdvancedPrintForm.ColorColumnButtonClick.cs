/*
 * Drives value entry for the colour-condition grid gridEX_Color. When the button in a row's
 * ConditionValue cell is pressed, the handler reads that row's FieldName and Condition and opens a
 * dialog chosen by the field name. Lookup pickers such as CustomersList, ProductsList, AnbarList,
 * the group lists, UOMList and VasetehList write a readable name into ConditionValue and, in all
 * but the ProductCode case, the picked key into IdValue. AdvancedPrintColorButtonClickForm, used
 * for free entry, writes only ConditionValue. Each successful path ends with the same steps: the
 * current column moves to 0 and back to ConditionValue, then an Enter keystroke is queued. A
 * separate save-button handler forwards to SavemyTable.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceMivitraAdvancedPrintForm : BaseAdvanced
    {

        /// <summary>
        /// Runs for any column button in gridEX_Color, so it filters first. It acts only for the
        /// ConditionValue column of a row whose FieldName and Condition are both filled. All reads
        /// and writes go to the grid's current row, so every branch works on whichever row is
        /// current when the button is pressed.
        /// </summary>
        private void gridEX_Color_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // z is only a short alias for gridEX_Color.
            var z = gridEX_Color;

            // A row needs both a field and a condition before a value can be picked. The condition
            // text decides between picker and free entry, and both texts form the dialog prompt.
            // Example: FieldName set to dbo.InvoiceDT.Description with an empty Condition returns
            // here without opening anything.
            if ((z.CurrentRow.Cells["FieldName"].Text == "") || (z.CurrentRow.Cells["Condition"].Text == "")) return;
            // Buttons in other columns leave the row untouched.
            if (e.Column.Key != "ConditionValue") return;

            // Fields not listed fall to default and get no dialog, so a new filterable field needs
            // its own case here. Most fields appear twice, once under the detail table and once
            // under dbo.InvoiceMivitraTitr, and both names must map to the same branch.
            switch (z.GetValue("FieldName").ToString())
            {
                // Unknown field names open nothing, so ConditionValue keeps its current content.
                default:
                    break;
                case "dbo.InvoiceDT.CustomerId":
                case "dbo.InvoiceMivitraTitr.CustomerId":
                    // IndexOf returns -1 when the literal is absent from the Condition text.
                    // Conditions without it open the customer picker and store a key; conditions
                    // containing it take the else branch and accept free text. The same test
                    // splits the product, AnbarId, group, unit and VasetehId cases below.
                    if (z.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                    {
                        // The picker is modal and only an OK result writes to the row, so
                        // cancelling leaves IdValue and ConditionValue as they were.
                        var frmList = new CustomersList(1);
                        if (frmList.ShowDialog() == DialogResult.OK)
                        {
                            // IdValue holds the customer key, while ConditionValue holds the shown
                            // name as first name, a space, then last name; FirstName "A" and
                            // LastName "B" give "A B".
                            z.SetValue("IdValue", frmList.myCustomerData.CustomerId);
                            z.SetValue("ConditionValue",
                                       frmList.myCustomerData.FirstName + @" " + frmList.myCustomerData.LastName);
                            // Setting Col to 0 and then back to the ConditionValue index moves the
                            // current cell off and onto that column. SendKeys then queues an Enter
                            // keystroke for the active window, handled after this handler returns.
                            // The same three steps close every successful branch, so a change to
                            // how the value is committed must be repeated in each one.
                            z.Col = 0;
                            z.Col = z.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                    }
                    else
                    {
                        // The prompt is the field name, a space, the condition text and " : ". The
                        // arguments 500 and 1 with an empty list match the other free-text
                        // branches.
                        var frmEdit = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                            z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                            "", 500, 1, new List<string>());
                        // Returning on cancel ends the handler the same way a break would, since
                        // nothing runs after the switch. Free text goes only to ConditionValue,
                        // and IdValue keeps any earlier key.
                        if (frmEdit.ShowDialog() != DialogResult.OK) return;
                        z.SetValue("ConditionValue", frmEdit.retValue.ToString());
                        z.Col = 0;
                        z.Col = z.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                    }
                    break;
                case "dbo.InvoiceItemDT.ProductId":
                case "dbo.InvoiceMivitraTitr.ProductId":
                    if (z.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                    {
                        // The product picker gets ProductName as its first argument here and
                        // ProductCode in the ProductCode case; the remaining arguments are the
                        // same in both.
                        var frmList = new ProductsList("ProductName", ' ', 'K', false, true);
                        if (frmList.ShowDialog() == DialogResult.OK)
                        {
                            // An OK result can still come with null product data, so that case
                            // only shows a message box and writes nothing to the row.
                            if (frmList.myProductAnbar_Data == null)
                                MessageBox.Show(@"کد کالا یافت نشد ");
                            else
                            {
                                // The stored key is the product id, while the shown text comes
                                // from the nested TheProduct object.
                                z.SetValue("IdValue", frmList.myProductAnbar_Data.ProductId);
                                z.SetValue("ConditionValue", frmList.myProductAnbar_Data.TheProduct.ProductName);
                                z.Col = 0;
                                z.Col = z.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                    }
                    else
                    {
                        var frmEdit = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                            z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                            "", 500, 1, new List<string>());
                        if (frmEdit.ShowDialog() != DialogResult.OK) return;
                        z.SetValue("ConditionValue", frmEdit.retValue.ToString());
                        z.Col = 0;
                        z.Col = z.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                    }
                    break;
                case "dbo.InvoiceItemDT.ProductCode":
                case "dbo.InvoiceMivitraTitr.ProductCode":
                    if (z.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                    {
                        var frmList = new ProductsList("ProductCode", ' ', 'K', false, true);
                        if (frmList.ShowDialog() == DialogResult.OK)
                        {
                            if (frmList.myProductAnbar_Data == null)
                                MessageBox.Show(@"کد کالا یافت نشد ");
                            else
                            {
                                // Unlike the other picker branches, this one writes only
                                // ConditionValue, with the product code as text, and leaves
                                // IdValue unchanged.
                                z.SetValue("ConditionValue", frmList.myProductAnbar_Data.TheProduct.ProductCode);
                                z.Col = 0;
                                z.Col = z.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                    }
                    else
                    {
                        var frmEdit = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                            z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                            "", 500, 1, new List<string>());
                        if (frmEdit.ShowDialog() != DialogResult.OK) return;
                        z.SetValue("ConditionValue", frmEdit.retValue.ToString());
                        z.Col = 0;
                        z.Col = z.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                    }
                    break;
                case "dbo.InvoiceDT.InvoiceDate":
                case "dbo.InvoiceDT.TasviehDate":
                case "dbo.InvoiceMivitraTitr.InvoiceDate":
                case "dbo.InvoiceMivitraTitr.TasviehDate":
                
                    // Both date fields of both tables share one free-entry dialog, opened with 10
                    // and 3 instead of the 500 and 1 used for text. Dates have no picker/free-text
                    // split, so the condition text does not change which dialog appears.
                    var frmEdit2 = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                        z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                        "", 10, 3, new List<string>());
                    if (frmEdit2.ShowDialog() != DialogResult.OK) return;
                    // The returned value is stored in string form, so the date reaches the grid as
                    // text.
                    string vvs = frmEdit2.retValue.ToString();
                    z.SetValue("ConditionValue", vvs);
                    z.Col = 0;
                    z.Col = z.RootTable.Columns["ConditionValue"].Index;
                    SendKeys.Send("{ENTER}");
                    break;
                case "dbo.InvoiceItemDT.AnbarId":
                case "dbo.InvoiceMivitraTitr.AnbarId":
                    if (z.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                    {
                        // AnbarList is opened with 1, the same argument CustomersList receives. An
                        // OK result with null Anbar_Data only shows a message.
                        var frmList = new AnbarList(1);
                        if (frmList.ShowDialog() == DialogResult.OK)
                        {
                            if (frmList.Anbar_Data == null)
                                MessageBox.Show(@"انبار یافت نشد ");
                            else
                            {
                                // Key and shown text both come from Anbar_Data: AnbarId goes into
                                // IdValue and AnbarName into ConditionValue.
                                z.SetValue("IdValue", frmList.Anbar_Data.AnbarId);
                                z.SetValue("ConditionValue", frmList.Anbar_Data.AnbarName);
                                z.Col = 0;
                                z.Col = z.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                    }
                    else
                    {
                        var frmEdit = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                            z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                            "", 500, 1, new List<string>());
                        if (frmEdit.ShowDialog() != DialogResult.OK) return;
                        z.SetValue("ConditionValue", frmEdit.retValue.ToString());
                        z.Col = 0;
                        z.Col = z.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                    }
                    break;
                case "dbo.InvoiceItemDT.ProductMainGroupId":
                case "dbo.InvoiceMivitraTitr.ProductMainGroupId":
                    if (z.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                    {
                        // The main-group picker is opened with an empty string. A null
                        // ProMain_Data after OK only shows a message and writes nothing.
                        var frmList = new ProductMainGroupList("");
                        if (frmList.ShowDialog() == DialogResult.OK)
                        {
                            if (frmList.ProMain_Data == null)
                                MessageBox.Show(@"گروه یافت نشد ");
                            else
                            {
                                z.SetValue("IdValue", frmList.ProMain_Data.ProductMainGroupId);
                                z.SetValue("ConditionValue", frmList.ProMain_Data.ProductMainGroupName);
                                z.Col = 0;
                                z.Col = z.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                    }
                    else
                    {
                        var frmEdit = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                            z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                            "", 500, 1, new List<string>());
                        if (frmEdit.ShowDialog() != DialogResult.OK) return;
                        z.SetValue("ConditionValue", frmEdit.retValue.ToString());
                        z.Col = 0;
                        z.Col = z.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                    }
                    break;
                case "dbo.InvoiceItemDT.ProductSubGroupId":
                case "dbo.InvoiceMivitraTitr.ProductSubGroupId":
                    if (z.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                    {
                        // Sub groups use the free-entry dialog in list form instead of a separate
                        // picker. It receives 13 and 10, the FindAllSubMain rows sorted by
                        // main-group name and then sub-group name, and the strings
                        // ProductSubGroup, MainSub and ProductSubGroupId. The main-group
                        // data-access object is used only to look up a name after the pick.
                        var _ProductMainGroupDA = new ProductMainGroupDA();
                        var _ProductSubGroupDA = new ProductSubGroupDA();

                        var frmList = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                            z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                            "", 13, 10,
                                                                            _ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "),
                                                                            "ProductSubGroup", "MainSub", "ProductSubGroupId");
                        if (frmList.ShowDialog() == DialogResult.OK)
                        {

                            // retValue is converted to an int sub-group id and that row is loaded.
                            // Its ProductMainGroupId then loads the parent group, so each pick
                            // runs two lookups.
                            ProductSubGroupDATA vProductSubGroup_Data = _ProductSubGroupDA.GetById(Convert.ToInt32(frmList.retValue));
                            ProductMainGroupDATA vProductMainGroup_Data =
                                _ProductMainGroupDA.GetById(vProductSubGroup_Data.ProductMainGroupId);

                            z.SetValue("IdValue", Convert.ToInt32(frmList.retValue));
                            // The shown text joins parent and child names, so main group "A" with
                            // sub group "B" gives "A - B". IdValue holds only the sub-group id.
                            z.SetValue("ConditionValue", vProductMainGroup_Data.ProductMainGroupName + @" - " +
                                                         vProductSubGroup_Data.ProductSubGroupName);
                            z.Col = 0;
                            z.Col = z.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                    }
                    else
                    {
                        var frmEdit = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                            z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                            "", 500, 1, new List<string>());
                        // Here a cancel skips the write instead of returning; the effect is the
                        // same.
                        if (frmEdit.ShowDialog() == DialogResult.OK)
                        {
                            z.SetValue("ConditionValue", frmEdit.retValue.ToString());
                            z.Col = 0;
                            z.Col = z.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                    }
                    break;
                case "dbo.InvoiceItemDT.UOMId":
                case "dbo.InvoiceMivitraTitr.UOMId":
                    if (z.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                    {
                        // UOMList is opened with an empty string. After OK, UOMId goes to IdValue
                        // and UOMName to ConditionValue.
                        var frmList = new UOMList("");
                        if (frmList.ShowDialog() == DialogResult.OK)
                        {
                            z.SetValue("IdValue", frmList.UOM_Data.UOMId);
                            z.SetValue("ConditionValue", frmList.UOM_Data.UOMName);
                            z.Col = 0;
                            z.Col = z.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                    }
                    else
                    {
                        var frmEdit = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                            z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                            "", 500, 1, new List<string>());
                        if (frmEdit.ShowDialog() == DialogResult.OK)
                        {
                            z.SetValue("ConditionValue", frmEdit.retValue.ToString());
                            z.Col = 0;
                            z.Col = z.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                    }
                    break;
                // BaseUOMId exists only on the detail table, so there is no dbo.InvoiceMivitraTitr
                // pairing for it. It reuses the same unit list as UOMId.
                case "dbo.InvoiceItemDT.BaseUOMId":
                    // Apart from its case label, this block matches the UOMId block, so a change
                    // to the unit picker must be made in both.
                    if (z.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                    {
                        var frmList = new UOMList("");
                        if (frmList.ShowDialog() == DialogResult.OK)
                        {
                            z.SetValue("IdValue", frmList.UOM_Data.UOMId);
                            z.SetValue("ConditionValue", frmList.UOM_Data.UOMName);
                            z.Col = 0;
                            z.Col = z.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                    }
                    else
                    {
                        var frmEdit = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                            z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                            "", 500, 1, new List<string>());
                        if (frmEdit.ShowDialog() == DialogResult.OK)
                        {
                            z.SetValue("ConditionValue", frmEdit.retValue.ToString());
                            z.Col = 0;
                            z.Col = z.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                    }
                    break;
                case "dbo.InvoiceItemDT.Maliat":
                case "dbo.InvoiceItemDT.Avarez":
                case "dbo.InvoiceItemDT.TotalPrice":
                case "dbo.InvoiceItemDT.Few":
                case "dbo.InvoiceItemDT.Price":
                case "dbo.InvoiceMivitraTitr.SubTotalPrice":
                case "dbo.InvoiceMivitraTitr.TotalCharge":
                case "dbo.InvoiceMivitraTitr.TotalDiscount":
                case "dbo.InvoiceMivitraTitr.SumMaliat":
                case "dbo.InvoiceMivitraTitr.SumAvarez":
                case "dbo.InvoiceMivitraTitr.TotalPrice":
                case "dbo.InvoiceMivitraTitr.Few":
                case "dbo.InvoiceMivitraTitr.Price":
                case "dbo.InvoiceDT.SanadNumber":
                    // Every field in this group shares one free-entry dialog opened with 13 and 2,
                    // whatever the condition text. Only ConditionValue is set.
                    var frmEdit4 = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                     z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                     "", 13, 2, new List<string>());
                    if (frmEdit4.ShowDialog() == DialogResult.OK)
                    {
                        z.SetValue("ConditionValue", frmEdit4.retValue.ToString());
                        z.Col = 0;
                        z.Col = z.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                    }
                    break;
                case "dbo.InvoiceDT.InvoiceNumber":
                case "dbo.InvoiceMivitraTitr.InvoiceNumber":
                    // Invoice numbers get their own free-entry dialog, opened with 13 and 6, and
                    // are kept apart from the group above even though both store only
                    // ConditionValue.
                    var frmEdit3 = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                    z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                    "", 13, 6, new List<string>());
                    if (frmEdit3.ShowDialog() != DialogResult.OK) return ;
                    z.SetValue("ConditionValue", frmEdit3.retValue.ToString());
                    z.Col = 0;
                    z.Col = z.RootTable.Columns["ConditionValue"].Index;
                    SendKeys.Send("{ENTER}");
                    break;
                case "dbo.InvoiceItemDT.InvoiceItemDescription":
                case "dbo.InvoiceDT.EndComment":
                case "dbo.InvoiceDT.Description":
                case "dbo.CustomerDT.OfficeTel":
                case "dbo.CustomerDT.OfficeMobile":
                case "dbo.CustomerDT.FaxNo":
                case "dbo.CustomerDT.Email":
                case "dbo.CustomerDT.WebSite":
                case "dbo.CustomerDT.EconomicCode":
                case "dbo.CustomerDT.AliasName":
                case "dbo.CustomerDT.NationCode":
                case "dbo.CustomerDT.ConnectCustName":
                case "dbo.InvoiceItemDT.Model":
                case "dbo.CustomerDT.CustomerCode":
                case "dbo.InvoiceItemDT.ProductDescription":
                case "dbo.InvoiceMivitraTitr.InvoiceItemDescription":
                case "dbo.InvoiceMivitraTitr.EndComment":
                case "dbo.InvoiceMivitraTitr.Description":
                case "dbo.InvoiceMivitraTitr.OfficeTel":
                case "dbo.InvoiceMivitraTitr.OfficeMobile":
                case "dbo.InvoiceMivitraTitr.FaxNo":
                case "dbo.InvoiceMivitraTitr.Email":
                case "dbo.InvoiceMivitraTitr.WebSite":
                case "dbo.InvoiceMivitraTitr.EconomicCode":
                case "dbo.InvoiceMivitraTitr.AliasName":
                case "dbo.InvoiceMivitraTitr.NationCode":
                case "dbo.InvoiceMivitraTitr.ConnectCustName":
                case "dbo.InvoiceMivitraTitr.Model":
                case "dbo.InvoiceMivitraTitr.CustomerCode":
                case "dbo.InvoiceMivitraTitr.ProductDescription":
                    // Text fields from the invoice, item and customer tables and their
                    // dbo.InvoiceMivitraTitr names all take the plain free-entry dialog with 500
                    // and 1, whatever the condition text.
                    var frmEdit5 = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                         z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                         "", 500, 1, new List<string>());
                    if (frmEdit5.ShowDialog() == DialogResult.OK)
                    {
                        z.SetValue("ConditionValue", frmEdit5.retValue.ToString());
                        z.Col = 0;
                        z.Col = z.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                    }
                    break;
                case "dbo.InvoiceVaseteh.VasetehId":
                case "dbo.InvoiceMivitraTitr.VasetehId":
                    if (z.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                    {
                        // VasetehList hands back only an id, and an id of 0 or less after OK
                        // writes nothing.
                        var frmList = new VasetehList();
                        if (frmList.ShowDialog() == DialogResult.OK)
                        {
                            if (frmList.VasetehId > 0)
                            {
                                // The picker gives no name, so the id is looked up through
                                // m_CustomerDA, a member of this class. First and last names are
                                // then joined with a space, as in the customer branch.
                                CustomerData _CustomerData = m_CustomerDA.GetById(frmList.VasetehId);
                                z.SetValue("IdValue", frmList.VasetehId);
                                z.SetValue("ConditionValue", _CustomerData.FirstName + " " + _CustomerData.LastName);
                                z.Col = 0;
                                z.Col = z.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                    }
                    else
                    {
                        var frmEdit = new AdvancedPrintColorButtonClickForm(z.CurrentRow.Cells["FieldName"].Text + @" " +
                                                                            z.CurrentRow.Cells["Condition"].Text + @" : ",
                                                                            "", 500, 1, new List<string>());
                        if (frmEdit.ShowDialog() != DialogResult.OK) return;
                        z.SetValue("ConditionValue", frmEdit.retValue.ToString());
                        z.Col = 0;
                        z.Col = z.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                    }
                    break;
            }
        }

        /// <summary>
        /// The save button does no work of its own and forwards to SavemyTable.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }
    }
}
