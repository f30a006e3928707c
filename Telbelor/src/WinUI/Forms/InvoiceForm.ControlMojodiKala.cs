/*
 * Checks, before an invoice is saved, that the grid does not ask for more stock of any product in
 * any warehouse than is available, unless the host computer's NegativeSale setting is on. The type
 * code in mych decides which saved document's quantities count as available: a speed invoice, an
 * invoice or a pre-invoice. Each check walks gridEX1 row by row and totals that row's product and
 * warehouse across the whole grid. It moves the grid's current row while doing so, so callers set
 * gridEX1.Row back before reading row values again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using POS_PC;
using PcPosClassLibrary;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Net;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Totals the saved quantity, converted by FewInUOM, of one product in one warehouse on the
        /// given speed invoice; for example, rows of 2 × 12 and 1 × 6 give 30. It gives 0 when
        /// nothing matches.
        /// </summary>
        private decimal FewOfExistProductInDatabaseSpeed(int SpeedInvoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal Few = 0;
            Telbelor.DA.PreInvoiceItemDA m_PreInvoiceItemDA = new Telbelor.DA.PreInvoiceItemDA();
            Telbelor.DA.SpeedInvoiceItemDA m_SpeedInvoice = new Telbelor.DA.SpeedInvoiceItemDA();
            IList<Telbelor.Model.Data.SpeedInvoiceItemDATA> _SpeedInvoiceList = m_SpeedInvoice.FillSpeedInvoiceList(SpeedInvoice_Id);
            for (int i = 0; i < _SpeedInvoiceList.Count; i++)
            {
                if (_SpeedInvoiceList[i].AnbarId == Anbar_Id && _SpeedInvoiceList[i].ProductId == Product_Id)
                {
                    Few += _SpeedInvoiceList[i].Few * _SpeedInvoiceList[i].FewInUOM;

                }

            }
            return Few;
        }
        /// <summary>
        /// Same total as the speed-invoice version, read from the saved items of the given
        /// pre-invoice.
        /// </summary>
        private decimal FewOfExistProductInDatabasePre(int PreInvoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal Few = 0;
            Telbelor.DA.PreInvoiceItemDA m_PreInvoiceItemDA = new Telbelor.DA.PreInvoiceItemDA();
            IList<Telbelor.Model.Data.PreInvoiceItemDATA> _PreInvoiceList = m_PreInvoiceItemDA.FillPreInvoiceList(PreInvoice_Id);
            for (int i = 0; i < _PreInvoiceList.Count; i++)
            {
                if (_PreInvoiceList[i].AnbarId == Anbar_Id && _PreInvoiceList[i].ProductId == Product_Id)
                {
                    Few += _PreInvoiceList[i].Few * _PreInvoiceList[i].FewInUOM;

                }

            }
            return Few;
        }

        /// <summary>
        /// Same total, read from the saved invoice items through the shared m_InvoiceItemDA field.
        /// </summary>
        private decimal FewOfExistProductInDatabase(int Invoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal Few = 0;
            IList<InvoiceItemData> _InvoiceList = m_InvoiceItemDA.FillInvoiceList(Invoice_Id);

            for (int i = 0; i < _InvoiceList.Count; i++)
            {
                if (_InvoiceList[i].AnbarId == Anbar_Id && _InvoiceList[i].ProductId == Product_Id)
                {
                    Few += _InvoiceList[i].Few * _InvoiceList[i].FewInUOM;

                }

            }
            return Few;
        }
        /// <summary>
        /// Totals Few × FewInUOM over every grid row with this warehouse and product, so duplicate
        /// rows add up. It leaves gridEX1.Row on the last row it visited.
        /// </summary>
        private decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            decimal Few = 0;
            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                var _prodId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                var _anbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                if (_anbarId == Anbar_Id && _prodId == Product_Id)
                {
                    // Slashes are turned into dots before conversion, so a cell shown as "2/5" is
                    // converted from "2.5".
                    Few += Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                }

            }
            return Few;
        }


        /// <summary>
        /// Speed-invoice stock check; _productName returns the first product found short, and it
        /// stays empty when the check passes or is skipped.
        /// </summary>
        private bool ControlMojodiKalaInSpeedInvoice(out string _productName)
        {
            bool _result = true;
            _productName = "";
            // Only types 'S' and 'D' are checked; any other type passes.
            if (mych == 'S' || mych == 'D')
            {
                if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                {
                    // The loop stops before the grid's last row; with zero or one row nothing is
                    // checked and the result is true.
                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {
                        gridEX1.Row = i;
                        var _prodId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        var _anbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        var _prodAnbarData = m_Product_AnbarDA.GetByAnbarIdProductId(_anbarId, _prodId);

                        decimal _outNotValue = m_Product_AnbarDA.SumFewInForiSD(_prodAnbarData.AnbarId, _prodAnbarData.ProductId);
                        decimal _inValue = m_Product_AnbarDA.SumFewInForiW(_prodAnbarData.AnbarId, _prodAnbarData.ProductId);
                        // Available stock is stored stock minus the SumFewInForiSD total plus the
                        // SumFewInForiW total; for example, 10 − 3 + 2 = 9.
                        decimal existInDatabase = _prodAnbarData.Exist - _outNotValue + _inValue;
                        // When editing, this speed invoice's own quantities from
                        // SumFewInForiOfEditMode are added back, so 9 plus 4 already saved allows
                        // up to 13.
                        if (!NewMode)
                        {
                            decimal _sumInEditMode = m_Product_AnbarDA.SumFewInForiOfEditMode(my_SpeedInvoiceDATA.SpeedInvoiceId, _prodAnbarData.AnbarId, _prodAnbarData.ProductId);
                            existInDatabase += _sumInEditMode;
                        }
                        // The lookups above leave the row unchanged, but the reset keeps the grid
                        // read below on row i.
                        gridEX1.Row = i;
                        // The whole-grid total is compared, not just this row's Few, so two rows
                        // of 7 against 13 available fail.
                        decimal few = FewOfCurrentProductInInvoice(Convert.ToInt32(gridEX1.GetValue("AnbarId")), Convert.ToInt32(gridEX1.GetValue("ProductId")));
                        gridEX1.Row = i;
                        if (few > existInDatabase)
                        {
                            _result = false;
                            _productName = _prodAnbarData.TheProduct.ProductName;
                            break;
                        }
                    }
                }
            }
            return _result;

        }
        /// <summary>
        /// General stock check used for every document type. As a side effect it leaves
        /// ProAnbarData_Current and ProData_Current set to the last row it checked, which is the
        /// failing row when it returns false.
        /// </summary>
        private bool ControlMojodiKala()
        {
            bool _result = true;
            // Documents flagged by _IsBargashti are never checked.
            if (_IsBargashti)
            {
                return _result;
            }

            if (mych == 'S' || mych == 'D')
            {
                if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                {

                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {
                        gridEX1.Row = i;
                        var _prodId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        var _anbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(_anbarId, _prodId);
                        ProData_Current = m_ProductDA.GetById(_prodId);
                        // The row is still i here, because ProAnbarData_Current and
                        // ProData_Current were loaded from the values read above without moving
                        // the grid.
                        decimal few_SpeedInDatabase = FewOfExistProductInDatabaseSpeed(my_SpeedInvoiceDATA.SpeedInvoiceId, Convert.ToInt32(gridEX1.GetValue("AnbarId")), Convert.ToInt32(gridEX1.GetValue("ProductId")));
                        // FewOfExistProductInDatabaseSpeed does not move the grid; this reset only
                        // matters if that changes.
                        gridEX1.Row = i;
                        decimal few = FewOfCurrentProductInInvoice(Convert.ToInt32(gridEX1.GetValue("AnbarId")), Convert.ToInt32(gridEX1.GetValue("ProductId")));
                        gridEX1.Row = i;
                        // Quantities already saved on this speed invoice count as available on top
                        // of Exist; for example, grid 12 against 5 saved plus 6 in stock fails.
                        if (few > few_SpeedInDatabase + ProAnbarData_Current.Exist)
                        {
                            _result = false;
                            break;
                        }
                    }
                }
            }
            // Of these types, only 'F', 'X', 'Z', 'Q' and 'R' are checked; 'K' and 'Y' enter this
            // branch but always pass.
            if (mych == 'F' || mych == 'K' || mych == 'X' || mych == 'Y' || mych == 'Z' || mych == 'Q' || mych == 'R')
            {
                if (mych == 'F' || mych == 'X' || mych == 'Z' || mych == 'Q' || mych == 'R')
                    if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                    {

                        for (int i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            gridEX1.Row = i;
                            var _prodId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                            var _anbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                            ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(_anbarId, _prodId);
                            ProData_Current = m_ProductDA.GetById(_prodId);
                            // Uses my_InvoiceDATA, so saved quantities come from the invoice
                            // items.
                            decimal few_InDatabase = FewOfExistProductInDatabase(my_InvoiceDATA.InvoiceId, Convert.ToInt32(gridEX1.GetValue("AnbarId")), Convert.ToInt32(gridEX1.GetValue("ProductId")));
                            gridEX1.Row = i;
                            decimal few = FewOfCurrentProductInInvoice(Convert.ToInt32(gridEX1.GetValue("AnbarId")), Convert.ToInt32(gridEX1.GetValue("ProductId")));
                            // Resetting after the grid total keeps row i current for the next
                            // statements and for the caller.
                            gridEX1.Row = i;
                            // The test is the same as the speed-invoice branch, with the saved
                            // invoice quantities added back instead.
                            if (few > few_InDatabase + ProAnbarData_Current.Exist)
                            {
                                _result = false;
                                break;
                            }
                        }
                    }
            }
            else if (mych == 'A')
                if (my_PreInvoiceDATA.PreInvoiceType == 'A')
                    if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                    {

                        // Only pre-invoices whose PreInvoiceType is 'A' reach here; other
                        // pre-invoice types pass unchecked.
                        for (int i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            gridEX1.Row = i;
                            var _prodId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                            var _anbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                            ProAnbarData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(_anbarId, _prodId);
                            ProData_Current = m_ProductDA.GetById(_prodId);
                            // Saved quantities come from this pre-invoice, so editing an existing
                            // pre-invoice does not count its own stock twice.
                            decimal few_InDatabase = FewOfExistProductInDatabasePre(my_PreInvoiceDATA.PreInvoiceId, Convert.ToInt32(gridEX1.GetValue("AnbarId")), Convert.ToInt32(gridEX1.GetValue("ProductId")));
                            gridEX1.Row = i;
                            decimal few = FewOfCurrentProductInInvoice(Convert.ToInt32(gridEX1.GetValue("AnbarId")), Convert.ToInt32(gridEX1.GetValue("ProductId")));
                            gridEX1.Row = i;
                            if (few > few_InDatabase + ProAnbarData_Current.Exist)
                            {
                                _result = false;
                                break;
                            }
                        }
                    }
            // If no branch applies, or NegativeSale is on for this host, the result stays true.
            return _result;

        }

    }
}
