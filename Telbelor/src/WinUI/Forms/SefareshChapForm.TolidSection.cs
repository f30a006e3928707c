/*
 * Runs the production section of an order form. One checkbox shows or hides the section and its
 * item grid. A second checkbox switches the grid between hand entry and rows filled from a stored
 * production formula. A product combo reloads the grid for the product the user picks. The
 * production handler loads the Anbar, main group, subgroup and product lookups in a cascade, then
 * hands over to the formula handler when that box is checked. The formula handler ends by calling
 * textBox_TedadTolidi_TextChanged. The handlers share ProAnbarData_Current, the order object
 * _mySefareshChapData and the _TolidViewhasShown flag, which keeps the form's height in step with
 * the section.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;


namespace Telbelor.WinUI.Forms
{
    public partial class SefareshChapForm : BaseForm1
    {
        /// <summary>
        /// Shows or hides the whole production section and reloads its lookups. The section is
        /// shown when production is checked and hidden when it is unchecked. When it is shown, the
        /// grid is made editable for manual entry, or set up for the formula if that is checked.
        /// </summary>
        private void checkBox_HasProductTolidi_CheckedChanged(object sender, EventArgs e)
        {
            // Each control of the section follows this checkbox, so unchecking hides the formula
            // option, the pricing combo, the TamamShodeh label, text box and button, and the grid
            // together.
            checkBox_HasTolidFormula.Visible = checkBox_HasProductTolidi.Checked;
            label_PhiMavadAvvaliyeh.Visible = checkBox_HasProductTolidi.Checked;
            comboBox_PhiMavadAvvaliyeh.Visible = checkBox_HasProductTolidi.Checked;
            label_TamamShodeh.Visible = checkBox_HasProductTolidi.Checked;
            textBox_TamamShodehKol.Visible = checkBox_HasProductTolidi.Checked;
            button_TamamShodeh.Visible = checkBox_HasProductTolidi.Checked;
            gridEX1.Visible = checkBox_HasProductTolidi.Checked;
            // _MustTolidView holds the requested state. _TolidViewhasShown records whether the
            // extra height has already been added, so repeated events with the same state never
            // grow or shrink the form twice.
            _MustTolidView = checkBox_HasProductTolidi.Checked;

            if (_MustTolidView)
            {
                if (!_TolidViewhasShown)
                {
                    uiGroupBox_Tolid.Visible = true;
                    panel_TolidItem.Visible = true;
                    // The panel and the form both grow by the group box height plus the item panel
                    // height; for example 120 + 80 adds 200 pixels. The else branch subtracts the
                    // same sum, so these two heights must not change while the section is shown,
                    // or the form will not return to its earlier size.
                    panel_Tolid.Height += uiGroupBox_Tolid.Height + panel_TolidItem.Height;
                    this.Height += uiGroupBox_Tolid.Height + panel_TolidItem.Height;
                    _TolidViewhasShown = true;
                }
            }
            else
            {
                if (_TolidViewhasShown)
                {
                    uiGroupBox_Tolid.Visible = false;
                    panel_TolidItem.Visible = false;
                    panel_Tolid.Height -= uiGroupBox_Tolid.Height + panel_TolidItem.Height;
                    this.Height -= uiGroupBox_Tolid.Height + panel_TolidItem.Height;
                    _TolidViewhasShown = false;
                }
            }

            if (!checkBox_HasProductTolidi.Checked)
            {
                // Makes RowCount - 1 passes, each deleting row 0 if it is a record row; with
                // RowCount 4 this gives three passes. The same loop appears in the other two
                // handlers.
                int RowCount = gridEX1.RowCount - 1;
                for (int i = 0; i < RowCount; i++)
                {
                    // Row 0 is selected again on each pass because a deletion moves the next row
                    // into index 0.
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }
            }
            else
            {
                // The Anbar list and the main groups always load. Subgroups load only when a main
                // group is selected, and products only when a subgroup is selected, filtered by
                // both the selected Anbar and the selected subgroup.
                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1 = m_AnbarDA.FindAllAnbar();
                comboBox_Anbar.DataSource = ds1.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                ds1 = null;

                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                ds = null;

                // After binding, the selected value is the first row's id, or null when the bound
                // table has no rows, which stops the cascade here.
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet ds1123 = new System.Data.DataSet();
                    ds1123 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = ds1123.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    ds1123 = null;

                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        System.Data.DataSet ds011 = new System.Data.DataSet();
                        // The filter text is built from two integer ids. With no Anbar selected,
                        // Convert.ToInt32 of a null SelectedValue gives 0.
                        ds011 = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        comboBox_Product.DataSource = ds011.Tables["Product"];
                        comboBox_Product.DisplayMember = "ProductName";
                        comboBox_Product.ValueMember = "ProductId";
                        ds011 = null;
                        
                        // ProAnbarData_Current is reset to null when no product is available. It
                        // is left unchanged when the main group or subgroup combo has no
                        // selection.
                        if (comboBox_Product.SelectedValue != null)
                        {
                            ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_Product.SelectedValue));
                        }
                        else
                        {
                            ProAnbarData_Current = null;
                        }
                    }
                }
                                 
                // Sets up hand entry. The context menu is attached. Code, name, Few, Price and
                // Description become text boxes, and UOMName and AnbarName become drop-down lists.
                // The ids, row number, FewInUOM, BaseUOMName and TotalPrice stay read-only. NewFew
                // is not set here.
                gridEX1.ContextMenuStrip = contextMenuStrip1;

                gridEX1.RootTable.Columns["Invoice_TolidItemId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["Invoice_TolidId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["AnbarId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["ProductId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["BaseUOMId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["UOMId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["RowNumber"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["ProductCode"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                gridEX1.RootTable.Columns["ProductName"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                gridEX1.RootTable.Columns["Few"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                gridEX1.RootTable.Columns["UOMName"].EditType = Janus.Windows.GridEX.EditType.DropDownList;
                gridEX1.RootTable.Columns["FewInUOM"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["BaseUOMName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["Price"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                gridEX1.RootTable.Columns["TotalPrice"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["Description"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                gridEX1.RootTable.Columns["AnbarName"].EditType = Janus.Windows.GridEX.EditType.DropDownList;
                // Hand entry shows the Anbar combo in place of the value labels. If the formula
                // box is checked, the call below hides the combo again and shows the labels.
                comboBox_Anbar.Visible = true;
                label_AnbarNameValue.Visible = false;
                label_MainGroupValue.Visible = false;
                label_SubGroupValue.Visible = false;

                if (checkBox_HasTolidFormula.Checked)
                {
                    // Applies formula mode on top of the hand-entry setup above. It overwrites the
                    // edit types, the product list and the grid rows with the formula's, and
                    // copies the checkbox state into _mySefareshChapData.
                    checkBox_HasTolidFormula_CheckedChanged(sender, e);
                }
            }

            // This runs outside the branch so NewFew's visibility and the Few caption match the
            // formula box even when production has just been turned off.
            if (checkBox_HasTolidFormula.Checked)
            {
                gridEX1.RootTable.Columns["NewFew"].Visible = true;
                gridEX1.RootTable.Columns["Few"].Caption = "تعداد اولیه";
            }
            else
            {
                gridEX1.RootTable.Columns["NewFew"].Visible = false;
                gridEX1.RootTable.Columns["Few"].Caption = "تعداد";
            }


            if (checkBox_HasProductTolidi.Checked)
            {
                // For a saved order (not _NewMode, InvoiceId above 0) with a product chosen, the
                // final price comes from the first invoice item with the same ProductId, or is 0
                // if none matches. For example, with items for products 5 and 9 and product 9
                // selected, item 9's price is used. In _NewMode the value is left as it was.
                if (!_NewMode && _mySefareshChapData.InvoiceId > 0 && comboBox_Product.SelectedValue != null)
                {
                    numericEditBox_FinalPrice.Value = 0;
                    for (int i = 0; i < _mySefareshChapData.TheInvoice.InvoiceItem.Count; i++)
                    {
                        if (_mySefareshChapData.TheInvoice.InvoiceItem[i].ProductId == Convert.ToInt32(comboBox_Product.SelectedValue))
                        {
                            numericEditBox_FinalPrice.Value = _mySefareshChapData.TheInvoice.InvoiceItem[i].price;
                            break;
                        }
                    }
                }
                else if (!_NewMode && _mySefareshChapData.InvoiceId == 0)
                {
                    // When not in _NewMode but InvoiceId is 0, no items are searched and the price
                    // is reset.
                    numericEditBox_FinalPrice.Value = 0;
                }
            }
            else
            {
                // Turning production off always resets the final price to 0.
                numericEditBox_FinalPrice.Value = 0;
            }
        }

        /// <summary>
        /// Switches the grid between formula mode and hand entry. In formula mode every column is
        /// read-only and value labels replace the Anbar and group combos. The product list then
        /// holds formula entries, and the grid and the HazinehSarfasl list are rebuilt from the
        /// selected product's formula. Turning formula mode off restores hand editing when
        /// production is on. Both paths end by running textBox_TedadTolidi_TextChanged with the
        /// same sender and arguments.
        /// </summary>
        private void checkBox_HasTolidFormula_CheckedChanged(object sender, EventArgs e)
        {
            // The order object records the mode here, so it follows the checkbox even when this
            // handler is called from the production handler.
            _mySefareshChapData.HasTolidFormula = checkBox_HasTolidFormula.Checked;

            if (checkBox_HasTolidFormula.Checked)
            {
                gridEX1.RootTable.Columns["NewFew"].Visible = true;
                gridEX1.RootTable.Columns["Few"].Caption = "تعداد اولیه";

                comboBox_Anbar.Visible = false;
                comboBox_MainGroup.Visible = false;
                comboBox_SubGroup.Visible = false;
                label_AnbarNameValue.Visible = true;
                label_MainGroupValue.Visible = true;
                label_SubGroupValue.Visible = true;

                // The grid's context menu is detached in formula mode; hand entry attaches
                // contextMenuStrip1 again.
                gridEX1.ContextMenuStrip = null;

                // Every column, NewFew included, becomes read-only, so formula rows change only
                // through code.
                gridEX1.RootTable.Columns["Invoice_TolidItemId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["Invoice_TolidId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["AnbarId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["ProductId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["BaseUOMId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["UOMId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["RowNumber"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["ProductCode"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["ProductName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["Few"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["NewFew"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["UOMName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["FewInUOM"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["BaseUOMName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["Price"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["TotalPrice"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["Description"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridEX1.RootTable.Columns["AnbarName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;

                System.Data.DataSet ds1 = new System.Data.DataSet();
                // The product combo is bound to FindAllFormulaId called with 'T', the same
                // argument GetByProductId receives below. DisplayMember and ValueMember match the
                // hand-entry list, so SelectedValue is still a ProductId.
                ds1 = m_TolidFormulaDA.FindAllFormulaId('T');
                comboBox_Product.DataSource = ds1.Tables["TolidFormula"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                ds1 = null;

                // With no selected product, the grid rows are left as they were and only the
                // labels are blanked.
                if (comboBox_Product.SelectedValue != null)
                {
                    // Existing rows are cleared before the formula's rows are written, so rows
                    // never mix between products.
                    int RowCount = gridEX1.RowCount - 1;
                    for (int i = 0; i < RowCount; i++)
                    {
                        gridEX1.Row = 0;
                        if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                        {
                            gridEX1.CurrentRow.Delete();
                        }
                    }

                    // The selected product's formula supplies the HazinehSarfasl entries, the
                    // Anbar and the item rows used below.
                    TolidFormulaDATA TolidFormulaDATA_temp = m_TolidFormulaDA.GetByProductId(Convert.ToInt32(comboBox_Product.SelectedValue),'T');

                    // The order's HazinehSarfasl list is replaced, not merged. It is cleared, then
                    // one new entry is added per formula entry with its id, value and TheSarfasl
                    // copied; a formula with three entries leaves exactly three.
                    _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();
                    for (int i = 0; i < TolidFormulaDATA_temp.TheTolidFormula_HazinehSarfasl.Count; i++)
                    {
                        Invoice_TolidHazinehSarfaslDATA Invoice_TolidHazinehSarfaslDATA_temp = new Invoice_TolidHazinehSarfaslDATA();
                        Invoice_TolidHazinehSarfaslDATA_temp.HazinehSarfaslId = TolidFormulaDATA_temp.TheTolidFormula_HazinehSarfasl[i].HazinehSarfaslId;
                        Invoice_TolidHazinehSarfaslDATA_temp.HazinehValue = TolidFormulaDATA_temp.TheTolidFormula_HazinehSarfasl[i].HazinehValue;
                        Invoice_TolidHazinehSarfaslDATA_temp.TheSarfasl = TolidFormulaDATA_temp.TheTolidFormula_HazinehSarfasl[i].TheSarfasl;
                        _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Add(Invoice_TolidHazinehSarfaslDATA_temp);
                    }


                    ProductData Product_Temp = m_ProductDA.GetById(TolidFormulaDATA_temp.ProductId);
                    // The formula's own AnbarId and ProductId select ProAnbarData_Current. Its
                    // Anbar, main group and subgroup names fill the labels shown in place of the
                    // combos.
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(TolidFormulaDATA_temp.AnbarId, Product_Temp.ProductId);

                    label_AnbarNameValue.Text = ProAnbarData_Current.TheAnbar.AnbarName;
                    label_MainGroupValue.Text = ProAnbarData_Current.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                    label_SubGroupValue.Text = ProAnbarData_Current.TheProduct.theProductSubGroup.ProductSubGroupName;

                    // Writes one grid row per formula item, each into the row at index i. Both ids
                    // are 0 and RowNumber is 1-based, so the second item gets RowNumber 2. Few and
                    // NewFew both start at the formula's Few, formatted by FixedMyNumber.
                    for (int i = 0; i < TolidFormulaDATA_temp.TheTolidFormulaItem.Count; i++)
                    {
                        gridEX1.Row = i;
                        gridEX1.SetValue("Invoice_TolidItemId", 0);
                        gridEX1.SetValue("Invoice_TolidId", 0);
                        gridEX1.SetValue("AnbarId", TolidFormulaDATA_temp.TheTolidFormulaItem[i].AnbarId);
                        gridEX1.SetValue("ProductId", TolidFormulaDATA_temp.TheTolidFormulaItem[i].ProductId);
                        gridEX1.SetValue("BaseUOMId", TolidFormulaDATA_temp.TheTolidFormulaItem[i].BaseUOMId);
                        gridEX1.SetValue("UOMId", TolidFormulaDATA_temp.TheTolidFormulaItem[i].UOMId);
                        gridEX1.SetValue("RowNumber", i + 1);
                        gridEX1.SetValue("ProductCode", TolidFormulaDATA_temp.TheTolidFormulaItem[i].ProductCode);
                        gridEX1.SetValue("ProductName", TolidFormulaDATA_temp.TheTolidFormulaItem[i].TheProduct.ProductName);
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(TolidFormulaDATA_temp.TheTolidFormulaItem[i].Few.ToString()));
                        gridEX1.SetValue("NewFew", m_CommonDA.FixedMyNumber(TolidFormulaDATA_temp.TheTolidFormulaItem[i].Few.ToString()));
                        gridEX1.SetValue("UOMName", TolidFormulaDATA_temp.TheTolidFormulaItem[i].TheUOM.UOMName);
                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(TolidFormulaDATA_temp.TheTolidFormulaItem[i].FewInUOM.ToString()));
                        gridEX1.SetValue("BaseUOMName", TolidFormulaDATA_temp.TheTolidFormulaItem[i].TheBaseUOM.UOMName);
                        // The price source depends on the pricing combo. Index 0 uses the
                        // product's AvePurchasePrice. Any other index calls
                        // RetLastPurchasePriceForInvoice with the date text from
                        // maskedEditBox_SefareshDate.
                        if (comboBox_PhiMavadAvvaliyeh.SelectedIndex == 0)
                        {
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(TolidFormulaDATA_temp.TheTolidFormulaItem[i].TheProduct.AvePurchasePrice.ToString()));
                        }
                        else
                        {
                            decimal Gheymat = m_InvoiceDA.RetLastPurchasePriceForInvoice(TolidFormulaDATA_temp.TheTolidFormulaItem[i].ProductId, maskedEditBox_SefareshDate.Text);
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Gheymat.ToString()));
                        }
                        // TotalPrice reads back the formatted Price and Few, replaces '/' with
                        // '.', and parses both with Convert.ToDecimal under the current culture.
                        // For example, Price 1500 and Few 2/5 give 1500 × 2.5 = 3750, which is
                        // then formatted again.
                        decimal TotalPrice = (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')));
                        gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(TotalPrice.ToString()));
                        gridEX1.SetValue("Description", TolidFormulaDATA_temp.TheTolidFormulaItem[i].Description);
                        gridEX1.SetValue("AnbarName", TolidFormulaDATA_temp.TheTolidFormulaItem[i].TheAnbar.AnbarName);
                    }
                    // Leaves the grid on the first row after filling.
                    gridEX1.Row = 0;
                }
                else
                {
                    label_AnbarNameValue.Text = "";
                    label_MainGroupValue.Text = "";
                    label_SubGroupValue.Text = "";
                }

            }
            else
            {
                // Turning formula mode off restores NewFew's visibility, the Few caption and the
                // combos, and hides the labels. The HazinehSarfasl entries copied from a formula
                // are discarded.
                gridEX1.RootTable.Columns["NewFew"].Visible = false;
                gridEX1.RootTable.Columns["Few"].Caption = "تعداد";
                comboBox_Anbar.Visible = true;
                comboBox_MainGroup.Visible = true;
                comboBox_SubGroup.Visible = true;
                label_AnbarNameValue.Visible = false;
                label_MainGroupValue.Visible = false;
                label_SubGroupValue.Visible = false;

                _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();

                // The lookups and editable columns are reloaded only when production is on;
                // otherwise only the mode switch above applies.
                if (checkBox_HasProductTolidi.Checked)
                {

                    // Repeats the production handler's cascade, including its rule for setting
                    // ProAnbarData_Current or leaving it unchanged, so a change to one copy
                    // belongs in the other as well.
                    System.Data.DataSet ds1 = new System.Data.DataSet();
                    ds1 = m_AnbarDA.FindAllAnbar();
                    comboBox_Anbar.DataSource = ds1.Tables["Anbar"];
                    comboBox_Anbar.DisplayMember = "AnbarName";
                    comboBox_Anbar.ValueMember = "AnbarId";
                    ds1 = null;

                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = m_ProductMainGroupDA.FindAllMain();
                    comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
                    comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                    comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                    ds = null;

                    if (comboBox_MainGroup.SelectedValue != null)
                    {
                        System.Data.DataSet ds1123 = new System.Data.DataSet();
                        ds1123 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                        comboBox_SubGroup.DataSource = ds1123.Tables["ProductSubGroup"];
                        comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                        comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                        ds1123 = null;

                        if (comboBox_SubGroup.SelectedValue != null)
                        {
                            System.Data.DataSet ds011 = new System.Data.DataSet();
                            ds011 = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) + " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                            comboBox_Product.DataSource = ds011.Tables["Product"];
                            comboBox_Product.DisplayMember = "ProductName";
                            comboBox_Product.ValueMember = "ProductId";
                            ds011 = null;
                            
                            if (comboBox_Product.SelectedValue != null)
                            {
                                ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_Product.SelectedValue));
                            }
                            else
                            {
                                ProAnbarData_Current = null;
                            }
                        }
                    }

                    // Attaches the context menu again and restores the hand-entry edit types;
                    // NewFew is not set here.
                    gridEX1.ContextMenuStrip = contextMenuStrip1;

                    gridEX1.RootTable.Columns["Invoice_TolidItemId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Invoice_TolidId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["AnbarId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["ProductId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["BaseUOMId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["UOMId"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["RowNumber"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["ProductCode"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                    gridEX1.RootTable.Columns["ProductName"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                    gridEX1.RootTable.Columns["Few"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                    gridEX1.RootTable.Columns["UOMName"].EditType = Janus.Windows.GridEX.EditType.DropDownList;
                    gridEX1.RootTable.Columns["FewInUOM"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["BaseUOMName"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Price"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                    gridEX1.RootTable.Columns["TotalPrice"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Description"].EditType = Janus.Windows.GridEX.EditType.TextBox;
                    gridEX1.RootTable.Columns["AnbarName"].EditType = Janus.Windows.GridEX.EditType.DropDownList;

                }
            }

            // Runs on both paths, so every mode change ends with this call.
            textBox_TedadTolidi_TextChanged(sender, e);
        }

        /// <summary>
        /// Reacts to a product the user commits in the combo; DataSource reloads do not raise this
        /// event. It clears the grid, then either rebuilds it from the product's formula or, for
        /// hand entry, looks up ProAnbarData_Current for the chosen Anbar and product. It ends by
        /// reloading the final price for a saved order.
        /// </summary>
        private void comboBox_Product_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Nothing happens if the combo has no selected value.
            if (comboBox_Product.SelectedValue != null)
            {
                // Rows are cleared in both modes, so picking a product during hand entry also
                // empties any rows entered by hand.
                int RowCount = gridEX1.RowCount - 1;
                for (int i = 0; i < RowCount; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }

                if (checkBox_HasTolidFormula.Checked)
                {
                    // The formula path repeats the formula handler's steps: it replaces the
                    // HazinehSarfasl list, fills the labels from the formula's Anbar and product,
                    // and writes one row per formula item priced by the same combo rule.
                    TolidFormulaDATA TolidFormulaDATA_temp = m_TolidFormulaDA.GetByProductId(Convert.ToInt32(comboBox_Product.SelectedValue),'T');

                    _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Clear();
                    for (int i = 0; i < TolidFormulaDATA_temp.TheTolidFormula_HazinehSarfasl.Count; i++)
                    {
                        Invoice_TolidHazinehSarfaslDATA Invoice_TolidHazinehSarfaslDATA_temp = new Invoice_TolidHazinehSarfaslDATA();
                        Invoice_TolidHazinehSarfaslDATA_temp.HazinehSarfaslId = TolidFormulaDATA_temp.TheTolidFormula_HazinehSarfasl[i].HazinehSarfaslId;
                        Invoice_TolidHazinehSarfaslDATA_temp.HazinehValue = TolidFormulaDATA_temp.TheTolidFormula_HazinehSarfasl[i].HazinehValue;
                        Invoice_TolidHazinehSarfaslDATA_temp.TheSarfasl = TolidFormulaDATA_temp.TheTolidFormula_HazinehSarfasl[i].TheSarfasl;
                        _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Add(Invoice_TolidHazinehSarfaslDATA_temp);
                    }

                    ProductData Product_Temp = m_ProductDA.GetById(TolidFormulaDATA_temp.ProductId);
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(TolidFormulaDATA_temp.AnbarId, Product_Temp.ProductId);

                    label_AnbarNameValue.Text = ProAnbarData_Current.TheAnbar.AnbarName;
                    label_MainGroupValue.Text = ProAnbarData_Current.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                    label_SubGroupValue.Text = ProAnbarData_Current.TheProduct.theProductSubGroup.ProductSubGroupName;

                    for (int i = 0; i < TolidFormulaDATA_temp.TheTolidFormulaItem.Count; i++)
                    {
                        gridEX1.Row = i;
                        gridEX1.SetValue("Invoice_TolidItemId", 0);
                        gridEX1.SetValue("Invoice_TolidId", 0);
                        gridEX1.SetValue("AnbarId", TolidFormulaDATA_temp.TheTolidFormulaItem[i].AnbarId);
                        gridEX1.SetValue("ProductId", TolidFormulaDATA_temp.TheTolidFormulaItem[i].ProductId);
                        gridEX1.SetValue("BaseUOMId", TolidFormulaDATA_temp.TheTolidFormulaItem[i].BaseUOMId);
                        gridEX1.SetValue("UOMId", TolidFormulaDATA_temp.TheTolidFormulaItem[i].UOMId);
                        gridEX1.SetValue("RowNumber", i + 1);
                        gridEX1.SetValue("ProductCode", TolidFormulaDATA_temp.TheTolidFormulaItem[i].ProductCode);
                        gridEX1.SetValue("ProductName", TolidFormulaDATA_temp.TheTolidFormulaItem[i].TheProduct.ProductName);
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(TolidFormulaDATA_temp.TheTolidFormulaItem[i].Few.ToString()));
                        gridEX1.SetValue("NewFew", m_CommonDA.FixedMyNumber(TolidFormulaDATA_temp.TheTolidFormulaItem[i].Few.ToString()));
                        gridEX1.SetValue("UOMName", TolidFormulaDATA_temp.TheTolidFormulaItem[i].TheUOM.UOMName);
                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(TolidFormulaDATA_temp.TheTolidFormulaItem[i].FewInUOM.ToString()));
                        gridEX1.SetValue("BaseUOMName", TolidFormulaDATA_temp.TheTolidFormulaItem[i].TheBaseUOM.UOMName);
                        if (comboBox_PhiMavadAvvaliyeh.SelectedIndex == 0)
                        {
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(TolidFormulaDATA_temp.TheTolidFormulaItem[i].TheProduct.AvePurchasePrice.ToString()));
                        }
                        else
                        {
                            decimal Gheymat = m_InvoiceDA.RetLastPurchasePriceForInvoice(TolidFormulaDATA_temp.TheTolidFormulaItem[i].ProductId, maskedEditBox_SefareshDate.Text);
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Gheymat.ToString()));
                        }

                        decimal TotalPrice = (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')));
                        gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(TotalPrice.ToString()));
                        gridEX1.SetValue("Description", TolidFormulaDATA_temp.TheTolidFormulaItem[i].Description);
                        gridEX1.SetValue("AnbarName", TolidFormulaDATA_temp.TheTolidFormulaItem[i].TheAnbar.AnbarName);
                    }
                    gridEX1.Row = 0;
                    // As on the first load, NewFew and the totals follow the production count.
                    textBox_TedadTolidi_TextChanged(sender, e);
                }
                else
                {
                    // The hand-entry path pairs the product record's ProductId with the selected
                    // Anbar to pick ProAnbarData_Current; the grid stays empty.
                    ProductData Product_Temp = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Product_Temp.ProductId);
                }

                // Unlike the production handler, there is no InvoiceId 0 case here, so the price
                // is left untouched then. With InvoiceId above 0, the price of the first matching
                // item is used, or 0 if none matches.
                if (!_NewMode && _mySefareshChapData.InvoiceId > 0)
                {
                    numericEditBox_FinalPrice.Value = 0;
                    for (int i = 0; i < _mySefareshChapData.TheInvoice.InvoiceItem.Count; i++)
                    {
                        if (_mySefareshChapData.TheInvoice.InvoiceItem[i].ProductId == Convert.ToInt32(comboBox_Product.SelectedValue))
                        {
                            numericEditBox_FinalPrice.Value = _mySefareshChapData.TheInvoice.InvoiceItem[i].price;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After a cell edit, rewrites Few or Price through m_CommonDA.FixedMyNumber, so typed
        /// values get the same formatting as values the other handlers set in code. Other columns
        /// are left alone, and TotalPrice is not recalculated here.
        /// </summary>
        private void gridEX1_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Any exception from reading, formatting or writing the value is caught and discarded,
            // so a bad entry does not interrupt editing.
            try
            {
               
                // A null cell is skipped so that ToString is never called on it.
                if (e.Column.Key == "Few" && gridEX1.GetValue("Few")!=null)
                {
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Few").ToString()));
                }
                else if (e.Column.Key == "Price" && gridEX1.GetValue("Price") != null)
                {
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Price").ToString()));
                }
               
            }
            catch (Exception)
            {
            }
        }

     
    }
}
