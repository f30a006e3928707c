/*
 * Moves one invoice line to a row number the user types, and then rebuilds the whole grid in the
 * new order. After the dialog returns OK and the target passes its checks, the handler copies the
 * selected line and the line at the target index into two InvoiceItemData objects. It then reads
 * every other record row in grid order into my_InvoiceDATA.InvoiceItem and inserts the two copies
 * together when it reaches the target index. Next it deletes the record rows from gridEX1 and
 * writes the list back row by row, recomputing cells such as area, unit model and broker text.
 * gridEX1.Row acts as a shared cursor: GetValue and SetValue work on whatever row it points to, so
 * each block sets it first.
 */
using System;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using Kiccc.Ing.PcPos;
using PosInterface;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization.Json;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {
        #region Event
        #region GotoCustomRow_Click
        /// <summary>
        /// Moves the selected invoice line to the row number chosen in the GotoCustomRow dialog.
        /// All record rows are read into my_InvoiceDATA.InvoiceItem in the new order, the grid rows
        /// are deleted, and the grid is refilled from that list. Only the invoice kinds listed in
        /// the switch below do anything; for any other mych the dialog result is ignored.
        /// </summary>
        private void GotoCustomRow_Click(object sender, EventArgs e)
        {
            // Only data records can be moved. Other row types, such as group or new-item rows,
            // leave the handler at once.
            if (gridEX1.CurrentRow.RowType != Janus.Windows.GridEX.RowType.Record)
            {
                // Returning here, before the dialog is created, means no row number is asked for
                // when a non-record row is selected.
                return;
            }
            // A new dialog is created for each click. Its _RowNumber is read only after ShowDialog
            // returns OK, so Cancel leaves both the grid and my_InvoiceDATA.InvoiceItem untouched.
            GotoCustomRow _GotoCustomRow = new GotoCustomRow();
            if (_GotoCustomRow.ShowDialog() == DialogResult.OK)
            {
                // The old index is saved because gridEX1.Row is moved many times below. It is used
                // to find the moved line, to skip it in the loop, to choose the insert order, and
                // to restore the cursor at the end.
                int _OldSelectedRow = gridEX1.Row;
                // The dialog is 1-based and gridEX1.Row is 0-based, so row number 3 means index 2.
                // Choosing the current row changes nothing.
                if (_OldSelectedRow == _GotoCustomRow._RowNumber - 1)
                {
                    return;
                }
                // A target past the last line (the new-item row or beyond) is ignored, and the grid
                // is left unchanged.
                if (_GotoCustomRow._RowNumber - 1 >= gridEX1.RowCount - 1)
                {
                    // Example with RowCount 5: targets 1 to 4 give indexes 0 to 3 and pass, while
                    // target 5 gives index 4, which is not below 4, so the handler returns.
                    return;
                }
                // mych selects the invoice kind. The seven letters below share one body, and the
                // nested switches on mych inside it add per-kind columns.
                switch (mych)
                {
                    // Inside the shared body, 'F' also reads and writes LastPhiForosh, and 'K'
                    // gets PhiForoshInKharidInvoice and PhiTamamShodehAfterMaliatAvarez during the
                    // refill. The other five letters take only the common path.
                    case 'F':
                    case 'K':
                    case 'Q':
                    case 'R':
                    case 'X':
                    case 'Y':
                    case 'Z':
                        // The item list is cleared here and refilled entirely from the grid rows.
                        // The grid becomes the only source for the new order.
                        my_InvoiceDATA.InvoiceItem.Clear();
                        // _InvoiceItemData is only a placeholder at this point. The loop replaces
                        // it with a new object for each row it reads, so each list entry is a
                        // separate object.
                        InvoiceItemData _InvoiceItemData = new InvoiceItemData();
                        // _InvoiceItemDataFirst holds the selected line and _InvoiceItemDataSecond
                        // holds the line at the target index. Both must be filled before the loop
                        // starts, because the loop moves gridEX1.Row away from those rows.
                        InvoiceItemData _InvoiceItemDataFirst = new InvoiceItemData();
                        InvoiceItemData _InvoiceItemDataSecond = new InvoiceItemData();
                        // GetValue reads from the current row, so gridEX1.Row must point at the
                        // line before any field is read. This also applies at the target row and
                        // inside the loop.
                        gridEX1.Row = _OldSelectedRow;
                        // Convert.ToInt32 turns a null cell into 0. The warehouse record is loaded
                        // now because the refill later shows TheAnbar.AnbarName rather than
                        // reading a name cell.
                        _InvoiceItemDataFirst.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        _InvoiceItemDataFirst.TheAnbar = m_AnbarDA.GetById(_InvoiceItemDataFirst.AnbarId);
                        _InvoiceItemDataFirst.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        // TheProduct is loaded here and is used later for the group names, product
                        // name, base unit name, purchase price and, for 'K', the sale price
                        // written in the refill.
                        _InvoiceItemDataFirst.TheProduct = m_ProductDA.GetById(_InvoiceItemDataFirst.ProductId);
                        // Empty code, description and fanni-code cells are stored as "" rather
                        // than null. A missing PercentFromKharid is stored as 0.
                        if (gridEX1.GetValue("ProductCode") == null)
                        {
                            _InvoiceItemDataFirst.ProductCode = "";
                        }
                        else
                        {
                            _InvoiceItemDataFirst.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                        }
                        if (gridEX1.GetValue("ProductFanniCode") == null)
                        {
                            _InvoiceItemDataFirst.ProductFanniCode = "";
                        }
                        else
                        {
                            _InvoiceItemDataFirst.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString();
                        }
                        // UOMId is compared with the product's own UOMId during the refill. That
                        // comparison decides whether FewInUOM is written as 1 or as a conversion
                        // factor.
                        _InvoiceItemDataFirst.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                        _InvoiceItemDataFirst.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                        // theUOM is filled by hand from the cells rather than loaded. Its UOMName
                        // is therefore the text the grid showed, and that text is written back to
                        // UOMName in the refill.
                        _InvoiceItemDataFirst.theUOM.UOMId = _InvoiceItemDataFirst.UOMId;
                        _InvoiceItemDataFirst.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                        // Decimal cells may be shown with '/' as the separator. It is turned into
                        // '.' before Convert.ToDecimal, so text like "2/5" is read as 2.5.
                        _InvoiceItemDataFirst.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        _InvoiceItemDataFirst.Arz = Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                        _InvoiceItemDataFirst.Tool = Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'));
                        _InvoiceItemDataFirst.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        _InvoiceItemDataFirst.ProductArea = Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                        if (gridEX1.GetValue("PercentFromKharid") == null)
                        {
                            _InvoiceItemDataFirst.PercentFromKharid = 0;
                        }
                        else
                        {
                            _InvoiceItemDataFirst.PercentFromKharid = Convert.ToDecimal(gridEX1.GetValue("PercentFromKharid").ToString().Replace('/', '.'));
                        }
                        switch (mych)
                        {
                            case 'F':
                                // LastPhiForosh is read only for 'F' invoices and only while its
                                // column is visible. Otherwise the item keeps its default value.
                                if(gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                                    _InvoiceItemDataFirst.LastPhiForosh = Convert.ToDecimal(gridEX1.GetValue("LastPhiForosh").ToString().Replace('/', '.'));
                                break;
                        }
                        // These money amounts are copied as shown and are not recomputed. In the
                        // refill only TotalBeforMaliatAvarez is derived from them (SubTotalPrice
                        // minus DiscountValue).
                        _InvoiceItemDataFirst.price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                        _InvoiceItemDataFirst.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                        _InvoiceItemDataFirst.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                        _InvoiceItemDataFirst.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));


                        _InvoiceItemDataFirst.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));

                        if (gridEX1.GetValue("Description") == null)
                        {
                            _InvoiceItemDataFirst.Description = "";
                        }
                        else
                        {
                            _InvoiceItemDataFirst.Description = gridEX1.GetValue("Description").ToString();
                        }
                        _InvoiceItemDataFirst.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));


                        // VasetehId controls which broker text the refill writes into the Vaseteh
                        // cell. SahmVaseteh and Porsant travel with it unchanged.
                        _InvoiceItemDataFirst.VasetehId = Convert.ToInt32(gridEX1.GetValue("VasetehId"));
                        _InvoiceItemDataFirst.SahmVaseteh = Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.'));
                        _InvoiceItemDataFirst.Porsant = Convert.ToDecimal(gridEX1.GetValue("Porsant").ToString().Replace('/', '.'));
                        _InvoiceItemDataFirst.MasrafkonandehPrice = Convert.ToDecimal(gridEX1.GetValue("MasrafkonandehPrice").ToString().Replace('/', '.'));

                        //Second
                        gridEX1.Row = _GotoCustomRow._RowNumber - 1;
                        // The line currently at the target index is captured too. It is re-added
                        // next to the moved line, because the loop does not read that index.
                        _InvoiceItemDataSecond.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        _InvoiceItemDataSecond.TheAnbar = m_AnbarDA.GetById(_InvoiceItemDataSecond.AnbarId);
                        // This object is the only way the line at the target index reaches the
                        // list. Any column that the refill needs for that line has to be read in
                        // this block as well as in the other two read blocks.
                        _InvoiceItemDataSecond.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        _InvoiceItemDataSecond.TheProduct = m_ProductDA.GetById(_InvoiceItemDataSecond.ProductId);
                        if (gridEX1.GetValue("ProductCode") == null)
                        {
                            _InvoiceItemDataSecond.ProductCode = "";
                        }
                        else
                        {
                            _InvoiceItemDataSecond.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                        }
                        if (gridEX1.GetValue("ProductFanniCode") == null)
                        {
                            _InvoiceItemDataSecond.ProductFanniCode = "";
                        }
                        else
                        {
                            _InvoiceItemDataSecond.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString();
                        }
                        _InvoiceItemDataSecond.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                        _InvoiceItemDataSecond.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                        _InvoiceItemDataSecond.theUOM.UOMId = _InvoiceItemDataSecond.UOMId;
                        _InvoiceItemDataSecond.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                        _InvoiceItemDataSecond.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        _InvoiceItemDataSecond.Arz = Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                        _InvoiceItemDataSecond.Tool = Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'));
                        _InvoiceItemDataSecond.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        if (gridEX1.GetValue("PercentFromKharid") == null)
                        {
                            _InvoiceItemDataSecond.PercentFromKharid = 0;
                        }
                        else
                        {
                            _InvoiceItemDataSecond.PercentFromKharid = Convert.ToDecimal(gridEX1.GetValue("PercentFromKharid").ToString().Replace('/', '.'));
                        }
                        switch (mych)
                        {
                            case 'F':
                                if(gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                                    _InvoiceItemDataSecond.LastPhiForosh = Convert.ToDecimal(gridEX1.GetValue("LastPhiForosh").ToString().Replace('/', '.'));
                                break;
                        }
                        _InvoiceItemDataSecond.price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                        _InvoiceItemDataSecond.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                        _InvoiceItemDataSecond.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                        _InvoiceItemDataSecond.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                        _InvoiceItemDataSecond.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));

                        if (gridEX1.GetValue("Description") == null)
                        {
                            _InvoiceItemDataSecond.Description = "";
                        }
                        else
                        {
                            _InvoiceItemDataSecond.Description = gridEX1.GetValue("Description").ToString();
                        }
                        _InvoiceItemDataSecond.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));


                        _InvoiceItemDataSecond.VasetehId = Convert.ToInt32(gridEX1.GetValue("VasetehId"));
                        _InvoiceItemDataSecond.SahmVaseteh = Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.'));
                        _InvoiceItemDataSecond.Porsant = Convert.ToDecimal(gridEX1.GetValue("Porsant").ToString().Replace('/', '.'));
                        _InvoiceItemDataSecond.MasrafkonandehPrice = Convert.ToDecimal(gridEX1.GetValue("MasrafkonandehPrice").ToString().Replace('/', '.'));

                        // Rebuilds the list in the new order. The old index is skipped, and both
                        // captured lines are inserted when the loop reaches the target index.
                        // Moving down, from index 0 to index 2, gives 1, 2, 0, 3…, so the moved
                        // line lands after the line that was at the target. Moving up, from index
                        // 3 to index 0, gives 3, 0, 1, 2, so it lands before it. The loop stops
                        // one short of RowCount, so the last grid row is never read.
                        for (int i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            // The moved line is added only at the target position, so it must not
                            // also be added at its old position.
                            if (i != _OldSelectedRow)
                            {
                                // The two copies enter the list only at this index. The earlier
                                // checks make the target index differ from the old one and lie
                                // below RowCount - 1, and the loop visits every index in that
                                // range, so each copy is added once.
                                if (i == _GotoCustomRow._RowNumber - 1)
                                {
                                    // The direction decides which of the two lines goes first.
                                    // That is what makes the moved line end up at the chosen row
                                    // number in both directions.
                                    if (_OldSelectedRow < _GotoCustomRow._RowNumber - 1)
                                    {
                                        // Moving down, the line that was at the target goes first.
                                        // Example: moving from index 1 to index 3 among five lines
                                        // gives 0, 2, 3, 1, 4, so the moved line ends at index 3,
                                        // which is row number 4.
                                        my_InvoiceDATA.InvoiceItem.Add(_InvoiceItemDataSecond);
                                        my_InvoiceDATA.InvoiceItem.Add(_InvoiceItemDataFirst);
                                    }
                                    else
                                    {
                                        // Moving up, the moved line goes first. Example: moving
                                        // from index 3 to index 1 among four lines gives 0, 3, 1,
                                        // 2, so the moved line ends at index 1, which is row
                                        // number 2.
                                        my_InvoiceDATA.InvoiceItem.Add(_InvoiceItemDataFirst);
                                        my_InvoiceDATA.InvoiceItem.Add(_InvoiceItemDataSecond);
                                    }
                                }
                                else
                                {
                                    // Nothing is deleted until this loop ends, so grid indexes
                                    // still match the original order while rows are read.
                                    gridEX1.Row = i;

                                    // A fresh object for each row keeps earlier list entries from
                                    // being overwritten by later reads.
                                    _InvoiceItemData = new InvoiceItemData();
                                    _InvoiceItemData.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                    _InvoiceItemData.TheAnbar = m_AnbarDA.GetById(_InvoiceItemData.AnbarId);
                                    _InvoiceItemData.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                                    _InvoiceItemData.TheProduct = m_ProductDA.GetById(_InvoiceItemData.ProductId);
                                    if (gridEX1.GetValue("ProductCode") == null)
                                    {
                                        _InvoiceItemData.ProductCode = "";
                                    }
                                    else
                                    {
                                        _InvoiceItemData.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                                    }
                                    if (gridEX1.GetValue("ProductFanniCode") == null)
                                    {
                                        _InvoiceItemData.ProductFanniCode = "";
                                    }
                                    else
                                    {
                                        _InvoiceItemData.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString();
                                    }
                                    _InvoiceItemData.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                                    _InvoiceItemData.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                    _InvoiceItemData.theUOM.UOMId = _InvoiceItemData.UOMId;
                                    _InvoiceItemData.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                                    _InvoiceItemData.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                    _InvoiceItemData.Arz = Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                                    _InvoiceItemData.Tool = Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'));
                                    _InvoiceItemData.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                    _InvoiceItemData.ProductArea = Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                                    // Few is added to my_InvoiceDATA.TotalProduct for each row
                                    // this loop reads. The two copied lines are added to the list
                                    // elsewhere and do not pass through this line, and the total
                                    // is not set to zero in this handler.
                                    my_InvoiceDATA.TotalProduct += _InvoiceItemData.Few;
                                    if (gridEX1.GetValue("PercentFromKharid") == null)
                                    {
                                        _InvoiceItemData.PercentFromKharid = 0;
                                    }
                                    else
                                    {
                                        _InvoiceItemData.PercentFromKharid = Convert.ToDecimal(gridEX1.GetValue("PercentFromKharid").ToString().Replace('/', '.'));
                                    }
                                    switch (mych)
                                    {
                                        case 'F':
                                            if(gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                                                _InvoiceItemData.LastPhiForosh = Convert.ToDecimal(gridEX1.GetValue("LastPhiForosh").ToString().Replace('/', '.'));
                                            break;
                                    }
                                    _InvoiceItemData.price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                    _InvoiceItemData.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                                    _InvoiceItemData.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                                    _InvoiceItemData.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                                    _InvoiceItemData.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                    // TotalPrice of each row read here is likewise added to
                                    // my_InvoiceDATA.SubTotalPrice, which is not set to zero in
                                    // this handler.
                                    my_InvoiceDATA.SubTotalPrice += _InvoiceItemData.TotalPrice;



                                    if (gridEX1.GetValue("Description") == null)
                                    {
                                        _InvoiceItemData.Description = "";
                                    }
                                    else
                                    {
                                        _InvoiceItemData.Description = gridEX1.GetValue("Description").ToString();
                                    }
                                    _InvoiceItemData.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.')); ;


                                    _InvoiceItemData.VasetehId = Convert.ToInt32(gridEX1.GetValue("VasetehId"));
                                    _InvoiceItemData.SahmVaseteh = Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.'));
                                    _InvoiceItemData.Porsant = Convert.ToDecimal(gridEX1.GetValue("Porsant").ToString().Replace('/', '.'));
                                    _InvoiceItemData.MasrafkonandehPrice = Convert.ToDecimal(gridEX1.GetValue("MasrafkonandehPrice").ToString().Replace('/', '.'));

                                    // Rows are appended in increasing i, so all lines other than
                                    // the two copies keep their original relative order.
                                    my_InvoiceDATA.InvoiceItem.Add(_InvoiceItemData);
                                }
                            }
                        }
                        //drop All Items


                        for (int i = 0, loopTo = gridEX1.RowCount - 1; i < loopTo; i++)
                        {
                            // Row 0 is selected on every pass because deleting the record at index
                            // 0 brings the next row to index 0. loopTo is taken once before the
                            // loop, so the number of passes is fixed at the starting RowCount - 1.
                            gridEX1.Row = 0;
                            // A pass where row 0 is not a record deletes nothing.
                            if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                            {
                                gridEX1.CurrentRow.Delete();
                            }
                        }
                        //Show New Items




                        for (int i = 0; i < my_InvoiceDATA.InvoiceItem.Count; i++)
                        {
                            // List index and grid row index are the same here, so entry i is
                            // written into row i.
                            gridEX1.Row = i;
                            // Neither id is set by the reads above. Each entry therefore carries
                            // the InvoiceItemId and InvoiceId that InvoiceItemData holds after
                            // construction.
                            gridEX1.SetValue("InvoiceItemId", my_InvoiceDATA.InvoiceItem[i].InvoiceItemId);
                            gridEX1.SetValue("InvoiceId", my_InvoiceDATA.InvoiceItem[i].InvoiceId);
                            gridEX1.SetValue("AnbarId", my_InvoiceDATA.InvoiceItem[i].AnbarId);
                            gridEX1.SetValue("ProductId", my_InvoiceDATA.InvoiceItem[i].ProductId);
                            gridEX1.SetValue("BaseUOMId", my_InvoiceDATA.InvoiceItem[i].BaseUOMId);
                            gridEX1.SetValue("UOMId", my_InvoiceDATA.InvoiceItem[i].UOMId);
                            // RowNumber is renumbered from 1 to match the new order. For example,
                            // the entry at index 2 shows 3.
                            gridEX1.SetValue("RowNumber", i + 1);
                            // The group and product name cells come from the product records
                            // loaded during the reads, not from the old grid cells.
                            gridEX1.SetValue("ProductMainGroupName", my_InvoiceDATA.InvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                            gridEX1.SetValue("ProductSubGroupName", my_InvoiceDATA.InvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                            gridEX1.SetValue("ProductCode", my_InvoiceDATA.InvoiceItem[i].ProductCode);
                            gridEX1.SetValue("ProductFanniCode", my_InvoiceDATA.InvoiceItem[i].ProductFanniCode);
                            gridEX1.SetValue("ProductName", my_InvoiceDATA.InvoiceItem[i].TheProduct.ProductName);
                            // Most quantities and prices are written as strings through
                            // m_CommonDA.FixedMyNumber. SubTotalPrice, DiscountValue, TotalPrice,
                            // PercentFromKharid, Porsant, AvePurchasePrice and MasrafkonandehPrice
                            // are written as raw decimals.
                            gridEX1.SetValue("Arz", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].Arz.ToString()));
                            gridEX1.SetValue("Tool", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].Tool.ToString()));
                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].Few.ToString()));
                            // Area is recomputed from the item rather than copied from the old
                            // cell. For example, Arz 2 × Tool 3 × Few 4 gives 24.
                            gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber((my_InvoiceDATA.InvoiceItem[i].Arz * my_InvoiceDATA.InvoiceItem[i].Tool * my_InvoiceDATA.InvoiceItem[i].Few).ToString()));
                            gridEX1.SetValue("UOMName", my_InvoiceDATA.InvoiceItem[i].theUOM.UOMName);
                            // BaseUOMName comes from the product's own unit. It is read back below
                            // to build the UnitMoadel text.
                            gridEX1.SetValue("BaseUOMName", my_InvoiceDATA.InvoiceItem[i].TheProduct.theUOM.UOMName);
                            // PurcachPrice shows the product's current PurchasePrice from the
                            // loaded record, not the value the old cell held.
                            gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].TheProduct.PurchasePrice.ToString()));
                            gridEX1.SetValue("PercentFromKharid", my_InvoiceDATA.InvoiceItem[i].PercentFromKharid);
                            switch (mych)
                            {
                                case 'F':
                                    if (gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                                        gridEX1.SetValue("LastPhiForosh", my_InvoiceDATA.InvoiceItem[i].LastPhiForosh);
                                    break;
                                // For 'K' invoices, the product's current SalePrice is shown in
                                // PhiForoshInKharidInvoice. This cell is written only here and is
                                // not read above.
                                case 'K':
                                    gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].TheProduct.SalePrice.ToString()));
                                    break;
                            }
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].price.ToString()));
                            gridEX1.SetValue("SubTotalPrice", my_InvoiceDATA.InvoiceItem[i].SubTotalPrice);
                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].DiscountPercent.ToString()));
                            gridEX1.SetValue("DiscountValue", my_InvoiceDATA.InvoiceItem[i].DiscountValue);
                            // The amount before Maliat and Avarez is SubTotalPrice minus
                            // DiscountValue. For example, 1000 - 100 gives 900.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", my_InvoiceDATA.InvoiceItem[i].SubTotalPrice - my_InvoiceDATA.InvoiceItem[i].DiscountValue);
                            gridEX1.SetValue("TotalPrice", my_InvoiceDATA.InvoiceItem[i].TotalPrice);
                            gridEX1.SetValue("Description", my_InvoiceDATA.InvoiceItem[i].Description);
                            int _UOMId = my_InvoiceDATA.InvoiceItem[i].UOMId;
                            // The product is loaded again by ProductId so that its own UOMId can
                            // be compared with the line's unit.
                            ProductData _ProductData = m_ProductDA.GetById(my_InvoiceDATA.InvoiceItem[i].ProductId);
                            // FewInUOM is 1 when the line uses the product's own unit. It is also
                            // 1 when no product–unit conversion row matches the line's unit.
                            // Otherwise it is the stored conversion factor.
                            if (_ProductData.UOMId == _UOMId)
                            {
                                gridEX1.SetValue("FewINUOM", 1);
                            }
                            else
                            {
                                // The returned object's UOMId is compared with the requested unit
                                // to decide whether a conversion row was found.
                                Telbelor.Model.Data.Pro_UOMDATA _Pro_UOMDataByProductIdUOMId = m_ProUOMDA.GetByProductId_UOMId(my_InvoiceDATA.InvoiceItem[i].ProductId, _UOMId);
                                if (_Pro_UOMDataByProductIdUOMId.UOMId == _UOMId)
                                {
                                    gridEX1.SetValue("FewInUOM",
                                            m_CommonDA.FixedMyNumber(_Pro_UOMDataByProductIdUOMId.ConvertionFactor.ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("FewINUOM", 1);
                                }
                            }

                            // The values are read back from the cells just written, so FewInUOM
                            // here is the value chosen above and not the one read earlier.
                            decimal _Pro_UOMDataByProductIdUOMFewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            decimal _Pro_UOMDataByProductIdUOMFew = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            string _Pro_UOMDataByProductIdUOMBaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));


                            // UnitMoadel is the quantity in base units followed by the base unit
                            // name. For example, Few 5 with FewInUOM 12 and base unit "kg" gives
                            // "60 kg".
                            gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((_Pro_UOMDataByProductIdUOMFew * _Pro_UOMDataByProductIdUOMFewInUOM).ToString()) + " " + _Pro_UOMDataByProductIdUOMBaseUOMName);
                            // CheckMazadKasriColumn runs once for each written row, after that
                            // row's quantity and unit cells are set.
                            CheckMazadKasriColumn();
                            switch (mych)
                            {
                                case 'K':
                                    // _HaminPhitamamShode starts at 0. That 0 is what gets written
                                    // when Few or FewINUOM is not positive.
                                    decimal _HaminPhitamamShode = 0;
                                    // For purchase ('K') invoices, the unit cost is TotalPrice /
                                    // Few / FewInUOM. For example, 1200 / 5 / 12 gives 20. When
                                    // either divisor is not positive, 0 is shown and no division
                                    // happens.
                                    if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                    {
                                        _HaminPhitamamShode = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                    }
                                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(_HaminPhitamamShode.ToString()));
                                    break;
                            }


                            // The empty DataSet is replaced at once by the FindAllCustomer result.
                            // Broker rows are read from its "Customer" table.
                            System.Data.DataSet _DataSetTemp = new System.Data.DataSet();
                            // The broker value list is reloaded from active customers flagged as
                            // Vaseteh for every row written.
                            _DataSetTemp = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                            // This block runs once for each row. Clearing first keeps the value
                            // list from gathering repeated entries across rows.
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                            // Entry 0 is the "no broker" choice with value 0. It matches lines
                            // whose VasetehId is 0.
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);

                            for (int ii = 0; ii < _DataSetTemp.Tables["Customer"].Rows.Count; ii++)
                            {
                                // Each broker is added with CustomerName as its text and
                                // CustomerId as its value, which lines up with the int stored in
                                // VasetehId.
                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(_DataSetTemp.Tables["Customer"].Rows[ii]["CustomerName"]), Convert.ToString(_DataSetTemp.Tables["Customer"].Rows[ii]["CustomerName"]), Convert.ToInt32(_DataSetTemp.Tables["Customer"].Rows[ii]["CustomerId"]));
                            }
                            _DataSetTemp = null;

                            // VasetehId is written first. The Vaseteh text is then set on its own,
                            // from the customer record or from value list entry 0.
                            gridEX1.SetValue("VasetehId", my_InvoiceDATA.InvoiceItem[i].VasetehId);
                            // A positive VasetehId shows the broker's first and last name. Zero or
                            // a negative value shows the "no broker" text from entry 0 of the
                            // value list.
                            if (my_InvoiceDATA.InvoiceItem[i].VasetehId > 0)
                            {
                                // The text shown is FirstName and LastName joined by a space. It
                                // is built from the customer record, not from the CustomerName
                                // used in the value list.
                                CustomerData _CustomerDATA = m_CustomerDA.GetById(my_InvoiceDATA.InvoiceItem[i].VasetehId);
                                gridEX1.SetValue("Vaseteh", _CustomerDATA.FirstName + " " + _CustomerDATA.LastName);
                            }
                            else
                            {
                                gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                            }
                            gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].SahmVaseteh.ToString()));
                            gridEX1.SetValue("Porsant", my_InvoiceDATA.InvoiceItem[i].Porsant);
                            // AnbarName comes from the warehouse record loaded when the row was
                            // read.
                            gridEX1.SetValue("AnbarName", my_InvoiceDATA.InvoiceItem[i].TheAnbar.AnbarName);
                            gridEX1.SetValue("AvePurchasePrice", my_InvoiceDATA.InvoiceItem[i].AvePurchasePrice);

                            gridEX1.SetValue("MasrafkonandehPrice", my_InvoiceDATA.InvoiceItem[i].MasrafkonandehPrice);
                        }
                        // Refresh is called once, after all rows are written, rather than once for
                        // each row.
                        gridEX1.Refresh();
                        // Reselects the row index that was selected before the move, not the line
                        // that was moved.
                        gridEX1.Row = _OldSelectedRow;
                        // This break leaves only the switch on mych. The handler then ends.
                        break;
                }
            }
        }
        #endregion GotoCustomRow_Click
        #endregion Event
    }
}
