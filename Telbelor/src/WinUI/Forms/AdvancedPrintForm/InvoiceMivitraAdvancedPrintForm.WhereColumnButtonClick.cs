/*
 * Fills in the value of one filter row in the gridEX_Where grid when that row's ConditionValue
 * button is pressed. The row's FieldName value selects what is shown: a dedicated record list, a
 * dataset-backed picker built on AdvancedPrintColorButtonClickForm, or a free-text or number
 * prompt from that same form. Pickers write the chosen key to IdValue and a readable label to
 * ConditionValue, while prompts write only ConditionValue. After a successful write, each branch
 * moves the grid's current column away and back and then queues ENTER, so the edit is committed.
 * The handler keeps no state of its own; it works only on the grid's current row and, for customer
 * names, on the form's m_CustomerDA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Janus.Windows.EditControls;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceMivitraAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Every GetValue and SetValue call below works on the grid's current row, so each value
        /// written lands in that row. e.Column says which button column raised the event, and only
        /// ConditionValue is acted on.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Runs only when the button belongs to the ConditionValue column and the row already
            // has both a field and a condition. Without a field the switch below has nothing to
            // pick a dialog by, and without a condition the prompt text would be incomplete.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                // The switch matches the cell's underlying value from GetValue, while the guard
                // above and every prompt label use the cell's display Text. For example, a
                // FieldName value of "dbo.InvoiceDT.SanadId" goes to the sanad case below,
                // whatever text the cell displays.
                string filedName = gridEX_Where.GetValue("FieldName").ToString();


                // Each case matches the raw FieldName value, so a field that needs a dialog must
                // be listed here under its exact text. A field that matches no case leaves the row
                // untouched.
                switch (filedName)
                {
                    #region گزینه های متنی ست شده
                    // The detail-table spelling and the InvoiceMivitraTitr spelling of the
                    // customer field share one branch, so both behave the same way.
                    case "dbo.InvoiceDT.CustomerId":
                    case "dbo.InvoiceMivitraTitr.CustomerId":
                        // When the condition text contains "شامل", the user types a fragment of
                        // the name instead of choosing a record. Only ConditionValue is written on
                        // that path, never IdValue. In the other case the picker writes the
                        // record's id to IdValue and a readable name to ConditionValue.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            #region
                            // The customer list is shown modally. Its selection is read from
                            // myCustomerData only after it closes with OK.
                            Telbelor.WinUI.Lists.CustomersList listForm = new Telbelor.WinUI.Lists.CustomersList(1);
                            // Cancelling the picker returns at once, so the row keeps whatever
                            // values it held before.
                            if (listForm.ShowDialog() != DialogResult.OK) return;
                            // IdValue holds the key the condition is built on. ConditionValue
                            // holds only the first and last name joined by a space, for display.
                            gridEX_Where.SetValue("IdValue", listForm.myCustomerData.CustomerId);
                            gridEX_Where.SetValue("ConditionValue", listForm.myCustomerData.FirstName + " " + listForm.myCustomerData.LastName);
                            gridEX_Where.Col = 0;
                            // Moving the current column to 0 and then back to ConditionValue makes
                            // the grid leave and re-enter the cell. The value just written by
                            // SetValue is then shown in the cell instead of the old editor text.
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            // SendKeys.Send queues an ENTER keystroke for whichever control has
                            // focus once this handler returns, which lets the grid commit the
                            // edited row. The column hop above has to come first so that ENTER
                            // lands on ConditionValue. Every case below repeats this same
                            // three-step tail.
                            SendKeys.Send("{ENTER}");
                            #endregion
                        }
                        else
                        {
                            #region
                            // Empty initial text and an empty option list give a plain text
                            // prompt. The prompt shows the field and condition texts followed by "
                            // : ". The numeric pair 500, 1 is the one used for every free-text
                            // entry in this switch.
                            AdvancedPrintColorButtonClickForm customerName = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                            // If this prompt is cancelled, nothing is written and no ENTER is
                            // queued, and control goes on to the break below.
                            if (customerName.ShowDialog() == DialogResult.OK)
                            {
                                // Only the typed text is stored, with no id, so it can be matched
                                // against the name text.
                                gridEX_Where.SetValue("ConditionValue", customerName.retValue.ToString());
                                // This is the same column hop and ENTER as on the picker path. It
                                // runs only after an OK, so a cancelled prompt never sends a
                                // keystroke to the grid.
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            #endregion
                        }
                        // Both sub-branches of the customer case end here. The picker path has
                        // already returned if it was cancelled.
                        break;
                    // The sanad field has no "شامل" test, so it always opens the sanad list,
                    // whatever the condition text.
                    case "dbo.InvoiceDT.SanadId":
                        #region
                        // The sanad list reports its choice through mySanad_Data once it is
                        // closed.
                        Telbelor.WinUI.Lists.SanadList SanadListForm = new Telbelor.WinUI.Lists.SanadList(1);
                        // Cancel returns before either cell is touched, so IdValue and
                        // ConditionValue keep their earlier values.
                        if (SanadListForm.ShowDialog() != DialogResult.OK) return;
                        // For a sanad the id is both the stored key and the displayed value, so
                        // the same SanadId goes into both cells.
                        gridEX_Where.SetValue("IdValue", SanadListForm.mySanad_Data.SanadId);
                        gridEX_Where.SetValue("ConditionValue", SanadListForm.mySanad_Data.SanadId);
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        #endregion
                        break;
                    // Product id conditions from the item table and from InvoiceMivitraTitr are
                    // handled together.
                    case "dbo.InvoiceItemDT.ProductId":
                    case "dbo.InvoiceMivitraTitr.ProductId":
                        // IndexOf returns -1 when "شامل" does not appear, so any condition text
                        // without it opens the product list rather than a text prompt.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            #region
                            // The first argument names the product column the list works from. The
                            // ProductCode case passes "ProductCode" with otherwise identical
                            // arguments.
                            Telbelor.WinUI.Lists.ProductsList listForm = new Telbelor.WinUI.Lists.ProductsList("ProductName", ' ', 'K', false, true);
                            // A cancelled product list returns at once. The not-found message
                            // below can only appear after an OK close.
                            if (listForm.ShowDialog() != DialogResult.OK) return;
                            // The list can close with OK and still have no selected product. In
                            // that case nothing is written and a "not found" message is shown
                            // instead.
                            if (listForm.myProductAnbar_Data != null)
                            {
                                // The id is read from myProductAnbar_Data itself, while the
                                // display name is read from its nested TheProduct.
                                gridEX_Where.SetValue("IdValue", listForm.myProductAnbar_Data.ProductId);
                                gridEX_Where.SetValue("ConditionValue", listForm.myProductAnbar_Data.TheProduct.ProductName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            else
                                System.Windows.Forms.MessageBox.Show("کد کالا یافت نشد ");
                            #endregion
                        }
                        else
                        {
                            #region
                            // With a "شامل" condition the product name fragment is typed rather
                            // than picked. For example, FieldName text "X" and condition text "Y"
                            // give the label "X Y : ".
                            AdvancedPrintColorButtonClickForm productName = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                            if (productName.ShowDialog() == DialogResult.OK)
                            {
                                // retValue is stored as text, and no id is written on this path.
                                gridEX_Where.SetValue("ConditionValue", productName.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            #endregion
                        }
                        break;
                    // Product code conditions use the same product list as product ids, keyed on
                    // ProductCode, and both table spellings share the branch.
                    case "dbo.InvoiceItemDT.ProductCode":
                    case "dbo.InvoiceMivitraTitr.ProductCode":
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            #region
                            Telbelor.WinUI.Lists.ProductsList listForm = new Telbelor.WinUI.Lists.ProductsList("ProductCode", ' ', 'K', false, true);
                            // Cancel leaves the row as it was.
                            if (listForm.ShowDialog() != DialogResult.OK) return;
                            // An OK close with no product selected falls to the message box below
                            // and writes nothing.
                            if (listForm.myProductAnbar_Data != null)
                            {
                                // Unlike the ProductId case, only ConditionValue is set here. For
                                // this field the product code itself is the value being compared.
                                gridEX_Where.SetValue("ConditionValue", listForm.myProductAnbar_Data.TheProduct.ProductCode);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            else
                                System.Windows.Forms.MessageBox.Show("کد کالا یافت نشد ");
                            #endregion
                        }
                        else
                        {
                            #region
                            // On this free-text path for codes, the typed fragment goes into
                            // ConditionValue, just as on the ProductId text path.
                            AdvancedPrintColorButtonClickForm productCode = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                            if (productCode.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", productCode.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            #endregion
                        }
                        break;
                    // Both date fields, under both table names, share one branch and have no
                    // "شامل" split.
                    case "dbo.InvoiceDT.InvoiceDate":
                    case "dbo.InvoiceDT.TasviehDate":
                    case "dbo.InvoiceMivitraTitr.InvoiceDate":
                    case "dbo.InvoiceMivitraTitr.TasviehDate":
                        #region
                        // Date fields always use the entry form with the numeric pair 10, 3,
                        // whatever the condition. The returned value is written as text exactly as
                        // the form gives it back.
                        AdvancedPrintColorButtonClickForm date = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                        // Cancel returns before anything is written.
                        if (date.ShowDialog() != DialogResult.OK) return;
                        // The local copy changes nothing: retDate is exactly retValue.ToString(),
                        // with no date parsing or reformatting here.
                        string retDate = date.retValue.ToString();
                        gridEX_Where.SetValue("ConditionValue", retDate);
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        #endregion
                        break;
                    // AnbarId under either table name follows the same list-or-text split as
                    // customers and products.
                    case "dbo.InvoiceItemDT.AnbarId":
                    case "dbo.InvoiceMivitraTitr.AnbarId":
                        #region
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            #region
                            // The anbar list reports its choice through Anbar_Data once it closes.
                            Telbelor.WinUI.Lists.AnbarList anbarForm = new Telbelor.WinUI.Lists.AnbarList(1);
                            if (anbarForm.ShowDialog() != DialogResult.OK) return;
                            // A null Anbar_Data after OK shows a message box and leaves the row as
                            // it was.
                            if (anbarForm.Anbar_Data != null)
                            {
                                // IdValue gets AnbarId and ConditionValue gets AnbarName, so the
                                // grid shows the name while the id is kept alongside it.
                                gridEX_Where.SetValue("IdValue", anbarForm.Anbar_Data.AnbarId);
                                gridEX_Where.SetValue("ConditionValue", anbarForm.Anbar_Data.AnbarName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            else
                                System.Windows.Forms.MessageBox.Show("انبار یافت نشد ");
                            #endregion
                        }
                        else
                        {
                            #region
                            // A "شامل" condition on the anbar field asks for a name fragment
                            // through the usual 500, 1 text form.
                            AdvancedPrintColorButtonClickForm anbarName = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                            // When this prompt is cancelled, control drops through to the break
                            // without writing.
                            if (anbarName.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", anbarName.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            #endregion
                        }
                        #endregion
                        break;
                    // Main groups always open the main group list, whatever the condition, because
                    // there is no free-text branch for them.
                    case "dbo.InvoiceItemDT.ProductMainGroupId":
                    case "dbo.InvoiceMivitraTitr.ProductMainGroupId":
                        #region
                        Telbelor.WinUI.Lists.ProductMainGroupList ProListForm = new Telbelor.WinUI.Lists.ProductMainGroupList("");
                        // Cancel returns. A null ProMain_Data after OK shows a message instead of
                        // writing.
                        if (ProListForm.ShowDialog() != DialogResult.OK) return;
                        if (ProListForm.ProMain_Data != null)
                        {
                            // Unlike the sub group case, both the id and the name come straight
                            // from the picked record, with no second lookup.
                            gridEX_Where.SetValue("IdValue", ProListForm.ProMain_Data.ProductMainGroupId);
                            gridEX_Where.SetValue("ConditionValue", ProListForm.ProMain_Data.ProductMainGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        else
                            System.Windows.Forms.MessageBox.Show("گروه یافت نشد ");
                        #endregion
                        break;
                    // Sub groups are chosen through the shared entry form acting as a dataset
                    // picker, not through a dedicated list form.
                    case "dbo.InvoiceItemDT.ProductSubGroupId":
                    case "dbo.InvoiceMivitraTitr.ProductSubGroupId":
                        #region
                        {
                            // Both data access objects are needed. The sub group picked by id
                            // carries its main group id, and that main group is fetched for its
                            // name.
                            ProductMainGroupDA FrmProductMainGroup = new ProductMainGroupDA();
                            ProductSubGroupDA FrmProductSubGroup = new ProductSubGroupDA();
                            // The form is given a list of sub groups ordered by main group name
                            // and then by sub group name. The three trailing strings name the
                            // table, the display column "MainSub" and the key column
                            // "ProductSubGroupId", so retValue comes back as a sub group id.
                            AdvancedPrintColorButtonClickForm ProSubForm =
                                   new AdvancedPrintColorButtonClickForm(
                                       gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                       gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                       "", 13, 10,
                                       FrmProductSubGroup.FindAllSubMain(
                                           " Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "),
                                       "ProductSubGroup",
                                       "MainSub",
                                       "ProductSubGroupId");
                            // Cancel returns before either GetById lookup runs.
                            if (ProSubForm.ShowDialog() != DialogResult.OK) return;
                            // retValue is converted to int before the lookup. The same converted
                            // id is stored in IdValue below.
                            ProductSubGroupDATA proSub_Data = FrmProductSubGroup.GetById(Convert.ToInt32(ProSubForm.retValue));
                            // The main group is fetched through the sub group's
                            // ProductMainGroupId, so this lookup depends on the one just above it.
                            ProductMainGroupDATA proMain_Data = FrmProductMainGroup.GetById(proSub_Data.ProductMainGroupId);
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(ProSubForm.retValue));
                            // The display text joins both names, for example main group "Food" and
                            // sub group "Dairy" give "Food - Dairy".
                            gridEX_Where.SetValue("ConditionValue", proMain_Data.ProductMainGroupName + " - " + proSub_Data.ProductSubGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    // Both spellings of the unit field share this branch.
                    case "dbo.InvoiceItemDT.UOMId":
                    case "dbo.InvoiceMivitraTitr.UOMId":
                        #region
                        // Units follow the same rule as customers and products. A "شامل" condition
                        // gets free text, and any other condition gets the unit list.
                        if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                        {
                            #region
                            Telbelor.WinUI.Lists.UOMList unitForm = new Telbelor.WinUI.Lists.UOMList("");
                            // Cancel returns. After OK, both the id and the name are read from
                            // UOM_Data.
                            if (unitForm.ShowDialog() != DialogResult.OK) return;
                            gridEX_Where.SetValue("IdValue", unitForm.UOM_Data.UOMId);
                            gridEX_Where.SetValue("ConditionValue", unitForm.UOM_Data.UOMName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                            #endregion
                        }
                        else
                        {
                            #region
                            // The free-text prompt for units writes only ConditionValue, with the
                            // usual 500, 1 pair.
                            AdvancedPrintColorButtonClickForm unitName = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                            // A cancelled unit prompt simply reaches the break, and nothing is
                            // written.
                            if (unitName.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", unitName.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            #endregion
                        }
                        #endregion
                        break;
                    // The base unit always opens the unit list, whatever the condition, so it
                    // never gets the free text path.
                    case "dbo.InvoiceItemDT.BaseUOMId":
                        #region
                        // The base unit gets its own UOMList instance, built with the same
                        // constructor argument as in the UOMId case.
                        Telbelor.WinUI.Lists.UOMList baseUnitForm = new Telbelor.WinUI.Lists.UOMList("");
                        if (baseUnitForm.ShowDialog() != DialogResult.OK) return;
                        // The id and name are written exactly as in the UOMId list branch.
                        gridEX_Where.SetValue("IdValue", baseUnitForm.UOM_Data.UOMId);
                        gridEX_Where.SetValue("ConditionValue", baseUnitForm.UOM_Data.UOMName);
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        #endregion
                        break;
                    // Vaseteh ids from three tables all open the same vaseteh list.
                    case "dbo.InvoiceVaseteh.VasetehId":
                    case "dbo.InvoiceMivitraTitr.VasetehId":
                    case "dbo.InvoiceItemDT.VasetehId":
                        #region
                        // The list is built with no arguments and reports its choice as VasetehId.
                        Telbelor.WinUI.Lists.VasetehList Vasteh = new Telbelor.WinUI.Lists.VasetehList();
                        // The id must also be positive, so closing the list with OK but with no
                        // selection writes nothing.
                        if (Vasteh.ShowDialog() == System.Windows.Forms.DialogResult.OK && Vasteh.VasetehId > 0)
                        {
                            // The picked id is looked up through the customer data access, and the
                            // displayed name comes from that customer record.
                            CustomerData customerData = m_CustomerDA.GetById(Vasteh.VasetehId);
                            // IdValue gets the id chosen in the list. The customer record fetched
                            // above only supplies the name.
                            gridEX_Where.SetValue("IdValue", Vasteh.VasetehId);
                            gridEX_Where.SetValue("ConditionValue", customerData.FirstName + " " + customerData.LastName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    // Invoice numbers under both table names share this branch, with no "شامل"
                    // split.
                    case "dbo.InvoiceDT.InvoiceNumber":
                    case "dbo.InvoiceMivitraTitr.InvoiceNumber":
                        #region
                        // Invoice numbers use the entry form with the numeric pair 13, 6. The
                        // result is stored only as text in ConditionValue.
                        AdvancedPrintColorButtonClickForm InvNumber = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 6, new List<string>());
                        // Cancel returns without writing.
                        if (InvNumber.ShowDialog() != DialogResult.OK) return;
                        gridEX_Where.SetValue("ConditionValue", InvNumber.retValue.ToString());
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        #endregion
                        break;
                    // All of these are plain text columns of the invoice, its items or the
                    // customer. They always get the free-text form with no id.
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
                    // These entries repeat the fifteen columns listed above under the
                    // InvoiceMivitraTitr table name, so each text column works under either
                    // spelling.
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
                        #region
                        // No "شامل" test is made here, so the same 500, 1 text form is shown for
                        // every condition on these fields.
                        AdvancedPrintColorButtonClickForm textForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                        // Cancel returns with the row unchanged.
                        if (textForm.ShowDialog() != DialogResult.OK) return;
                        // Only ConditionValue is set, so this branch leaves the row's IdValue cell
                        // as it is.
                        gridEX_Where.SetValue("ConditionValue", textForm.retValue.ToString());
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        #endregion
                        break;
                    #endregion

                    #region گزینه های عددی
                    // Numeric fields, including SanadNumber, share the entry form with the numeric
                    // pair 13, 2, and only ConditionValue is set.
                    case "dbo.InvoiceItemDT.Maliat":
                    case "dbo.InvoiceItemDT.Avarez":
                    case "dbo.InvoiceItemDT.TotalPrice":
                    case "dbo.InvoiceItemDT.Few":
                    case "dbo.InvoiceItemDT.Price":
                    case "dbo.InvoiceItemDT.DiscountValue":
                    // The InvoiceMivitraTitr entries reach past the item columns above, including
                    // several summed and total amounts, and all of them use the same number form.
                    case "dbo.InvoiceMivitraTitr.Fcart":
                    case "dbo.InvoiceMivitraTitr.FCheck":
                    case "dbo.InvoiceMivitraTitr.FNesieh":
                    case "dbo.InvoiceMivitraTitr.SubTotalPrice":
                    case "dbo.InvoiceMivitraTitr.TotalCharge":
                    case "dbo.InvoiceMivitraTitr.TotalDiscount":
                    case "dbo.InvoiceMivitraTitr.SumMaliat":
                    case "dbo.InvoiceMivitraTitr.SumAvarez":
                    case "dbo.InvoiceMivitraTitr.TotalPrice":
                    case "dbo.InvoiceMivitraTitr.TotalProduct":
                    case "dbo.InvoiceMivitraTitr.TotalVazn":
                    case "dbo.InvoiceMivitraTitr.Few":
                    case "dbo.InvoiceMivitraTitr.Price":
                    case "dbo.InvoiceMivitraTitr.TotalTax":
                    case "dbo.InvoiceMivitraTitr.TotalAvarez":
                    case "dbo.InvoiceDT.SanadNumber":
                        #region
                        // The entered number goes back as text. Any parsing happens wherever the
                        // filter rows are read, not in this handler.
                        AdvancedPrintColorButtonClickForm textNumberForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                        // Cancel returns before anything is written.
                        if (textNumberForm.ShowDialog() != DialogResult.OK) return;
                        gridEX_Where.SetValue("ConditionValue", textNumberForm.retValue.ToString());
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        #endregion
                        break;
                    #endregion

                    #region گزینه های اتصاِلی
                    // The user field under either table name opens a dataset picker over the rows
                    // returned by FindAllUser.
                    case "dbo.InvoiceDT.UserId":
                    case "dbo.InvoiceMivitraTitr.UserId":
                        #region
                        // Every dataset-backed picker from here on passes the numeric pair 13, 10,
                        // followed by a table name, a display column and a key column. retValue is
                        // then the key column value of the chosen row.
                        Telbelor.DA.UserDA UserFrDA = new Telbelor.DA.UserDA();
                        AdvancedPrintColorButtonClickForm UserForm =
                            new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                "", 13, 10, UserFrDA.FindAllUser(""), "Users", "UserName", "UserId");

                        // Cancel returns before the user is looked up.
                        if (UserForm.ShowDialog() != DialogResult.OK) return;
                        // The user is fetched again by id only to get UserName for display.
                        // IdValue gets the same converted id.
                        UserDATA User_Data = UserFrDA.GetById(Convert.ToInt32(UserForm.retValue));
                        // retValue is converted again here, which gives the same id that was
                        // passed to GetById above.
                        gridEX_Where.SetValue("IdValue", Convert.ToInt32(UserForm.retValue));
                        gridEX_Where.SetValue("ConditionValue", User_Data.UserName);
                        gridEX_Where.Col = 0;
                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                        SendKeys.Send("{ENTER}");
                        #endregion
                        break;
                
                    // Both the table-qualified name and the bare column name lead to the same
                    // picker, so either spelling of the field opens it.
                    case "dbo.VasetehGroup.VasetehGroupId":
                    case "VasetehGroupId":
                        #region
                        {
                            // This data access object, and the ones in the cases after it, are
                            // created for this click and queried with a single-space argument.
                            Telbelor.DA.VasetehGroupDA FormVasetehGroup = new VasetehGroupDA();
                            AdvancedPrintColorButtonClickForm VasetehGroupForm =
                                   new AdvancedPrintColorButtonClickForm(
                                       gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                       gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                       "", 13, 10,
                                       FormVasetehGroup.FindAllVasetehGroup(" "),
                                       "VasetehGroup",
                                       "VasetehGroupName",
                                       "VasetehGroupId");
                            // Cancel returns before retValue is converted or looked up.
                            if (VasetehGroupForm.ShowDialog() != DialogResult.OK) return;
                            // The chosen group is looked up by id only to get its name for
                            // ConditionValue.
                            VasetehGroupDATA proVasetehGroup = FormVasetehGroup.GetById(Convert.ToInt32(VasetehGroupForm.retValue));
                            // The id used for the name lookup above is the one stored in IdValue.
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(VasetehGroupForm.retValue));
                            gridEX_Where.SetValue("ConditionValue", proVasetehGroup.VasetehGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    // Customer group conditions match either the qualified dbo.Customer name or
                    // the bare column name.
                    case "dbo.Customer.CustomerGroupId":
                    case "CustomerGroupId":
                        #region
                        {
                            // The picker lists CustomerGroup rows by CustomerGroupName and returns
                            // their CustomerGroupId.
                            Telbelor.DA.CustomerGroupDA FormCustomerGroup = new CustomerGroupDA();
                            AdvancedPrintColorButtonClickForm CustomerGroupForm =
                                   new AdvancedPrintColorButtonClickForm(
                                       gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                       gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                       "", 13, 10,
                                       FormCustomerGroup.FindAllCustomerGroup(" "),
                                       "CustomerGroup",
                                       "CustomerGroupName",
                                       "CustomerGroupId");
                            // Cancel returns before the lookup.
                            if (CustomerGroupForm.ShowDialog() != DialogResult.OK) return;
                            // The id comes from the picker, and the name comes from a fresh lookup
                            // of that same id.
                            CustomerGroupDATA proCustomerGroup = FormCustomerGroup.GetById(Convert.ToInt32(CustomerGroupForm.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(CustomerGroupForm.retValue));
                            gridEX_Where.SetValue("ConditionValue", proCustomerGroup.CustomerGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    // Work type conditions follow the same two-spelling pattern, with their own
                    // data access object and table.
                    case "dbo.Customer.CustomerWorkTypeId":
                    case "CustomerWorkTypeId":
                        #region
                        {
                            Telbelor.DA.CustomerWorkTypeDA FormCustomerWorkType = new CustomerWorkTypeDA();
                            AdvancedPrintColorButtonClickForm CustomerWorkTypeForm =
                                   new AdvancedPrintColorButtonClickForm(
                                       gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                       gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                       "", 13, 10,
                                       FormCustomerWorkType.FindAllCustomerWorkType(" "),
                                       "CustomerWorkType",
                                       "CustomerWorkTypeName",
                                       "CustomerWorkTypeId");
                            // A cancelled picker returns here with the row unchanged.
                            if (CustomerWorkTypeForm.ShowDialog() != DialogResult.OK) return;
                            // The picked id is looked up again only to get CustomerWorkTypeName
                            // for display.
                            CustomerWorkTypeDATA proCustomerWorkType = FormCustomerWorkType.GetById(Convert.ToInt32(CustomerWorkTypeForm.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(CustomerWorkTypeForm.retValue));
                            gridEX_Where.SetValue("ConditionValue", proCustomerWorkType.CustomerWorkTypeName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    // CustomerWork follows the same pattern, with its own data access object and
                    // its CustomerWork table.
                    case "dbo.Customer.CustomerWorkId":
                    case "CustomerWorkId":
                        #region
                        {
                            Telbelor.DA.CustomerWorkDA FormCustomerWork = new CustomerWorkDA();
                            AdvancedPrintColorButtonClickForm CustomerWorkForm =
                                   new AdvancedPrintColorButtonClickForm(
                                       gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                       gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                       "", 13, 10,
                                       FormCustomerWork.FindAllCustomerWork(" "),
                                       "CustomerWork",
                                       "CustomerWorkName",
                                       "CustomerWorkId");
                            if (CustomerWorkForm.ShowDialog() != DialogResult.OK) return;
                            // CustomerWorkName, fetched for the picked id, becomes the displayed
                            // value.
                            CustomerWorkDATA proCustomerWork = FormCustomerWork.GetById(Convert.ToInt32(CustomerWorkForm.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(CustomerWorkForm.retValue));
                            gridEX_Where.SetValue("ConditionValue", proCustomerWork.CustomerWorkName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    // PakhshCenter accepts the qualified spelling and the bare spelling alike.
                    case "dbo.Customer.PakhshCenterId":
                    case "PakhshCenterId":
                        #region
                        {
                            Telbelor.DA.PakhshCenterDA FormPakhshCenter = new PakhshCenterDA();
                            AdvancedPrintColorButtonClickForm PakhshCenterForm =
                                   new AdvancedPrintColorButtonClickForm(
                                       gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                       gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                       "", 13, 10,
                                       FormPakhshCenter.FindAllPakhshCenter(" "),
                                       "PakhshCenter",
                                       "PakhshCenterName",
                                       "PakhshCenterId");
                            // Cancel returns before the lookup.
                            if (PakhshCenterForm.ShowDialog() != DialogResult.OK) return;
                            // PakhshCenterName for the picked id is what the grid shows.
                            PakhshCenterDATA proPakhshCenter = FormPakhshCenter.GetById(Convert.ToInt32(PakhshCenterForm.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(PakhshCenterForm.retValue));
                            gridEX_Where.SetValue("ConditionValue", proPakhshCenter.PakhshCenterName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    // Region conditions, in either spelling, open a picker that shows RegionName
                    // and returns RegionId.
                    case "dbo.Customer.RegionId":
                    case "RegionId":
                        #region
                        {
                            Telbelor.DA.RegionDA FormRegion = new RegionDA();
                            AdvancedPrintColorButtonClickForm RegionForm =
                                   new AdvancedPrintColorButtonClickForm(
                                       gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                       gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                       "", 13, 10,
                                       FormRegion.FindAllRegion(" "),
                                       "Region",
                                       "RegionName",
                                       "RegionId");
                            if (RegionForm.ShowDialog() != DialogResult.OK) return;
                            // The region is fetched by id for its RegionName.
                            RegionDATA proRegion = FormRegion.GetById(Convert.ToInt32(RegionForm.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(RegionForm.retValue));
                            gridEX_Where.SetValue("ConditionValue", proRegion.RegionName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    // Only the dbo.InvoiceDT spelling is listed here, so a bare ExpenseCenterId
                    // value matches no case and its row is left alone.
                    case "dbo.InvoiceDT.ExpenseCenterId":
                        #region
                        {
                            Telbelor.DA.ExpenseCenterDA FormExpenseCenter = new ExpenseCenterDA();
                            // Expense centers are listed through FindExpenseCenterDataSet instead
                            // of a FindAll method, still with a single-space argument.
                            AdvancedPrintColorButtonClickForm ExpenseCenterForm =
                                   new AdvancedPrintColorButtonClickForm(
                                       gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                       gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                       "", 13, 10,
                                       FormExpenseCenter.FindExpenseCenterDataSet(" "),
                                       "ExpenseCenter",
                                       "ExpenseCenterName",
                                       "ExpenseCenterId");
                            if (ExpenseCenterForm.ShowDialog() != DialogResult.OK) return;
                            // ExpenseCenterName for the picked id becomes the display value.
                            ExpenseCenterDATA proExpenseCenter = FormExpenseCenter.GetById(Convert.ToInt32(ExpenseCenterForm.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(ExpenseCenterForm.retValue));
                            gridEX_Where.SetValue("ConditionValue", proExpenseCenter.ExpenseCenterName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    // PakhshZone accepts both spellings, like the other customer classification
                    // fields above.
                    case "dbo.Customer.PakhshZoneId":
                    case "PakhshZoneId":
                        #region
                        {
                            Telbelor.DA.PakhshZoneDA FormPakhshZone = new PakhshZoneDA();
                            AdvancedPrintColorButtonClickForm PakhshZoneForm =
                                   new AdvancedPrintColorButtonClickForm(
                                       gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                       gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                       "", 13, 10,
                                       FormPakhshZone.FindAllPakhshZone(" "),
                                       "PakhshZone",
                                       "PakhshZoneName",
                                       "PakhshZoneId");
                            if (PakhshZoneForm.ShowDialog() != DialogResult.OK) return;
                            // The zone name is fetched for the picked id.
                            PakhshZoneDATA proPakhshZone = FormPakhshZone.GetById(Convert.ToInt32(PakhshZoneForm.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(PakhshZoneForm.retValue));
                            gridEX_Where.SetValue("ConditionValue", proPakhshZone.PakhshZoneName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    // MasirId in either spelling opens a picker over the AndroidMasir rows.
                    case "dbo.Customer.MasirId":
                    case "MasirId":
                        #region
                        {
                            Telbelor.DA.AndroidMasirDA FormMasir = new AndroidMasirDA();
                            AdvancedPrintColorButtonClickForm MasirForm =
                                   new AdvancedPrintColorButtonClickForm(
                                       gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                       gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                       "", 13, 10,
                                       FormMasir.FindAllMasir(" "),
                                       "AndroidMasir",
                                       "MasirName",
                                       "MasirId");
                            // Cancel returns before the route is looked up.
                            if (MasirForm.ShowDialog() != DialogResult.OK) return;
                            // Routes are read from the AndroidMasir table and displayed by
                            // MasirName.
                            AndroidMasirDATA proMasir = FormMasir.GetById(Convert.ToInt32(MasirForm.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(MasirForm.retValue));
                            gridEX_Where.SetValue("ConditionValue", proMasir.MasirName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;

                    // Driver and movazze conditions share one picker. Both choose among customer
                    // rows marked Personel=1.
                    case "DriverId":
                    case "MovazzeId":
                        #region
                        // The filter text " Where (Personel=1) " is passed to FindAllCustomer. The
                        // picker shows CustomerName and returns CustomerId.
                        AdvancedPrintColorButtonClickForm DriverForm =
                                  new AdvancedPrintColorButtonClickForm(
                                      gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                      gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                      "", 13, 10,
                                    m_CustomerDA.FindAllCustomer(" Where (Personel=1) "),
                                      "Customer",
                                      "CustomerName",
                                      "CustomerId");

                        // On cancel this case falls through to break instead of returning. The
                        // outcome is the same, because nothing follows the switch.
                        if (DriverForm.ShowDialog() == DialogResult.OK)
                        {
                            // The chosen row is fetched through the form's m_CustomerDA, the same
                            // data access object the vaseteh case uses.
                            CustomerData Vat_Data = m_CustomerDA.GetById(Convert.ToInt32(DriverForm.retValue));
                            // IdValue gets the converted picker value, which matches the id just
                            // looked up.
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(DriverForm.retValue));
                            // FullName is used here, while the customer and vaseteh cases build
                            // the name from FirstName and LastName.
                            gridEX_Where.SetValue("ConditionValue", Vat_Data.FullName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    #endregion
                }
            }
        }
    }
}
