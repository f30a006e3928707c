/*
 * Handles cell, drop-down and selection events of the order grid gridEX1: it fills per-row value
 * lists and recomputes a row's price figures. When the current cell moves, the UOMName and
 * AnbarName value lists are rebuilt from data-access lookups for the row's ProductId. For order
 * type 'K' with the GetPriceByTotalPrice setting on, entering Price opens a dialog that turns a
 * total into a unit price and updates SubTotalPrice, DiscountValue, Maliat, Avarez and TotalPrice
 * in turn. For order type 'F', opening the Price drop-down lists the product's sell types scaled
 * by FewInUOM, and closing it copies the chosen price back; selection changes set null numeric
 * cells to zero and drop an empty new row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.DTO;


namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : Telbelor.WinUI.Forms.BaseForm1
    {
        /// <summary>
        /// Rebuilds a column's choices whenever the current cell changes, so the lists match the
        /// row's product. It acts only on a real data row (RowIndex not -1) that already has a
        /// ProductId.
        /// </summary>
        private void gridEX1_CurrentCellChanged(object sender, EventArgs e)
        {

            if (gridEX1.CurrentRow != null && gridEX1.CurrentColumn != null && gridEX1.CurrentRow.RowIndex != -1 && gridEX1.GetValue("ProductId") != null)
            {
                int _ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                switch (gridEX1.CurrentColumn.Key)
                {


                    case "UOMName":
                        #region واحد کالا
                        // Clearing first keeps an earlier row's units out of the list. If the
                        // product is not found or has no unit name, the list stays empty.
                        this.gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                        ProductData _ProductData = m_ProductDA.GetById(Convert.ToInt32(gridEX1.GetValue("ProductId")));
                        if (_ProductData != null)
                            if (_ProductData.theUOM.UOMName != null)
                            {
                                // The product's own unit goes first, stored with its UOMId,
                                // followed by one entry per Pro_UOM record of the product. The
                                // unit name serves as both the display text and the list text.
                                this.gridEX1.RootTable.Columns["UOMName"].ValueList.Add(_ProductData.theUOM.UOMName, _ProductData.theUOM.UOMName, _ProductData.UOMId);
                                IList<Pro_UOMDTO> _Pro_UOMDTO = m_Pro_UOMDA.FindDTO(" where ProductId=" + _ProductData.ProductId);
                                for (int i = 0; i < _Pro_UOMDTO.Count; i++)
                                {
                                    this.gridEX1.RootTable.Columns["UOMName"].ValueList.Add(_Pro_UOMDTO[i].UOMName, _Pro_UOMDTO[i].UOMName, _Pro_UOMDTO[i].UOMId);
                                }
                            } 
                        #endregion
                        break;


                    case "AnbarName":
                        #region انبار کالا
                        // Same clear-and-refill pattern: one entry per Product_Anbar record of the
                        // product, with AnbarId as the value. A product with no records leaves the
                        // list empty.
                        this.gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                        IList<Product_AnbarDTO> _Product_AnbarDTO = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + _ProductId);
                        for (int i = 0; i < _Product_AnbarDTO.Count; i++)
                        {
                            this.gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(_Product_AnbarDTO[i].AnbarName, _Product_AnbarDTO[i].AnbarName, _Product_AnbarDTO[i].AnbarId); 
                        }
                        #endregion 
                        break;
                    case "Price":
                        #region قیمت کالا در Gridex اصلی
                        // The total-price dialog applies only to order type 'K', and only when the
                        // per-user setup flag GetPriceByTotalPrice is true.
                        if (_OrderType == 'K')
                        {
                            bool are = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "GetPriceByTotalPrice");
                            if (are)
                            {
                                // Grid values are turned into text and any '/' becomes '.' before
                                // Convert.ToDecimal. Every figure below is read the same way.
                                decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                // Few must be positive, because the unit price is found by
                                // dividing the entered total by it.
                                if (Few > 0)
                                {
                                    GetPriceByTotalPriceInInvoiceForm _GetPriceByTotalPriceInInvoiceForm = new GetPriceByTotalPriceInInvoiceForm();
                                    if (_GetPriceByTotalPriceInInvoiceForm.ShowDialog() == DialogResult.OK)
                                    {
                                        ProductData _ProductData2 = m_ProductDA.GetById(Convert.ToInt32(gridEX1.GetValue("ProductId")));
                                        // Example: a total of 1200 over Few 4 gives a PriceCalc of
                                        // 300. The Price cell gets the FixedMyNumber form of it,
                                        // while SubTotalPrice uses the unrounded PriceCalc times
                                        // Few, which is 1200.
                                        decimal PriceCalc = _GetPriceByTotalPriceInInvoiceForm._TotalPrice / Few;
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PriceCalc.ToString()));
                                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * PriceCalc);
                                        // DiscountValue is SubTotalPrice × DiscountPercent / 100,
                                        // so 1200 at 10 percent gives 120. The lines below read
                                        // these cells back from the grid, so the order of the
                                        // SetValue calls matters.
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        // The flag comes from ProData_Current, but the rates come
                                        // from the freshly loaded _ProductData2. Each tax is its
                                        // percentage of the discounted subtotal: with Maliat 9 and
                                        // 1200 − 120 = 1080, Maliat is 97.2 before FixedMyNumber.
                                        // Otherwise both are set to zero.
                                        if (ProData_Current.Include_MaliatAvarez)
                                        {
                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((_ProductData2.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((_ProductData2.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                        // The discounted subtotal, without Maliat and Avarez.
                                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                        // TotalPrice is SubTotalPrice + Maliat + Avarez −
                                        // DiscountValue, with each term read back from the cells
                                        // just set; in the example that is 1200 + 97.2 + Avarez −
                                        // 120.
                                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                        // A zero total writes the fixed marker text into
                                        // Description. A nonzero total blanks the whole
                                        // Description if it contains that marker, and otherwise
                                        // leaves it alone.
                                        if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) == 0)
                                        {
                                            gridEX1.SetValue("Description", SafeFarsiStr("اشانتیون"));
                                        }
                                        else
                                        {
                                            if (Convert.ToString( gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr("اشانتیون"))>=0)
                                            {
                                                 gridEX1.SetValue("Description","");
                                            }
                                        }

                                    }
                                }
                            }
                        }
                        #endregion
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the Price column's drop-down grid as it opens. Items are added only for rows with
        /// a positive ProductId and order type 'F'; other order types leave the drop-down as it
        /// was.
        /// </summary>
        private void gridEX1_DropDown(object sender, ColumnActionEventArgs e)
        {
            int _ProductId2 = Convert.ToInt32(gridEX1.GetValue("ProductId"));
            if (_ProductId2 > 0)
            {
                if (e.Column.Key == "Price")
                {
                    switch (_OrderType)
                    {
                        case 'F':
                            Pro_SellTypeDA _Pro_SellTypeDA = new Pro_SellTypeDA();
                            IList<Pro_SellTypeDTO> L_Pro_SellTypeDTO = _Pro_SellTypeDA.FindDTO(" where ProductId=" + _ProductId2);
                            // FewInUOM scales each sell-type price, so a sell-type price of 50
                            // with FewInUOM 12 shows as 600.
                            decimal _FewInUOM =  Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                            ((GridEX)gridEX1.RootTable.Columns["Price"].DropDown).ClearItems();
                            // For each sell type, an item is added and the drop-down's Row is
                            // moved to it so the SetValue calls write into that item. Items keep
                            // the order FindDTO returns them in.
                            for (int i = 0; i < L_Pro_SellTypeDTO.Count; i++)
                            {
                                ((GridEX)gridEX1.RootTable.Columns["Price"].DropDown).AddItem();
                                ((GridEX)gridEX1.RootTable.Columns["Price"].DropDown).Row = i;
                                ((GridEX)gridEX1.RootTable.Columns["Price"].DropDown).SetValue("Pro_SellTypeId", L_Pro_SellTypeDTO[i].Pro_SellTypeId);
                                ((GridEX)gridEX1.RootTable.Columns["Price"].DropDown).SetValue("SellTypeName", L_Pro_SellTypeDTO[i].SellTypeName);
                                ((GridEX)gridEX1.RootTable.Columns["Price"].DropDown).SetValue("Price", m_CommonDA.FixedMyNumber((L_Pro_SellTypeDTO[i].Price*_FewInUOM).ToString()));
                            }

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// When the Price drop-down closes, the Price of its current row is copied into the main
        /// grid's Price cell. A null value leaves the cell unchanged.
        /// </summary>
        private void gridEX1_DropDownHide(object sender, DropDownHideEventArgs e)
        {
            if (e.Column.Key == "Price")
            {
                Object _Price = ((GridEX)gridEX1.RootTable.Columns[e.Column.Key].DropDown).GetValue("Price");
                if (_Price != null)
                {
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_Price.ToString()));
                }
            }
        }

        /// <summary>
        /// Keeps the numeric cells that the price logic calls ToString on holding zero rather than
        /// null. It also throws away a new row left without a ProductId.
        /// </summary>
        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("ProductId") != null)
            {
                if (gridEX1.GetValue("Few") == null) gridEX1.SetValue("Few", (Object)0);
                if (gridEX1.GetValue("Price") == null) gridEX1.SetValue("Price", (Object)0);
                if (gridEX1.GetValue("DiscountPercent") == null) gridEX1.SetValue("DiscountPercent", (Object)0);

                if (gridEX1.GetValue("DiscountValue") == null) gridEX1.SetValue("DiscountValue", (Object)0);
                if (gridEX1.GetValue("Maliat") == null) gridEX1.SetValue("Maliat", (Object)0);
                if (gridEX1.GetValue("Avarez") == null) gridEX1.SetValue("Avarez", (Object)0);
            }
            if (gridEX1.GetValue("ProductId") == null)
            {
                // A new-record row without a product is deleted, and focus moves to the
                // ProductCode cell of the last row.
                if (gridEX1.CurrentRow != null) if (gridEX1.CurrentRow.RowType == RowType.NewRecord)
                    {
                        gridEX1.CurrentRow.Delete();
                        gridEX1.Row = gridEX1.RowCount - 1;
                        gridEX1.Col = gridEX1.CurrentRow.Cells["ProductCode"].Column.Index;
                        gridEX1.Select();
                    }
                // With no product on the row, the unit list is emptied so it cannot offer another
                // product's units.
                this.gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
            }
        }



    }
}
