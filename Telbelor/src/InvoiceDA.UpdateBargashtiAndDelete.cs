/*
 * Updates a linked pair of invoices in one SQL transaction after checking their timestamps: the
 * source invoice's items, stock and expense voucher are rebuilt, and the destination invoice's
 * items are replaced. It also looks up the last purchase price of a product from 'K' invoices,
 * with fallbacks to prices stored on the product. Finally, it deletes an invoice together with its
 * dependent rows, stock effects, vouchers and branch-voucher records. Both write paths open their
 * own connection and pass one SqlCommand, already bound to the transaction, to every helper DA.
 * They commit at the end, roll back on any exception and report errors through message boxes
 * instead of throwing.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.Properties;
using Telbelor.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor
{
    public partial class InvoiceDA
    {

        #region توابع مربوط به حواله برگشتی برای مخازن
        /// <summary>
        /// Result codes in NetWorkCode: 0 means the update committed, -1 means either invoice no
        /// longer exists, 1 means a timestamp differs from the stored row, and -2 means a database
        /// error that was rolled back or happened while connecting. Both invoices are checked
        /// before anything is written, so a stale destination blocks the source update too.
        /// </summary>
        public void UpdateHavalehBargashtiMHazineh(InvoiceData Invoice_Data, InvoiceData Invoice_DataDest, out int NetWorkCode)
        {
            SanadDA _sanadDA = new SanadDA();
            SanadIndexDA _sanadIndexDA = new SanadIndexDA();
            SarfaslDA _sarfaslDA = new SarfaslDA();
            CommonDA _commonDA = new CommonDA();
            SoftwareSettingDA _SoftwareSettingDA = new SoftwareSettingDA();
            // The intermediary expense account is read from software settings once, before any
            // checks, and is used later as the debit side that balances the voucher.
            int _IdMHazineh = _SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
            SarfaslDATA _theMHazinehSarfasl = _sarfaslDA.GetById(_IdMHazineh);

            // Starts at the success value; only the early returns and the catch blocks change it.
            NetWorkCode = 0;
            InvoiceData _theInvoiceData = GetById(Invoice_Data.InvoiceId);
            if (_theInvoiceData == null)
            {
                NetWorkCode = -1;
                return;
            }
            //بررسی یکسان بودم تایم استمپ فاکتور مبدا
            int x = _theInvoiceData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < x; i++)
            {
                var _Mydata = Invoice_Data.MyTimeStamp.GetValue(i).ToString();
                var _Database = _theInvoiceData.MyTimeStamp.GetValue(i).ToString();
                if (_Mydata != _Database)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            // The same null and timestamp checks are repeated for the destination invoice, reusing
            // _theInvoiceData and x.
            _theInvoiceData = GetById(Invoice_DataDest.InvoiceId);
            if (_theInvoiceData == null)
            {
                NetWorkCode = -1;
                return;
            }
            //بررسی یکسان بودم تایم استمپ فاکتور مقصد
            x = _theInvoiceData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < x; i++)
            {
                var _Mydata = Invoice_DataDest.MyTimeStamp.GetValue(i).ToString();
                var _Database = _theInvoiceData.MyTimeStamp.GetValue(i).ToString();
                if (_Mydata != _Database)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            // Both invoices are reloaded before the transaction, so these snapshots hold the
            // stored items. The old source quantities can then be taken out of stock after the
            // Invoice row has been overwritten.
            InvoiceData _OldInvoice_Data = GetById(Invoice_Data.InvoiceId);
            InvoiceData _OldInvoice_DataDest = GetById(Invoice_DataDest.InvoiceId);
            ProductDA _pdDA = new ProductDA();

            // A single connection, transaction and command (_Com) carry every write below, so a
            // failure in any helper rolls back both invoice headers, the items, the stock and the
            // voucher together.
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = @"Update Invoice  set InvoiceNumber=@InvoiceNumber,customerId=@CustomerId,InvoiceDate=@InvoiceDate,FNaghd=@FNaghd,FCart=@FCart,FCheck=@FCheck,FNesieh=@FNesieh,SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,Description=@Description,EndComment=@EndComment,TimeUser=@TimeUser,TasviehDate=@TasviehDate,HasTasviehDate=@HasTasviehDate,CaschId=@CaschId,BankAccountIdForCart=@BankAccountIdForCart,DeskNumber=@DeskNumber ,Outer_Order=@Outer_Order ,ShiftId=@ShiftId ,RestCustom=@RestCustom ,LocationId=@LocationId  where InvoiceId=@InvoiceId";
                    _Com.Parameters.Clear();
                    // The where clause and parameter bind the row by the caller's InvoiceId, so
                    // the header values from Invoice_Data replace every listed column on that one
                    // row.
                    _Com.Parameters.AddWithValue("@InvoiceID", Invoice_Data.InvoiceId);
                    _Com.Parameters.AddWithValue("@InvoiceNumber", Invoice_Data.InvoiceNumber);
                    _Com.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId);
                    _Com.Parameters.AddWithValue("@InvoiceDate", Invoice_Data.InvoiceDate);
                    _Com.Parameters.AddWithValue("@FNaghd", Invoice_Data.FNaghd);
                    _Com.Parameters.AddWithValue("@FCart", Invoice_Data.FCart);
                    _Com.Parameters.AddWithValue("@FCheck", Invoice_Data.FCheck);
                    _Com.Parameters.AddWithValue("@FNesieh", Invoice_Data.FNesieh);
                    _Com.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.SubTotalPrice);
                    _Com.Parameters.AddWithValue("@TotalDiscount", Invoice_Data.TotalDiscount);
                    _Com.Parameters.AddWithValue("@TotalCharge", Invoice_Data.TotalCharge);
                    _Com.Parameters.AddWithValue("@TotalPrice", Invoice_Data.TotalPrice);
                    _Com.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);
                    _Com.Parameters.AddWithValue("@Description", Invoice_Data.Description);
                    _Com.Parameters.AddWithValue("@EndComment", Invoice_Data.EndComment);
                    _Com.Parameters.AddWithValue("@TimeUser", Invoice_Data.TimeUser);
                    _Com.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId);
                    _Com.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart);
                    _Com.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
                    _Com.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);
                    _Com.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
                    _Com.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
                    _Com.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId);
                    _Com.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId);
                    _Com.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);
                    // The outer try covers opening the connection and starting the transaction;
                    // the inner try covers the statements run inside the transaction.
                    try
                    {
                        _Con.Open();
                        using (SqlTransaction _Tran = _Con.BeginTransaction())
                        {
                            _Com.Transaction = _Tran;
                            try
                            {
                                _Com.ExecuteNonQuery();

                                // A second command shares the connection and transaction to write
                                // the destination header with the same column list, taking its
                                // values from Invoice_DataDest.
                                using (SqlCommand _Com2 = new SqlCommand())
                                {
                                    _Com2.Transaction = _Tran;
                                    _Com2.Connection = _Con;
                                    _Com2.CommandType = CommandType.Text;
                                    _Com2.CommandText = @"Update Invoice  set InvoiceNumber=@InvoiceNumber,customerId=@CustomerId,InvoiceDate=@InvoiceDate,FNaghd=@FNaghd,FCart=@FCart,FCheck=@FCheck,FNesieh=@FNesieh,SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,Description=@Description,EndComment=@EndComment,TimeUser=@TimeUser,TasviehDate=@TasviehDate,HasTasviehDate=@HasTasviehDate,CaschId=@CaschId,BankAccountIdForCart=@BankAccountIdForCart,DeskNumber=@DeskNumber ,Outer_Order=@Outer_Order ,ShiftId=@ShiftId ,RestCustom=@RestCustom ,LocationId=@LocationId  where InvoiceId=@InvoiceId";
                                    _Com2.Parameters.Clear();
                                    _Com2.Parameters.AddWithValue("@InvoiceID", Invoice_DataDest.InvoiceId);
                                    _Com2.Parameters.AddWithValue("@InvoiceNumber", Invoice_DataDest.InvoiceNumber);
                                    _Com2.Parameters.AddWithValue("@CustomerId", Invoice_DataDest.CustomerId);
                                    _Com2.Parameters.AddWithValue("@InvoiceDate", Invoice_DataDest.InvoiceDate);
                                    _Com2.Parameters.AddWithValue("@FNaghd", Invoice_DataDest.FNaghd);
                                    _Com2.Parameters.AddWithValue("@FCart", Invoice_DataDest.FCart);
                                    _Com2.Parameters.AddWithValue("@FCheck", Invoice_DataDest.FCheck);
                                    _Com2.Parameters.AddWithValue("@FNesieh", Invoice_DataDest.FNesieh);
                                    _Com2.Parameters.AddWithValue("@SubTotalPrice", Invoice_DataDest.SubTotalPrice);
                                    _Com2.Parameters.AddWithValue("@TotalDiscount", Invoice_DataDest.TotalDiscount);
                                    _Com2.Parameters.AddWithValue("@TotalCharge", Invoice_DataDest.TotalCharge);
                                    _Com2.Parameters.AddWithValue("@TotalPrice", Invoice_DataDest.TotalPrice);
                                    _Com2.Parameters.AddWithValue("@TotalProduct", Invoice_DataDest.TotalProduct);
                                    _Com2.Parameters.AddWithValue("@Description", Invoice_DataDest.Description);
                                    _Com2.Parameters.AddWithValue("@EndComment", Invoice_DataDest.EndComment);
                                    _Com2.Parameters.AddWithValue("@TimeUser", Invoice_DataDest.TimeUser);
                                    _Com2.Parameters.AddWithValue("@CaschId", Invoice_DataDest.CaschId);
                                    _Com2.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_DataDest.BankAccountIdForCart);
                                    _Com2.Parameters.AddWithValue("@TasviehDate", Invoice_DataDest.TasviehDate);
                                    _Com2.Parameters.AddWithValue("@HasTasviehDate", Invoice_DataDest.HasTasviehDate);
                                    _Com2.Parameters.AddWithValue("@DeskNumber", Invoice_DataDest.DeskNumber);
                                    _Com2.Parameters.AddWithValue("@Outer_Order", Invoice_DataDest.Outer_Order);
                                    _Com2.Parameters.AddWithValue("@ShiftId", Invoice_DataDest.ShiftId);
                                    _Com2.Parameters.AddWithValue("@LocationId", Invoice_DataDest.LocationId);
                                    _Com2.Parameters.AddWithValue("@RestCustom", Invoice_DataDest.RestCustom);
                                    _Com2.ExecuteNonQuery();
                                }

                                InvoiceItemDA _TheInvoiceItemDA = new InvoiceItemDA();
                                Product_AnbarDA _MyProduct_AnbarDA = new Product_AnbarDA();
                                Pro_UOMDA _pUOM = new Pro_UOMDA();
                                Pro_UOMDATA _itDetail = new Pro_UOMDATA();
                                // Conversion factor from the item's unit to the product's base
                                // unit; it stays 1 when no product/unit row exists (Pro_UOMId is
                                // 0).
                                decimal _OneValue = 1;
                                // The old source items are deleted first. Their stock effect is
                                // then reversed from the snapshot: for example, Few 3 in a unit
                                // whose factor is 12 takes 36 base units out of that item's store.
                                _TheInvoiceItemDA.Delete(_OldInvoice_Data.InvoiceId, _Com);
                                for (int i = 0; i < _OldInvoice_Data.InvoiceItem.Count; i++)
                                {
                                    _itDetail = _pUOM.GetByProductId_UOMId(_OldInvoice_Data.InvoiceItem[i].ProductId, _OldInvoice_Data.InvoiceItem[i].UOMId, _Com);
                                    if (_itDetail.Pro_UOMId == 0)
                                    { _OneValue = 1; }
                                    else
                                    { _OneValue = _itDetail.ConvertionFactor; }

                                    // Items whose product Model equals the "#*Not_Article*#"
                                    // marker never touch stock, both when reversed here and when
                                    // re-added below.
                                    if (_OldInvoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        _MyProduct_AnbarDA.UpdateExistMinus(_OldInvoice_Data.InvoiceItem[i].AnbarId, _OldInvoice_Data.InvoiceItem[i].ProductId, _OldInvoice_Data.InvoiceItem[i].Few * _OneValue, _Com);
                                    }
                                }
                                //حذف اقلام قبلی فاکتور مقصد
                                _TheInvoiceItemDA.Delete(_OldInvoice_DataDest.InvoiceId, _Com);

                                MyPcDefaultDA _theMyPcDefaultDA = new MyPcDefaultDA();

                                #region درج حساب و اقلام فاکتور مبدا
                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    // Each new item is stamped with the source invoice id before
                                    // insertion. Its converted quantity is then added back to
                                    // stock: for example, Few 2 at factor 6 adds 12 base units.
                                    Invoice_Data.InvoiceItem[i].InvoiceId = Invoice_Data.InvoiceId;
                                    _TheInvoiceItemDA.Insert(Invoice_Data.InvoiceItem[i], _Com);
                                    _itDetail = _pUOM.GetByProductId_UOMId(Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOMId, _Com);
                                    if (_itDetail.Pro_UOMId == 0)
                                    {
                                        _OneValue = 1;
                                    }
                                    else
                                    {
                                        _OneValue = _itDetail.ConvertionFactor;
                                    }

                                    if (Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        _MyProduct_AnbarDA.UpdateExistPlus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few * _OneValue, _Com);
                                    }
                                }
                                #endregion

                                #region درج اقلام فاکتور مقصد
                                for (int i = 0; i < Invoice_DataDest.InvoiceItem.Count; i++)
                                {
                                    Invoice_DataDest.InvoiceItem[i].InvoiceId = Invoice_DataDest.InvoiceId;
                                    _TheInvoiceItemDA.Insert(Invoice_DataDest.InvoiceItem[i], _Com);                                    
                                }
                                #endregion

                                #region صدور سند هزينه حواله برگشتی

                                // The voucher object comes from the caller's invoice, so its id
                                // and header fields are kept. Date, time, status 1, the current
                                // user and a freshly rebuilt detail list are written over it.
                                SanadDATA _theSanad = Invoice_Data.theSanad;
                                SarfaslDATA _Sarfasl = new SarfaslDATA();
                                // Indexing item 0 means an empty item list throws here, and the
                                // catch below turns that into a rollback with code -2.
                                _Sarfasl = _sarfaslDA.GetById(Invoice_Data.InvoiceItem[0].SarfaslMHazinehId);
                                decimal _total = 0;
                                _theSanad.SanadDate = Invoice_Data.InvoiceDate;
                                _theSanad.SanadTime = Invoice_Data.TimeUser;
                                _theSanad.StatusId = 1;
                                _theSanad.UserId = HomePage.CurrentUser_Data.UserId;
                                _theSanad.SanadDetails.Clear();
                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    // Only items with a positive average purchase price produce a
                                    // credit line. The amount is AvePurchasePrice × Few in the
                                    // item's own unit, not converted: for example, 2,000 × 5 gives
                                    // Bes 10,000.
                                    if (Invoice_Data.InvoiceItem[i].AvePurchasePrice > 0)
                                    {
                                        SanadDetailDATA _theSanadDetail = new SanadDetailDATA();
                                        // _Sarfasl is reassigned for every qualifying item, so
                                        // after the loop it holds the account of the last
                                        // qualifying item. That account's name becomes the comment
                                        // of the balancing line.
                                        _Sarfasl = _sarfaslDA.GetById(Invoice_Data.InvoiceItem[i].SarfaslMHazinehId);
                                        _theSanadDetail.Col_Code = _Sarfasl.Col_Code;
                                        _theSanadDetail.Moien_Code = _Sarfasl.Moien_Code;
                                        _theSanadDetail.Tafzili_Code = _Sarfasl.Tafzili_Code;
                                        _theSanadDetail.Bed = 0;
                                        _theSanadDetail.Bes = Invoice_Data.InvoiceItem[i].AvePurchasePrice * Invoice_Data.InvoiceItem[i].Few;
                                        // The item description is appended as an extra line only
                                        // when it is not an empty string.
                                        if (Invoice_Data.InvoiceItem[i].Description != "")
                                        {
                                            _theSanadDetail.CommentLine = "حواله برگشتی " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + _commonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName +
                                                                         " - و فی خرید " + _commonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString()) + " \n " + Invoice_Data.InvoiceItem[i].Description;
                                        }
                                        else
                                        {
                                            _theSanadDetail.CommentLine = "حواله برگشتی " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + _commonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName +
                                                                             " - و فی خرید " + _commonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString());
                                        }
                                        _theSanadDetail.ExpenseCenterId = Invoice_Data.InvoiceItem[i].ExpenseCenterId;
                                        _total = _total + _theSanadDetail.Bes;
                                        _theSanad.SanadDetails.Add(_theSanadDetail);
                                    }
                                }

                                // A single debit line on the intermediary account for the summed
                                // credits keeps the voucher balanced: credits of 10,000 and 4,000
                                // give one Bed of 14,000. When the total is 0, the voucher is not
                                // written in this call.
                                if (_total > 0)
                                {
                                    SanadDetailDATA _theSanadDetail;
                                    _theSanadDetail = new SanadDetailDATA();
                                    _theSanadDetail.Col_Code = _theMHazinehSarfasl.Col_Code;
                                    _theSanadDetail.Moien_Code = _theMHazinehSarfasl.Moien_Code;
                                    _theSanadDetail.Tafzili_Code = _theMHazinehSarfasl.Tafzili_Code;
                                    _theSanadDetail.CommentLine = _Sarfasl.SarfaslName;
                                    _theSanadDetail.Bed = _total;
                                    _theSanadDetail.Bes = 0;
                                    _theSanadDetail.ExpenseCenterId = 0;
                                    _theSanad.SanadDetails.Add(_theSanadDetail);
                                    _sanadDA.Update(_theSanad, _Com);
                                }
                                #endregion

                                // Records the link between the source invoice and the voucher id
                                // carried on Invoice_Data, with no check attached (CheckId 0).
                                SanadIndexDATA _TheSanadIndexData = new SanadIndexDATA();
                                _TheSanadIndexData.InvoiceId = Invoice_Data.InvoiceId;
                                _TheSanadIndexData.CheckId = 0;
                                _TheSanadIndexData.SanadId = Invoice_Data.SanadId;
                                _sanadIndexDA.Update(_TheSanadIndexData, _Com);

                                _TheSanadIndexData = new SanadIndexDATA();
                                _TheSanadIndexData.InvoiceId = Invoice_Data.InvoiceId;
                                _TheSanadIndexData.CheckId = 0;
                                _TheSanadIndexData.SanadId = Invoice_Data.SanadId;
                                _sanadIndexDA.Update(_TheSanadIndexData, _Com);

                                // Commit happens only after every step above has succeeded;
                                // NetWorkCode is then still 0.
                                _Tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any failure inside the transaction undoes all header, item,
                                // stock and voucher changes. It then reports -2 and shows the
                                // database message in a right-to-left error box.
                                _Tran.Rollback();

                                #region مدیریت پیغام خطای دیتابیس
                                NetWorkCode = -2;
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                #endregion
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection cannot be opened or the transaction cannot
                        // be started; nothing has been written at that point.
                        NetWorkCode = -2;
                        #region مدیریت پیغام خطای دیتابیس
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        #endregion

                    }
                }
            }
        }

        #endregion

        #region توابع مربوط به محاسبه آخرین قیمت خرید
        /// <summary>
        /// Returns the price of the first row FindLastPrice yields for this product among 'K'
        /// invoices dated on or before _Date, or 0 when there is none.
        /// </summary>
        public decimal RetLastPurchasePriceForInvoice(int ProductId, string _Date)
        {
            decimal _Value = 0;
            CommonDA _CommonDA = new CommonDA();
            // _Date is passed through ShamsiToMiladi, and only the first ten characters of the
            // result's text are put into the filter. ProductId is placed into the where clause
            // directly as text.
            IList<LastProductPriceDTO> _ListPrice = FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" + _CommonDA.ShamsiToMiladi(_Date).ToString().Substring(0, 10) + "')");
            if (_ListPrice.Count > 0)
            {
                _Value = _ListPrice[0].Price;
            }
            return _Value;
        }
        /// <summary>
        /// Uses the same lookup as RetLastPurchasePriceForInvoice. When no 'K' invoice matches, it
        /// falls back to the product's FirstPurchasePrice, then to PurchasePrice if that is 0, so
        /// the result can still be 0.
        /// </summary>
        public decimal RetLastPurchasePriceForMHazinehHavaleh(int ProductId, string _Date)
        {
            decimal _Value = 0;
            CommonDA _CommonDA = new CommonDA();
            IList<LastProductPriceDTO> _ListPrice = FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" + _CommonDA.ShamsiToMiladi(_Date).ToString().Substring(0, 10) + "')");
            if (_ListPrice.Count > 0)
            {
                _Value = _ListPrice[0].Price;
            }
            else
            {
                ProductDA _prDa = new ProductDA();
                ProductData _pr = _prDa.GetById(ProductId);
                _Value = _pr.FirstPurchasePrice;
                if (_Value == 0)
                {
                    _Value = _pr.PurchasePrice;
                }
            }
            return _Value;
        }
        #endregion

        #region توابع مربوط به حذف فاکتور
        /// <summary>
        /// Deletes an invoice row and, in the same transaction, everything DeleteLinked removes or
        /// reverses. Nothing is returned, and success or failure is reported only through message
        /// boxes.
        /// </summary>
        public void Delete(int Invoice_Id, bool _BaskulInvoice)
        {
            // The invoice snapshot and its print-order record are loaded before the delete,
            // outside the transaction, because DeleteLinked needs the items, serials, type and
            // voucher id after the row is gone. A null snapshot makes DeleteLinked throw, which
            // rolls the delete back.
            InvoiceData _Invoice_Data = GetById(Invoice_Id);
            SefareshChapDA _SefareshChapDA = new SefareshChapDA();
            SefareshChapDATA _SefareshChapData = _SefareshChapDA.GetByInvoiceId(Invoice_Id);

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = @"delete from Invoice  where InvoiceId=@InvoiceId";
                    _Com.Parameters.Clear();
                    _Com.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
                    try
                    {
                        _Con.Open();
                        using (SqlTransaction _Tran = _Con.BeginTransaction())
                        {
                            _Com.Transaction = _Tran;
                            try
                            {
                                // The Invoice row is deleted first, then the dependent cleanup
                                // runs on the same command so that every step commits or rolls
                                // back together.
                                _Com.ExecuteNonQuery();
                                DeleteLinked(Invoice_Id, _BaskulInvoice, _Invoice_Data, _SefareshChapData, _Com);

                                _Tran.Commit();
                                // The success message is shown only after Commit returns.
                                System.Windows.Forms.MessageBox.Show("فاكتور با كليه ضمائم ، با موفقيت حذف شد ");
                            }
                            catch (Exception ex)
                            {
                                _Tran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catch covers only failures in opening the connection or starting
                        // the transaction, and shows the bare exception text.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Delete's linked cleanup (serials, items, orders, checks, voucher, stock, branch voucher,
        /// print order) on the caller's command and transaction. Update runs it to undo the stored
        /// invoice; the Invoice row itself is left alone.
        /// </summary>
        void DeleteLinked(int Invoice_Id, bool _BaskulInvoice, InvoiceData _Invoice_Data, SefareshChapDATA _SefareshChapData, SqlCommand _Com)
        {
            // Each helper DA below is handed the caller's command, so its statements join the
            // caller's transaction.
            Product_Serial_InvoiceDA _theProduct_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            Product_SerialDA _theProduct_SerialDA = new Product_SerialDA();
            CheckNumbersDA _theCheckNumbersDA = new CheckNumbersDA();
            SanadFromBanchDA _theSanadFromBanchDA = new SanadFromBanchDA();
            SanadDetailFromBanchDA _theSanadDetailFromBanchDA = new SanadDetailFromBanchDA();
            ProductOrderDA _ProductOrderDA = new ProductOrderDA();
            ProductOredrItemInvoiceDA _ProductOredrItemInvoiceDA = new ProductOredrItemInvoiceDA();
            InvoiceTahvilItemDA _InvoiceTahvilItemDA = new InvoiceTahvilItemDA();
            BaskulInvoiceDA _theBascoleInvoiceDA = new BaskulInvoiceDA();
            SefareshChapDA _SefareshChapDA = new SefareshChapDA();
            SanadAttachmentDA _theSanadAttachmentDA = new SanadAttachmentDA();

                                // Delivery-receipt rows are cleaned up only when IndexOf finds
                                // "InvoiceTahvil" at a position greater than zero in
                                // SplashForm._Kit.
                                if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                                {
                                    int _InvoiceTahvilCount = _InvoiceTahvilItemDA.ExistInvoiceIdInInvoiceTahvilItem(Invoice_Id, _Com);
                                    if (_InvoiceTahvilCount > 0)
                                    {
                                        _InvoiceTahvilItemDA.DeleteInvoiceId(Invoice_Id, _Com);
                                        // This notice is shown as soon as the rows are deleted,
                                        // before the caller commits, so it appears even if a later
                                        // step rolls the transaction back.
                                        MessageBox.Show("کاربر گرامی : \n\nاقلام مربوط به این فاکتور در رسیدهای تحویل اقلام فاکتور نیز حذف شد  ");
                                    }
                                }

                                // Serial links exist for types F, K, Q, X, Y and Z. For each
                                // serial in each item's list, the invoice link is deleted and the
                                // serial's block flag is set back to false so it can be used
                                // again.
                                switch (_Invoice_Data.InvoiceType)
                                {
                                    case 'F':
                                    case 'K':
                                    case 'Q':
                                    case 'X':
                                    case 'Y':
                                    case 'Z':
                                        for (int i = 0; i < _Invoice_Data.TheProduct_SerialList.Count; i++)
                                        {
                                            for (int j = 0; j < _Invoice_Data.TheProduct_SerialList[i].Count; j++)
                                            {
                                                Product_Serial_InvoiceDATA _theProduct_Serial_InvoiceDATA = new Product_Serial_InvoiceDATA();
                                                _theProduct_Serial_InvoiceDATA.InvoiceId = Invoice_Id;
                                                _theProduct_Serial_InvoiceDATA.Product_SerialId = _Invoice_Data.TheProduct_SerialList[i][j].Product_SerialId;
                                                _theProduct_Serial_InvoiceDA.Delete(_theProduct_Serial_InvoiceDATA, _Com);
                                                _theProduct_SerialDA.UpdateForBlock(_Invoice_Data.TheProduct_SerialList[i][j].Product_SerialId, false, _Com);
                                            }
                                        }

                                        break;
                                    default:
                                        break;
                                }
                                // Items are deleted here, but the snapshot in _Invoice_Data still
                                // holds them for the stock reversal further down.
                                InvoiceItemDA _TheInvoiceItemDA = new InvoiceItemDA();
                                _TheInvoiceItemDA.Delete(Invoice_Id, _Com);

                                _theSanadAttachmentDA.Delete(_Invoice_Data.SanadId, _Com);

                                _ProductOredrItemInvoiceDA.Delete(Invoice_Id, _Com);
                                _ProductOrderDA.DeleteInvoiceId(Invoice_Id, _Com);
                                SanadIndexDA _theSanadIndexDA = new SanadIndexDA();
                                // Check ids and the voucher id are read from the index rows before
                                // those rows are deleted, because both lookups go through them.
                                IList<int> _CheckIdList = _theSanadIndexDA.FindCheckId(Invoice_Id, _Com);
                                int _SanadId = _theSanadIndexDA.FindSanadId(Invoice_Id, _Com);
                                _theSanadIndexDA.DeleteByInvoiceId(Invoice_Id, _Com);

                                CheckDA _CheckDA = new CheckDA();
                                // Each check recorded against this invoice in the index is
                                // deleted.
                                for (int i = 0; i < _CheckIdList.Count; i++)
                                {
                                    _CheckDA.Delete(_CheckIdList[i], _Com);
                                }

                                // Scale-invoice rows are removed only when the caller passes true.
                                if (_BaskulInvoice)
                                {
                                    _theBascoleInvoiceDA.Delete(Invoice_Id, _Com);
                                }

                                // Check numbers tied to the invoice's voucher are reset to zero
                                // before that voucher is deleted.
                                _theCheckNumbersDA.UpdateSetZeroForAllSanadIdInEditSanad(_Invoice_Data.SanadId, _Com);
                                SanadDA _theSanad = new SanadDA();
                                // The voucher and its details are deleted by the id found in the
                                // index, not by _Invoice_Data.SanadId.
                                _theSanad.Delete(_SanadId, _Com);
                                SanadDetailDA _theSanadDetail = new SanadDetailDA();
                                _theSanadDetail.Delete(_SanadId, _Com);
                                InvoiceAdjustmentDA _InvoiceAdjustmentDA = new InvoiceAdjustmentDA();
                                _InvoiceAdjustmentDA.Delete(Invoice_Id, _Com);
                                InvoiceVasetehDA _InvoiceVasetehDA = new InvoiceVasetehDA();
                                _InvoiceVasetehDA.Delete(Invoice_Id, _Com);

                                Pro_UOMDA _pUOM = new Pro_UOMDA();
                                Product_AnbarDA _MyProduct_AnbarDA = new Product_AnbarDA();
                                ProductDA _MyProductDA = new ProductDA();
                                Pro_UOMDATA _itDetail = new Pro_UOMDATA();
                                // Reassigned for every item below: 1 when there is no product/unit
                                // row, otherwise the stored conversion factor.
                                decimal _OneValue = 0;
                                for (int i = 0; i < _Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    _itDetail = _pUOM.GetByProductId_UOMId(_Invoice_Data.InvoiceItem[i].ProductId, _Invoice_Data.InvoiceItem[i].UOMId, _Com);
                                    if (_itDetail.Pro_UOMId == 0)
                                    { _OneValue = 1; }
                                    else
                                    { _OneValue = _itDetail.ConvertionFactor; }

                                    // Stock is reversed by type: F, Q, R, X and Z add quantities
                                    // back to the item's store, while K and Y subtract them. Other
                                    // types leave stock unchanged.
                                    switch (_Invoice_Data.InvoiceType)
                                    {
                                        case 'F':
                                        case 'Q':
                                        case 'R':
                                        case 'X':
                                        case 'Z':
                                            // Stock is reversed only for items whose product Model
                                            // is not the "#*Not_Article*#" marker and only when
                                            // the invoice has no expense center (ExpenseCenterId
                                            // is 0).
                                            if (_Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#" && _Invoice_Data.ExpenseCenterId == 0)
                                            {
                                                // When "ProductArea" appears past the first
                                                // character of _Kit, the area value scaled by the
                                                // factor is used instead of Few. For example, Few 4
                                                // at factor 6 gives 24 base units. The second-unit
                                                // amount UOM2Value is applied unscaled in both
                                                // branches.
                                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                                {
                                                    _MyProduct_AnbarDA.UpdateExistPlus(_Invoice_Data.InvoiceItem[i].AnbarId, _Invoice_Data.InvoiceItem[i].ProductId, _Invoice_Data.InvoiceItem[i].ProductArea * _OneValue, _Com);
                                                    _MyProduct_AnbarDA.UpdateExist2Plus(_Invoice_Data.InvoiceItem[i].AnbarId, _Invoice_Data.InvoiceItem[i].ProductId, _Invoice_Data.InvoiceItem[i].UOM2Value, _Com);
                                                }
                                                else
                                                {
                                                    _MyProduct_AnbarDA.UpdateExistPlus(_Invoice_Data.InvoiceItem[i].AnbarId, _Invoice_Data.InvoiceItem[i].ProductId, _Invoice_Data.InvoiceItem[i].Few * _OneValue, _Com);
                                                    _MyProduct_AnbarDA.UpdateExist2Plus(_Invoice_Data.InvoiceItem[i].AnbarId, _Invoice_Data.InvoiceItem[i].ProductId, _Invoice_Data.InvoiceItem[i].UOM2Value, _Com);
                                                }
                                            }
                                            break;
                                        case 'K':
                                        case 'Y':
                                            if (_Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#" && _Invoice_Data.ExpenseCenterId == 0)
                                            {
                                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                                {
                                                    _MyProduct_AnbarDA.UpdateExistMinus(_Invoice_Data.InvoiceItem[i].AnbarId, _Invoice_Data.InvoiceItem[i].ProductId, _Invoice_Data.InvoiceItem[i].ProductArea * _OneValue, _Com);
                                                    _MyProduct_AnbarDA.UpdateExist2Minus(_Invoice_Data.InvoiceItem[i].AnbarId, _Invoice_Data.InvoiceItem[i].ProductId, _Invoice_Data.InvoiceItem[i].UOM2Value, _Com);
                                                }
                                                else
                                                {
                                                    _MyProduct_AnbarDA.UpdateExistMinus(_Invoice_Data.InvoiceItem[i].AnbarId, _Invoice_Data.InvoiceItem[i].ProductId, _Invoice_Data.InvoiceItem[i].Few * _OneValue, _Com);
                                                    _MyProduct_AnbarDA.UpdateExist2Minus(_Invoice_Data.InvoiceItem[i].AnbarId, _Invoice_Data.InvoiceItem[i].ProductId, _Invoice_Data.InvoiceItem[i].UOM2Value, _Com);
                                                }

                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }


                                // Looks up the branch voucher for this installation's serial and
                                // this invoice. When none is found, nothing happens.
                                SanadFromBanchDATA _theSanadFromBanch = _theSanadFromBanchDA.GetByInvoiceId(SplashForm._Serial, Invoice_Id, _Com);
                                if (_theSanadFromBanch != null)
                                {
                                    // A branch voucher that has not been sent yet is deleted
                                    // together with its details. One already sent is kept, flagged
                                    // "D" and marked as not sent.
                                    if (!_theSanadFromBanch.IsSend) //هنوز فرستاده نشده
                                    {
                                        _theSanadFromBanchDA.Delete(_theSanadFromBanch.SanadFromBanchId, _Com);
                                        _theSanadDetailFromBanchDA.Delete(_theSanadFromBanch.SanadFromBanchId, _Com);
                                    }
                                    else
                                    {
                                        _theSanadFromBanchDA.UpdateFlag(_theSanadFromBanch.SanadFromBanchId, "D", _Com);
                                        _theSanadFromBanchDA.UpdateSendToFalse(_theSanadFromBanch.SanadFromBanchId, _Com);
                                    }
                                }

                                // The print-order record loaded by the caller is cleared through
                                // its own id when one exists.
                                if (_SefareshChapData != null)
                                {
                                    _SefareshChapDA.DeleteInvoiceIdAndFinalPrice(_SefareshChapData.SefareshChapId, _Com);
                                }
        }
        #endregion

    }
}
