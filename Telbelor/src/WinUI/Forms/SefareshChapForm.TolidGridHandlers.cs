/*
 * Event handlers for the SefareshChapForm line-item grid (gridEX1) and its side controls. They
 * fill product rows from a lookup dialog or a scanned code, keep each row's TotalPrice equal to
 * Price times Few, and rebuild the AnbarName and UOMName drop-down lists for the product of the
 * current row. The field ProAnbarData_Current is shared: selection changes, product picks and the
 * group/product combo boxes set it, and the unit change and stock check read it. Most loops stop
 * at RowCount - 1, so the grid's last row is treated as the entry row and is left out of totals,
 * repricing and checks. Numeric cell text has each '/' replaced with '.' before Convert.ToDecimal
 * reads it.
 */
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net;

namespace Telbelor.WinUI.Forms
{
    public partial class SefareshChapForm :Telbelor.WinUI.Forms.BaseForm1
    {
        #region Grid EX Events Procedures

        /// <summary>
        /// Reacts after a cell value is committed and keeps the dependent columns of the same row
        /// in step: AnbarId follows AnbarName, TotalPrice follows Few and Price, and Price, UOMId
        /// and FewInUOM follow UOMName.
        /// </summary>
        private void gridEX1_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            string SelectedKeyColumn = e.Column.Key;
            switch (SelectedKeyColumn)
            {
                // The AnbarName value list is built with AnbarId as the third argument of Add, and
                // the grid exposes that argument as the cell's ImageIndex. This is how the chosen
                // item's id reaches the hidden AnbarId column. The current column is moved to
                // ProductCode and then back to AnbarName around the read.
                case "AnbarName":
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    int AnbarId = (int)gridEX1.CurrentRow.Cells["AnbarName"].ImageIndex;
                    gridEX1.Col = gridEX1.RootTable.Columns["AnbarName"].Index;
                    gridEX1.SetValue("AnbarId", AnbarId);
                    break;
                case "Few":
                    try
                    {
                        // A null Few sets TotalPrice to 0 and leaves the handler. An empty string
                        // also gives 0 but falls through to the break.
                        object FewObj = gridEX1.GetValue("Few");

                        if (FewObj == null)
                        {
                            gridEX1.SetValue("TotalPrice", 0);
                            return;
                        }
                        else
                        {
                            if (FewObj.ToString() == "")
                                gridEX1.SetValue("TotalPrice", 0);
                            else
                            {
                                bool CalculateTotalPriceOfTheRow = true;
                                // The confirmation only appears when the MaxFewInvoiceCheck
                                // setting is on and the entered quantity is above MaxFewInvoice.
                                // For example, with a limit of 100, entering 150 asks the
                                // question. The default button is the second one (No).
                                if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && Convert.ToDecimal(FewObj.ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                                {
                                    if (MessageBox.Show("آیا تعداد مورد قبول است ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        CalculateTotalPriceOfTheRow = false;

                                }

                                // Answering No keeps the typed quantity in the cell but does not
                                // recompute TotalPrice, so the row keeps its previous total.
                                if (CalculateTotalPriceOfTheRow == true)
                                {
                                    // TotalPrice is Price times Few, both read back from the grid.
                                    // Price 1200 and Few "2/5" become 1200 × 2.5 = 3000, which
                                    // then passes through FixedMyNumber before it is stored.
                                    gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))).ToString()));
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }

                    break;
                

                case "Price":
                    try
                    {
                        object priceObj = gridEX1.GetValue("Price");
                        if (priceObj == null)
                        {
                            gridEX1.SetValue("TotalPrice", 0);
                            return;
                        }
                        else
                        {
                            if (priceObj.ToString() == "")
                                gridEX1.SetValue("TotalPrice", 0);
                            else
                            {
                                bool CalculateTotalPriceOfTheRow = true;
                                // This mirrors the Few branch, using the MaxPriceInvoiceCheck and
                                // MaxPriceInvoice settings on the new price.
                                if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") && Convert.ToDecimal(priceObj.ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                                {
                                    if (MessageBox.Show("آیا قیمت مورد قبول است ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        CalculateTotalPriceOfTheRow = false;

                                }

                                if (CalculateTotalPriceOfTheRow == true)
                                {
                                    gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))).ToString()));
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                    break;
                // Changing the unit reprices the row from the product's AvePurchasePrice. This
                // relies on ProAnbarData_Current already pointing at the current row's product,
                // which gridEX1_SelectionChanged or a product pick sets.
                case "UOMName":
                    gridEX1.Col = gridEX1.RootTable.Columns["price"].Index;
                    int Row = gridEX1.CurrentRow.RowIndex;
                    // The UOM id comes from the ImageIndex slot, which gridEX1_CurrentCellChanged
                    // fills with UOMId.
                    int UOMId = (int)gridEX1.CurrentRow.Cells["UOMName"].ImageIndex;
                    ProductData ProData = m_ProductDA.GetById(ProAnbarData_Current.ProductId);
                    // Picking the product's own base unit restores the plain average price with a
                    // FewInUOM of 1.
                    if (ProData.UOMId == UOMId)
                    {

                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(ProData.AvePurchasePrice.ToString()));

                        gridEX1.SetValue("UOMId", ProData.UOMId);
                        gridEX1.SetValue("FewINUOM", 1);
                    }
                    else
                    {
                        // For another unit, the Pro_UOM record for this product and unit supplies
                        // the conversion factor. With AvePurchasePrice 500 and ConvertionFactor
                        // 12, Price becomes 6000 and FewInUOM becomes 12.
                        Pro_UOMDATA MyConvert = m_ProUOMDA.GetByProductId_UOMId(ProAnbarData_Current.ProductId, UOMId);
                        // If the returned record does not carry the requested UOMId, Price is set
                        // to 0 and FewInUOM to 1. UOMId is left unchanged in that case.
                        if (MyConvert.UOMId == UOMId)
                        {
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber((ProData.AvePurchasePrice * MyConvert.ConvertionFactor).ToString()));
                            gridEX1.SetValue("UOMId", MyConvert.UOMId);
                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(MyConvert.ConvertionFactor.ToString()));
                        }
                        else
                        {
                            gridEX1.SetValue("Price", 0);
                            gridEX1.SetValue("FewINUOM", 1);
                        }
                    }
                    // The total is recomputed every time, whichever branch set the price.
                    gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))).ToString()));
                    break;

            }
        }
        /// <summary>
        /// Entering a cell rebuilds its drop-down list. The value lists belong to the whole column,
        /// so they have to be refilled for the product of whichever row is current.
        /// </summary>
        private void gridEX1_CurrentCellChanged(object sender, EventArgs e)
        {
            // The handler stops when there is no current cell, when the current row is not a data
            // row (RowIndex -1), when the data-access object is not set yet, or when the row has
            // no product.
            if (gridEX1.CurrentRow is null || gridEX1.CurrentColumn is null)
                return;
            if (gridEX1.CurrentRow.RowIndex == -1)
                return;
            if (m_ProductDA == null)
                return;
            if (gridEX1.GetValue("ProductId") == null)
                return;
            int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
            switch (gridEX1.CurrentColumn.Key)
            {
                case "UOMName":                  
                    // The base unit of the product is listed first, followed by each alternative
                    // unit from Pro_UOM. Every item carries its UOMId as the third argument, which
                    // gridEX1_CellValueChanged reads back as ImageIndex.
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                    ProductData myProduct = m_ProductDA.GetById(Convert.ToInt32(gridEX1.GetValue("ProductId")));
                    
                    if (myProduct != null && myProduct.theUOM.UOMName != null)
                    {
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(myProduct.theUOM.UOMName, myProduct.theUOM.UOMName, myProduct.UOMId);
                         Pro_UOMDA myProUom = new Pro_UOMDA();
                        IList<Pro_UOMDTO> myProUOM = myProUom.FindDTO(" where ProductId=" + myProduct.ProductId);

                        for (int i = 0; i < myProUOM.Count; i++)
                        {
                            gridEX1.RootTable.Columns["UOMName"].ValueList.Add(myProUOM[i].UOMName, myProUOM[i].UOMName, myProUOM[i].UOMId);
                        }
                       

                    }
                    break;
                case "AnbarName":
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                    // Each Product_Anbar record of the row's product adds one AnbarName item, with
                    // AnbarId in the third argument.
                    IList<Product_AnbarDTO> Product_Anbar = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + ProductId);
                    for (int i = 0; i < Product_Anbar.Count; i++)
                    {
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(Product_Anbar[i].AnbarName, Product_Anbar[i].AnbarName, Product_Anbar[i].AnbarId);
                    }

                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Checks Few and Price text before the edit is accepted. Text that Convert.ToDecimal
        /// cannot read (after '/' becomes '.') shows the exception message and cancels the edit.
        /// Empty text is turned into 0, and a null value is let through unchanged.
        /// </summary>
        private void gridEX1_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "Few")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() != "")
                    {
                        try
                        {
                            // The conversion is done only so that unreadable text throws into the
                            // catch below.
                            decimal FewCheck = Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            e.Cancel = true;
                        }
                    }
                    else
                        e.Value = 0;
                }

            }
            else if (e.Column.Key == "Price")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString() != "")
                    {
                        try
                        {
                            decimal PriceCheak = Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            e.Cancel = true;
                        }
                    }
                    else
                        e.Value = 0;
                }
            }
        }
        /// <summary>
        /// Runs when the current row changes. It makes sure a product row has a Price, loads
        /// ProAnbarData_Current for that row, and removes data rows that have no product.
        /// </summary>
        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("ProductId") != null)
            {
                // A row with a product but no price gets 0, so the multiplications elsewhere have
                // a value to read.
                if (gridEX1.GetValue("Price") == null)
                    gridEX1.SetValue("Price", 0);
            }
            if (gridEX1.GetValue("ProductId") != null)
            {
                int Product_Id = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                // The Product_Anbar record for this row's AnbarId and ProductId becomes the shared
                // current record that the unit change in gridEX1_CellValueChanged reads.
                int Anbar_Id = Convert.ToInt32(gridEX1.GetValue("Anbarid"));
                ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Anbar_Id, Product_Id);
            }
            else
            {
                // A record row with no ProductId is deleted. Focus then moves to the ProductCode
                // cell of the last row, and the unit list is cleared so it shows no stale choices.
                if (gridEX1.CurrentRow.RowType == RowType.Record)
                {
                    gridEX1.CurrentRow.Delete();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.Col = gridEX1.CurrentRow.Cells["ProductCode"].Column.Index;
                    gridEX1.Select();
                }
                gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
            }
        }
        /// <summary>
        /// The Delete key is swallowed in the grid. Rows can only be removed through
        /// DelOneRow_Click and DelAllRow_Click, which ask for confirmation first.
        /// </summary>
        private void gridEX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true ;
        }
        /// <summary>
        /// Handles typing in the grid. Typing in ProductCode or ProductName opens the product
        /// lookup dialog, and the chosen product fills the whole row.
        /// </summary>
        private void gridEX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            
           
            // While checkBox_HasTolidFormula is checked, every key is swallowed, so the grid
            // cannot be typed into.
            if (checkBox_HasTolidFormula.Checked==true)
            {
                e.Handled = true;
                return;
            }
            if (gridEX1.CurrentColumn != null)
            {
                string SelectedKeyColumn = gridEX1.CurrentColumn.Key;
                switch (SelectedKeyColumn)
                {
                    case "Price":
                    case "Few":
                        // Price and Few reject '-', '+' and space, so a sign or a blank cannot be
                        // typed into these cells.
                        if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                            e.Handled = true;
                        break;

                }
                switch (SelectedKeyColumn)
                {
                    case "ProductCode":

                    case "ProductName":
                        {
                            // The key is marked handled and passed to ProductsList as the start of
                            // the search text, so it never reaches the cell itself.
                            e.Handled = true;
                            ProductsList ShowMyDialog = new ProductsList(SelectedKeyColumn, e.KeyChar, 'K', false, false);
                            if (ShowMyDialog.ShowDialog() == DialogResult.OK)
                            {
                                Product_AnbarDATA Product_Anbar_Data = ShowMyDialog.myProductAnbar_Data;

                                if (Product_Anbar_Data != null)
                                {
                                    object ProductId = gridEX1.GetValue("ProductId");
                                    // If the current row already has a product, the user is asked
                                    // whether to replace it. Answering No moves to the last row,
                                    // so the pick fills the entry row and the existing row stays
                                    // as it is.
                                    if (ProductId != null)
                                        if (MessageBox.Show("آیا کالای انتخاب شده ، جایگزین سطر جاری شود ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                            gridEX1.Row = gridEX1.RowCount - 1;
                                    gridEX1.SetValue("ProductId", Product_Anbar_Data.ProductId);
                                
                                    // The picked Product_Anbar record becomes the shared current
                                    // record before the row is filled.
                                    ProAnbarData_Current = Product_Anbar_Data;
                                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                                 
                                    IList<Product_AnbarDTO> Product_AnbarDto = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + Product_Anbar_Data.TheProduct.ProductId);
                                    for (int i = 0; i < Product_AnbarDto.Count; i++)
                                    {
                                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(Product_AnbarDto[i].AnbarName, Product_AnbarDto[i].AnbarName, Product_AnbarDto[i].AnbarId);
                                    }
                                    // The row takes the first Product_Anbar record of the product
                                    // as its AnbarId and AnbarName. Indexing [0] requires the
                                    // product to have at least one such record.
                                    gridEX1.SetValue("AnbarId", Product_AnbarDto[0].AnbarId);
                                    gridEX1.SetValue("AnbarName", Product_AnbarDto[0].AnbarName);


                                    // The unit list is rebuilt here, as in
                                    // gridEX1_CurrentCellChanged: base unit first, then the
                                    // Pro_UOM alternatives. FewInUOM starts at 1 for the base
                                    // unit.
                                    gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(Product_Anbar_Data.TheProduct.theUOM.UOMName, Product_Anbar_Data.TheProduct.theUOM.UOMName, Product_Anbar_Data.TheProduct.UOMId);

                                    gridEX1.SetValue("FewInUOM", 1);

                                    Pro_UOMDA myProUom = new Pro_UOMDA();
                                    IList<Pro_UOMDTO> myProUOM = myProUom.FindDTO(" where ProductId=" + Product_Anbar_Data.TheProduct.ProductId);

                                    for (int i = 0; i < myProUOM.Count; i++)
                                    {
                                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(myProUOM[i].UOMName, myProUOM[i].UOMName, myProUOM[i].UOMId);
                                    }

                                    // BaseUOMId, BaseUOMName and UOMId all start as the product's
                                    // base unit. RowNumber is the 1-based position of the current
                                    // row.
                                    gridEX1.SetValue("BaseUOMId", Product_Anbar_Data.TheProduct.UOMId);
                                    gridEX1.SetValue("BaseUOMName", Product_Anbar_Data.TheProduct.theUOM.UOMName);
                                    gridEX1.SetValue("UOMId", Product_Anbar_Data.TheProduct.UOMId);
                                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                                    gridEX1.SetValue("ProductCode", Product_Anbar_Data.TheProduct.ProductCode);
                                    gridEX1.SetValue("ProductName", Product_Anbar_Data.TheProduct.ProductName);

                                    // A code of 12 or more characters can carry its own quantity
                                    // when the UseDijiBarcode setting is on. If its first two
                                    // characters equal the VaznFlagCode or FewFlagCode setting,
                                    // characters 2–6 become ProductCode and characters 7–11 become
                                    // Few.
                                    if (ProductsList.EnteredCode.Trim().Length >= 12)
                                    {
                                        if (m_SoftwareSettingDA.GetBoolByName("UseDijiBarcode") == true)
                                        {
                                            if (ProductsList.EnteredCode.Trim().Substring(0, 2) == m_SoftwareSettingDA.GetStringByName("VaznFlagCode"))
                                            {
                                                // With the VaznFlagCode prefix, the five-digit field
                                                // is divided by 1000. For example, a code ending in
                                                // 01500 gives a Few of 1.5.
                                                string FewTemp = ProductsList.EnteredCode.Trim().Substring(7, 5);
                                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber((Convert.ToDecimal(FewTemp) / 1000).ToString()));
                                                gridEX1.SetValue("ProductCode", ProductsList.EnteredCode.Trim().Substring(2, 5));
                                            }
                                            else if (ProductsList.EnteredCode.Trim().Substring(0, 2) == m_SoftwareSettingDA.GetStringByName("FewFlagCode"))
                                            {
                                                // With the FewFlagCode prefix, the five-digit field
                                                // is used as the quantity without scaling.
                                                string FewTemp = ProductsList.EnteredCode.Trim().Substring(7, 5);
                                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(FewTemp));
                                                gridEX1.SetValue("ProductCode", ProductsList.EnteredCode.Trim().Substring(2, 5));
                                            }
                                            else
                                            {
                                                // Without a matching prefix, Few is 1 when the
                                                // FewOneAtInvoice setting is on. Otherwise it is the
                                                // Exist value of the picked Product_Anbar record.
                                                if (m_SoftwareSettingDA.GetBoolByName("FewOneAtInvoice"))
                                                    gridEX1.SetValue("Few", 1);
                                                else
                                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Product_Anbar_Data.Exist.ToString()));
                                                gridEX1.SetValue("ProductCode", Product_Anbar_Data.TheProduct.ProductCode);
                                            }
                                        }
                                        else
                                        {
                                            if (m_SoftwareSettingDA.GetBoolByName("FewOneAtInvoice"))
                                                gridEX1.SetValue("Few", 1);
                                            else
                                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Product_Anbar_Data.Exist.ToString()));
                                            gridEX1.SetValue("ProductCode", Product_Anbar_Data.TheProduct.ProductCode);
                                        }

                                    }
                                    else
                                     {
                                        if (m_SoftwareSettingDA.GetBoolByName("FewOneAtInvoice"))
                                            gridEX1.SetValue("Few", 1);
                                        else
                                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Product_Anbar_Data.Exist.ToString()));
                                        gridEX1.SetValue("ProductCode", Product_Anbar_Data.TheProduct.ProductCode);
                                    }
                                    gridEX1.SetValue("UOMName", Product_Anbar_Data.TheProduct.theUOM.UOMName);
                                    // comboBox_PhiMavadAvvaliyeh picks the price source. Index 0
                                    // uses the product's AvePurchasePrice, and any other index
                                    // uses the last purchase price returned for the date in
                                    // maskedEditBox_SefareshDate.
                                    if (comboBox_PhiMavadAvvaliyeh.SelectedIndex == 0)
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Product_Anbar_Data.TheProduct.AvePurchasePrice.ToString()));
                                    else
                                    {
                                        decimal LastPurchase = m_InvoiceDA.RetLastPurchasePriceForInvoice(Product_Anbar_Data.ProductId, maskedEditBox_SefareshDate.Text);
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(LastPurchase.ToString()));
                                    }
                                    // The row total is set here directly, with the same Price ×
                                    // Few formula as gridEX1_CellValueChanged.
                                    decimal totalpriceTemp = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                    gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(totalpriceTemp.ToString()));

                                    // Whether the product's Description is copied into the row is
                                    // a per-machine setting, looked up by the trimmed, lower-cased
                                    // host name.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                                        gridEX1.SetValue("Description", Product_Anbar_Data.TheProduct.Description);
                                    else
                                        gridEX1.SetValue("Description", "");


                                    // With FewOneAtInvoice on, focus returns to the same lookup
                                    // column on the last row, ready for the next product.
                                    // Otherwise focus moves to Few so the quantity can be typed.
                                    if (m_SoftwareSettingDA.GetBoolByName("FewOneAtInvoice"))
                                    {
                                        gridEX1.Row = gridEX1.RowCount - 1;
                                        gridEX1.Col = gridEX1.RootTable.Columns[SelectedKeyColumn].Index;
                                    }
                                    else
                                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;

                                    uiButton1.Enabled = true;

                                }
                                else
                                {
                                    // A cancelled dialog does nothing. A dialog that returns OK
                                    // with no product selected shows a not-found message chosen by
                                    // the column the search started from.
                                    if (SelectedKeyColumn == "ProductCode")
                                        MessageBox.Show("كد يافت نشد");
                                    else
                                        MessageBox.Show("نام يافت نشد");
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
        /// <summary>
        /// Saves the chosen price source as the PhiMavadAvvaliyehInTolid setting, then reprices
        /// every row except the entry row with the same rule used when a product is picked, and
        /// recomputes each TotalPrice. The current row is left on the last row visited.
        /// </summary>
        private void comboBox_PhiMavadAvvaliyeh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("PhiMavadAvvaliyehInTolid", comboBox_PhiMavadAvvaliyeh.SelectedIndex);
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;
                if (gridEX1.GetValue("ProductId") != null)
                {
                    int Product_Id = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    ProductData myProduct = m_ProductDA.GetById(Product_Id);
                    if (comboBox_PhiMavadAvvaliyeh.SelectedIndex == 0)
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(myProduct.AvePurchasePrice.ToString()));
                    else
                    {
                        decimal LastPurchase = m_InvoiceDA.RetLastPurchasePriceForInvoice(myProduct.ProductId, maskedEditBox_SefareshDate.Text);
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(LastPurchase.ToString()));
                    }
                    decimal totalpriceTemp = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    gridEX1.SetValue("TotalPrice", m_CommonDA.FixedMyNumber(totalpriceTemp.ToString()));
                }
            }
        }

        /// <summary>
        /// Deletes the current record row after an OK confirmation. This is only allowed while
        /// checkBox_HasProductTolidi is checked and checkBox_HasTolidFormula is not.
        /// </summary>
        private void DelOneRow_Click(object sender, EventArgs e)
        {
            if (checkBox_HasProductTolidi.Checked == true && checkBox_HasTolidFormula.Checked == false)
                if (gridEX1.CurrentRow.RowType == RowType.Record)
                    if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "",
                                                   System.Windows.Forms.MessageBoxButtons.OKCancel,
                                                   System.Windows.Forms.MessageBoxIcon.Question,
                                                   System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                   (System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading)) == System.Windows.Forms.DialogResult.OK)
                        gridEX1.CurrentRow.Delete();
        }

        /// <summary>
        /// Under the same checkbox conditions as DelOneRow_Click, it clears all rows after one
        /// confirmation.
        /// </summary>
        private void DelAllRow_Click(object sender, EventArgs e)
        {
            if (checkBox_HasProductTolidi.Checked == true && checkBox_HasTolidFormula.Checked == false)
                if (MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "",
                                System.Windows.Forms.MessageBoxButtons.OKCancel,
                                System.Windows.Forms.MessageBoxIcon.Exclamation,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                (System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading)) == System.Windows.Forms.DialogResult.OK)
                {
                    // The count is taken once, before any deletion, and excludes the entry row.
                    // Each pass deletes whatever is now row 0, so 3 data rows plus the entry row
                    // give 3 deletions.
                    int RowCount = gridEX1.RowCount - 1;
                    for (int i = 0; i < RowCount; i++)
                    {
                        gridEX1.Row = 0;
                        if (gridEX1.CurrentRow.RowType == RowType.Record)
                            gridEX1.CurrentRow.Delete();
                    }
                }
        }


        /// <summary>
        /// Stores the form's screen position per user, so it can be read back under the same
        /// setting names.
        /// </summary>
        private void SefareshChapForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshChapFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshChapFormTop", this.Location.Y);
        }
        /// <summary>
        /// Returns false as soon as any row asks for more of a product, in one AnbarId, than is
        /// available. It returns true without checking when the NegativeSale setting is on for this
        /// machine.
        /// </summary>
        private bool ControlMojodiKala()
        {
            bool ControlMohasebe = true;
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale") == false)
            {
                // The entry row is skipped. gridEX1.Row is reset to i after each helper call,
                // because both helpers move the current row themselves.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    int Product_Id = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    int Anbar_Id = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Anbar_Id, Product_Id);



                    decimal FewOfExistPro = FewOfExistProductInDatabase(_mySefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId, Convert.ToInt32(gridEX1.CurrentRow.Cells["AnbarId"].Value),
                                                                                Convert.ToInt32(gridEX1.CurrentRow.Cells["ProductId"].Value));
                    gridEX1.Row = i;
                    decimal FewOfCurPro = FewOfCurrentProductInInvoice(_mySefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId,
                                                                        Convert.ToInt32(gridEX1.CurrentRow.Cells["AnbarId"].Value),
                                                                        Convert.ToInt32(gridEX1.CurrentRow.Cells["ProductId"].Value));
                    gridEX1.Row = i;
                    // Quantities are compared in base units (Few × FewInUOM). The grid's total for
                    // the product may reach the amount already saved on this invoice plus the
                    // record's Exist. For example, with 10 saved and Exist 5, a grid total of 16
                    // fails and 15 passes.
                    if (FewOfCurPro > FewOfExistPro + ProAnbarData_Current.Exist)
                    {
                        ControlMohasebe = false;
                        break;
                    }

                }
            }
            return ControlMohasebe;
        }
        /// <summary>
        /// Adds Few × FewInUOM over the saved items of the given Invoice_TolidId that match both
        /// AnbarId and ProductId. It returns 0 when none match.
        /// </summary>
        private decimal FewOfExistProductInDatabase(int Invoice_TolidId, int Anbar_Id, int Product_Id)
        {
            decimal FewOfEX = 0;
            IList<Invoice_TolidItemDATA> invoice_TolidItemData = m_Invoice_TolidItemDA.FillInvoiceTolidList(Invoice_TolidId);
            for (int i = 0; i < invoice_TolidItemData.Count; i++)
            {
                if (invoice_TolidItemData[i].AnbarId == Anbar_Id && invoice_TolidItemData[i].ProductId == Product_Id)
                    FewOfEX += (invoice_TolidItemData[i].Few * invoice_TolidItemData[i].FewInUOM);
            }

            return FewOfEX;
        }
        /// <summary>
        /// Adds Few × FewInUOM over every grid row with the same AnbarId and ProductId, so
        /// duplicate rows of one product are counted together. Unlike the other loops, this one
        /// also visits the last row, and it moves gridEX1.Row as it goes.
        /// </summary>
        private decimal FewOfCurrentProductInInvoice(int Invoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal FewOfCurI = 0;
            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                int ProductIdT = Convert.ToInt32(gridEX1.CurrentRow.Cells["ProductId"].Value);
                int AnbarIdT = Convert.ToInt32(gridEX1.CurrentRow.Cells["AnbarId"].Value);

                if (AnbarIdT == Anbar_Id && ProductIdT == Product_Id)
                    FewOfCurI += (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))
                        * Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.')));
            }
            return FewOfCurI;
        }
        /// <summary>
        /// Computes the unit cost of the order and writes the full cost to textBox_TamamShodehKol.
        /// The sum of TotalPrice over all rows except the entry row is divided by the quantity in
        /// textBox_TedadTolidi, and the sum of the HazinehValue entries is then added.
        /// </summary>
        private decimal MohasebehPriceTamamShodeh()
        {
            decimal TamamShodehValue = 0;
            int RowIndex = gridEX1.Row;
            decimal price = 0;
            textBox_TamamShodehKol.Text = "0";
            for (int row = 0; row < gridEX1.RowCount - 1; row++)
            {
                gridEX1.Row = row;
                price += Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
            }
            // With only the entry row, the result stays 0 and the total text stays "0".
            if (gridEX1.RowCount > 1)
            {
                decimal HazinehSarfasl = 0;
                for (int i = 0; i < _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                {
                    HazinehSarfasl += _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                }
                // The HazinehValue sum is added per unit, so it is multiplied by the quantity in
                // the full total. For example, a sum of 3000, a quantity of 4 and a HazinehValue
                // sum of 50 give 750 + 50 = 800 per unit and 3200 in total.
                // textBox_TedadTolidi_Validating keeps the quantity above zero.
                TamamShodehValue = (price / Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.'))) + HazinehSarfasl;
                textBox_TamamShodehKol.Text = m_CommonDA.FixedMyNumber((TamamShodehValue * Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.'))).ToString());
            }
            return TamamShodehValue;

        }
        /// <summary>
        /// Opens the cost-entry dialog on the current Invoice_TolidDATA, showing all fields when
        /// checkBox_HasTolidFormula is checked. On OK, the returned list replaces the HazinehValue
        /// list that MohasebehPriceTamamShodeh sums.
        /// </summary>
        private void button_Hazineh_Click(object sender, EventArgs e)
        {
            bool AllFieldsAreDisplayed = checkBox_HasTolidFormula.Checked;
            SefareshChapHazinehTolidForm frm = new SefareshChapHazinehTolidForm(_mySefareshChapData.My_Invoice_TolidDATA, AllFieldsAreDisplayed);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl = frm.TheInvoice_TolidHazinehSarfasl;
            }

        }

        private void uiGroupBox_Tolid_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the cascade from the top: subgroups of the selected main group, then products
        /// of the selected subgroup that are filtered by the selected AnbarId. It then loads
        /// ProAnbarData_Current for the first selected product, or sets it to null when no product
        /// is selected.
        /// </summary>
        private void comboBox_Anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet myds = new System.Data.DataSet();
                myds = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = myds.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                myds = null;

                if (comboBox_SubGroup.SelectedValue != null)
                {
                    System.Data.DataSet myds1 = new System.Data.DataSet();
                    myds1 = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) +
                                                                                        " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    comboBox_Product.DataSource = myds1.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    myds1 = null;

                    if (comboBox_Product.SelectedValue != null)
                    {
                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue),
                                                                                            Convert.ToInt32(comboBox_Product.SelectedValue));
                    }
                    else
                        ProAnbarData_Current = null;
                }
            }
        }

        /// <summary>
        /// Performs the same cascade as comboBox_Anbar_SelectionChangeCommitted, so changing the
        /// main group refreshes both the subgroup list and the product list.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet myds = new System.Data.DataSet();
                myds = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = myds.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                myds = null;

                if (comboBox_SubGroup.SelectedValue != null)
                {
                    System.Data.DataSet myds1 = new System.Data.DataSet();
                    myds1 = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) +
                                                                                        " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    comboBox_Product.DataSource = myds1.Tables["Product"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    myds1 = null;

                    if (comboBox_Product.SelectedValue != null)
                    {
                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue),
                                                                                            Convert.ToInt32(comboBox_Product.SelectedValue));
                    }
                    else
                        ProAnbarData_Current = null;
                }
            }
        }

        /// <summary>
        /// Only the product list and ProAnbarData_Current are refreshed here, because the main
        /// group and the subgroup list are unchanged.
        /// </summary>
        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_SubGroup.SelectedValue != null)
            {
                System.Data.DataSet myds1 = new System.Data.DataSet();
                myds1 = m_ProductDA.FindAllProductKolli(" Where dbo.Product_Anbar.AnbarId=" + Convert.ToInt32(comboBox_Anbar.SelectedValue) +
                                                                                    " AND ProductSubGroupId=" + Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                comboBox_Product.DataSource = myds1.Tables["Product"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                myds1 = null;

                if (comboBox_Product.SelectedValue != null)
                {
                    ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue),
                                                                                        Convert.ToInt32(comboBox_Product.SelectedValue));
                }
                else
                    ProAnbarData_Current = null;
            }
        }

        /// <summary>
        /// Keeps the quantity used as the divisor in MohasebehPriceTamamShodeh usable. Empty text
        /// becomes "1". Unreadable text shows the exception message and keeps focus. Zero or a
        /// negative value sets an error on the box and keeps focus. Any positive value clears the
        /// error.
        /// </summary>
        private void textBox_TedadTolidi_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_TedadTolidi.Text.Trim() != "")
            {
                try
                {
                    decimal TedadT = Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.'));
                    if (Convert.ToDecimal(textBox_TedadTolidi.Text.Replace('/', '.')) <= 0)
                    {
                        e.Cancel = true;
                        errorProvider1.SetError(textBox_TedadTolidi, "توليد كمتر يا مساوي صفر مجاز نمي باشد ");
                    }
                    else
                    {
                        e.Cancel = false;
                        errorProvider1.SetError(textBox_TedadTolidi, "");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
                textBox_TedadTolidi.Text = "1";
        }
    }
}
