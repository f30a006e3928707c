using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.DA;

namespace Telbelor
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Saves one invoice, with its items, serials, order links, stock changes and accounting
        /// voucher, in a single SQL transaction on a new connection, and returns the new invoice
        /// id. It returns 0 when anything inside fails, because every error path ends in the catch
        /// blocks, which reset the id. The loyalty-card credit and text message run after the
        /// connection is closed, outside that transaction. Given _OldInvoice (from Update), the stored
        /// invoice is edited in place instead, keeping its id and number, and the card credit is skipped.
        /// </summary>
        public int Insert(InvoiceData Invoice_Data, bool _IsTasviyehInMarkaz
            , string _MiladiFromDate, bool _BaskulInvoice, InvoiceData _OldInvoice = null)
        {
            InvoiceItemDA invoiceitemda = new InvoiceItemDA();
            ProductDA productda = new ProductDA();
            Telbelor.DA.Product_AnbarDA anbarda = new Telbelor.DA.Product_AnbarDA();
            Telbelor.DA.Pro_UOMDA pro_uomda = new Telbelor.DA.Pro_UOMDA();
            Telbelor.Model.Data.Pro_UOMDATA pro_uomdata = new Telbelor.Model.Data.Pro_UOMDATA();
            UOMDA uomda = new UOMDA();
            Telbelor.DA.AnbarDA anbarda2 = new Telbelor.DA.AnbarDA();
            Telbelor.DA.AdjustmentDA adjustmentda = new Telbelor.DA.AdjustmentDA();
            Telbelor.DA.SarfaslDA sarfasl = new Telbelor.DA.SarfaslDA();
            Telbelor.DA.InvoiceAdjustmentDA invoiceadjustmentda = new Telbelor.DA.InvoiceAdjustmentDA();
            Telbelor.DA.InvoiceVasetehDA invoicevasetehda = new Telbelor.DA.InvoiceVasetehDA();
            Telbelor.DA.CommonDA commonda = new Telbelor.DA.CommonDA();
            Telbelor.DA.Product_Serial_InvoiceDA product_serial_invoiceda = new Telbelor.DA.Product_Serial_InvoiceDA();
            Telbelor.DA.Product_SerialDA product_serialda = new Telbelor.DA.Product_SerialDA();
            Telbelor.DA.CheckNumbersDA checknumbersda = new Telbelor.DA.CheckNumbersDA();
            Telbelor.DA.BranchInvoiceDA branchinvoiceda = new Telbelor.DA.BranchInvoiceDA();
            Telbelor.DA.ProductOrderDA productorderda = new Telbelor.DA.ProductOrderDA();
            Telbelor.DA.ProductOredrItemInvoiceDA productorderiteminvoiceda = new Telbelor.DA.ProductOredrItemInvoiceDA();
            Telbelor.DA.BaskulInvoiceDA baskulinvoiceda = new Telbelor.DA.BaskulInvoiceDA();
            decimal FewCoefProUOM = 0;
            Telbelor.DA.SoftwareSettingDA softwaresettingda = new Telbelor.DA.SoftwareSettingDA();
            Telbelor.DA.MyPcDefaultDA mypcdefaultda = new Telbelor.DA.MyPcDefaultDA();
            int InsertedInvoiceId = 0;
            // The incoming type is kept before it is remapped. The quick-sale cleanup near the end
            // looks at the original code ('S', 'D' or 'W'), while everything else uses the mapped
            // type.
            char mytempInvoiceType = Invoice_Data.InvoiceType;
            // 'D' is saved as 'R', and 'S' as 'F'. From here on the stock, serial and voucher
            // branches only ever see the mapped letter.
            if (Invoice_Data.InvoiceType == 'D')
            {
                Invoice_Data.InvoiceType = 'R';
            }
            else if (Invoice_Data.InvoiceType == 'S')
            {
                Invoice_Data.InvoiceType = 'F';
            }
            // 'W' is saved as 'Y', so it takes the 'Y' stock-increase and voucher path.
            if (Invoice_Data.InvoiceType == 'W')
            {
                Invoice_Data.InvoiceType = 'Y';
            }
            // In network mode the number typed by the user is replaced with the next number for
            // this type. This happens before the transaction, so two clients can still read the
            // same maximum. The duplicate check near the end is what catches that case.
            if (Telbelor.WinUI.Forms.SplashForm._Network && _OldInvoice == null)
            {
                Invoice_Data.InvoiceNumber = MaxInvoiceNumber(Invoice_Data.InvoiceType);
            }

            // Every data-access call below receives mycommand, so it joins this connection and
            // transaction. Calls that do not receive it, such as the lookups through sanda,
            // sarfasl, adjustmentda and softwaresettingda, run outside this transaction.
            using (SqlConnection myconnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mycommand = new SqlCommand())
                {
                    mycommand.Connection = myconnection;
                    mycommand.CommandType = CommandType.StoredProcedure;
                    mycommand.CommandText = "InsertToInvoice";
                    mycommand.Parameters.Clear();


                    mycommand.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId);
                    mycommand.Parameters.AddWithValue("@SanadId", Invoice_Data.SanadId);
                    mycommand.Parameters.AddWithValue("@StatusId", Invoice_Data.StatusId);
                    mycommand.Parameters.AddWithValue("@UserId", Invoice_Data.UserId);

                    mycommand.Parameters.AddWithValue("@InvoiceType", Invoice_Data.InvoiceType);
                    mycommand.Parameters.AddWithValue("@InvoiceNumber", Invoice_Data.InvoiceNumber);
                    mycommand.Parameters.AddWithValue("@InvoiceDate", Invoice_Data.InvoiceDate);
                    mycommand.Parameters.AddWithValue("@FNaghd", Invoice_Data.FNaghd);
                    mycommand.Parameters.AddWithValue("@FCart", Invoice_Data.FCart);
                    mycommand.Parameters.AddWithValue("@FCheck", Invoice_Data.FCheck);
                    mycommand.Parameters.AddWithValue("@FNesieh", Invoice_Data.FNesieh);
                    mycommand.Parameters.AddWithValue("@Bon", Invoice_Data.Bon);
                    mycommand.Parameters.AddWithValue("@BonBes", Invoice_Data.BonBes);
                    mycommand.Parameters.AddWithValue("@SarfaslIdForBon", Invoice_Data.SarfaslIdForBon);
                    mycommand.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.SubTotalPrice);
                    mycommand.Parameters.AddWithValue("@TotalDiscount", Invoice_Data.TotalDiscount);
                    mycommand.Parameters.AddWithValue("@TotalCharge", Invoice_Data.TotalCharge);
                    mycommand.Parameters.AddWithValue("@TotalPrice", Invoice_Data.TotalPrice);
                    mycommand.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);
                    mycommand.Parameters.AddWithValue("@Description", Invoice_Data.Description);
                    mycommand.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
                    mycommand.Parameters.AddWithValue("@EndComment", Invoice_Data.EndComment);
                    mycommand.Parameters.AddWithValue("@TimeUser", Invoice_Data.TimeUser);
                    mycommand.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);
                    mycommand.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId);
                    mycommand.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart);
                    mycommand.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
                    mycommand.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
                    mycommand.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId);
                    mycommand.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);
                    mycommand.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId);
                    mycommand.Parameters.AddWithValue("@FewGuest", Invoice_Data.FewGuest);
                    mycommand.Parameters.AddWithValue("@Personeli", Invoice_Data.Personeli);
                    mycommand.Parameters.AddWithValue("@ExpenseCenterId", Invoice_Data.ExpenseCenterId);
                    mycommand.Parameters.AddWithValue("@SumMaliat", Invoice_Data.SumMaliatSatri);
                    mycommand.Parameters.AddWithValue("@SumAvarez", Invoice_Data.SumAvarezSatri);
                    mycommand.Parameters.AddWithValue("@GerdShodeh", Invoice_Data.GerdShodeh);
                    mycommand.Parameters.AddWithValue("@MohlatTasviyehRaas", Invoice_Data.MohlatTasviyehRaas);
                    mycommand.Parameters.AddWithValue("@BranchSerial", Invoice_Data.BranchSerial);
                    mycommand.Parameters.AddWithValue("@RFID", Invoice_Data.RFID);
                    mycommand.Parameters.AddWithValue("@TakhfifPersent", Invoice_Data.TakhfifPersent);
                    mycommand.Parameters.AddWithValue("@TotalVazn", Invoice_Data.TotalVazn);
                    mycommand.Parameters.AddWithValue("@PreInvoiceId", Invoice_Data.PreInvoiceId);
                    mycommand.Parameters.AddWithValue("@SharjRFID", Invoice_Data.SharjRFID);

                    // The outer catch only handles failures in opening the connection or starting
                    // the transaction. Errors after the transaction begins are handled by the
                    // inner catch, which rolls back.
                    try
                    {
                        myconnection.Open();
                        using (SqlTransaction mysqltransaction = myconnection.BeginTransaction())
                        {
                            mycommand.Transaction = mysqltransaction;

                            // From here on, any exception, including the deliberate divide-by-zero
                            // lines, reaches the catch below. That catch rolls back everything
                            // written so far and sets the returned id to 0.
                            try
                            {
                                //ایجاد فاکتور
                                object result = _OldInvoice == null ? mycommand.ExecuteScalar() : UpdateHeader(Invoice_Data, _OldInvoice, _BaskulInvoice, mycommand);
                                // If the stored procedure returns no value, the id stays 0. Child
                                // rows below would then be written with InvoiceId 0.
                                InsertedInvoiceId = 0;
                                if (result != null)
                                {
                                    InsertedInvoiceId = System.Convert.ToInt32(result);
                                }
                                // The id is written back onto the caller's object, so later code
                                // such as the branch voucher record can read it from Invoice_Data.
                                Invoice_Data.InvoiceId = InsertedInvoiceId;

                                //شعبه 
                                Telbelor.Model.Data.BranchInvoiceDATA branchinvoicedata;
                                // The branch link is recorded only for sales ('F') on a kit whose
                                // string contains "MainServer" after position 0, and only when a
                                // branch serial was supplied. IndexOf(...) > 0 is false when the
                                // word sits at position 0.
                                if (Invoice_Data.InvoiceType == 'F' && Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("MainServer") > 0
                                && Invoice_Data.BranchSerial != "")
                                {
                                    branchinvoicedata = new Telbelor.Model.Data.BranchInvoiceDATA();
                                    branchinvoicedata.BranchSerial = Invoice_Data.BranchSerial;
                                    branchinvoicedata.InvoiceId = InsertedInvoiceId;
                                    branchinvoiceda.Insert(branchinvoicedata, mycommand);
                                }


                                //اضافه کردن سریال ها به ضمیمه فاکتور
                                Telbelor.Model.Data.Product_Serial_InvoiceDATA product_serial_invoicedata;
                                // Every selected serial is attached to the invoice. The block flag
                                // then depends on the mapped type: 'K', 'X' and 'Y' pass false,
                                // and 'F', 'Q' and 'Z' pass true. Any other type skips serials
                                // entirely.
                                switch (Invoice_Data.InvoiceType)
                                {
                                    case 'K':
                                    case 'X':
                                    case 'Y':
                                        // TheProduct_SerialList is a list of lists, one inner list
                                        // per row. An empty outer list simply writes nothing.
                                        for (int i = 0; i < Invoice_Data.TheProduct_SerialList.Count; i++)
                                        {
                                            for (int j = 0; j < Invoice_Data.TheProduct_SerialList[i].Count; j++)
                                            {
                                                product_serial_invoicedata = new Telbelor.Model.Data.Product_Serial_InvoiceDATA();
                                                product_serial_invoicedata.InvoiceId = InsertedInvoiceId;
                                                product_serial_invoicedata.CustomerId = Invoice_Data.CustomerId;
                                                product_serial_invoicedata.Product_SerialId = Invoice_Data.TheProduct_SerialList[i][j].Product_SerialId;
                                                product_serial_invoiceda.Insert(product_serial_invoicedata, mycommand);
                                                product_serialda.UpdateForBlock(Invoice_Data.TheProduct_SerialList[i][j]
                                                    .Product_SerialId, false, mycommand);
                                            }
                                        }
                                        break;
                                    case 'F':
                                    case 'Q':
                                    case 'Z':
                                        for (int i = 0; i < Invoice_Data.TheProduct_SerialList.Count; i++)
                                        {
                                            for (int j = 0; j < Invoice_Data.TheProduct_SerialList[i].Count; j++)
                                            {
                                                product_serial_invoicedata = new Telbelor.Model.Data.Product_Serial_InvoiceDATA();
                                                product_serial_invoicedata.InvoiceId = InsertedInvoiceId;
                                                product_serial_invoicedata.CustomerId = Invoice_Data.CustomerId;
                                                product_serial_invoicedata.Product_SerialId = Invoice_Data.TheProduct_SerialList[i][j].Product_SerialId;
                                                product_serial_invoiceda.Insert(product_serial_invoicedata, mycommand);
                                                product_serialda.UpdateForBlock(Invoice_Data.TheProduct_SerialList[i][j]
                                                    .Product_SerialId, true, mycommand);
                                            }
                                        }
                                        break;
                                }

                                //سفارش
                                int TempProductOrderId = 0;
                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    if (Invoice_Data.InvoiceItem[i].ProductOrderId > 0)
                                    {
                                        TempProductOrderId = Invoice_Data.InvoiceItem[i].ProductOrderId;
                                    }

                                    // Each order item converted into this invoice gets a
                                    // conversion record that carries the invoice date, time and
                                    // user.
                                    if (Invoice_Data.InvoiceItem[i].ProductOrderItemId > 0)
                                    {
                                        Telbelor.Model.Data.ProductOredrItemInvoiceDATA productorderiteminvoicedata =
                                            new Telbelor.Model.Data.ProductOredrItemInvoiceDATA();
                                        productorderiteminvoicedata.InvoiceId = InsertedInvoiceId;
                                        productorderiteminvoicedata.ProductOrderItemId = Invoice_Data.InvoiceItem[i].ProductOrderItemId;
                                        productorderiteminvoicedata.ConvertDate = Invoice_Data.InvoiceDate;
                                        productorderiteminvoicedata.ConvertTime = Invoice_Data.TimeUser;
                                        productorderiteminvoicedata.ConvertToInvoiceUserId = Invoice_Data.UserId;
                                        productorderiteminvoiceda.Insert(productorderiteminvoicedata, mycommand);
                                    }

                                    Invoice_Data.InvoiceItem[i].InvoiceId = InsertedInvoiceId;
                                    invoiceitemda.Insert(Invoice_Data.InvoiceItem[i], mycommand);
                                    // The scale record is inserted inside the item loop, once per
                                    // item, always with the same TheBaskulInvoice object.
                                    if (_BaskulInvoice)
                                    {
                                        Invoice_Data.TheBaskulInvoice.InvoiceId = InsertedInvoiceId;
                                        baskulinvoiceda.Insert(Invoice_Data.TheBaskulInvoice, mycommand);
                                    }

                                    #region افزایش یا کاهش موجودی کالا در انبار
                                    // The quantity is scaled to the product's base unit. When no
                                    // product/unit row exists (Pro_UOMId is 0), the factor is 1.
                                    // For example, 3 boxes with a ConvertionFactor of 12 move 36
                                    // units of stock.
                                    pro_uomdata = pro_uomda.GetByProductId_UOMId(Invoice_Data.InvoiceItem[i].ProductId,
                                        Invoice_Data.InvoiceItem[i].UOMId, mycommand);
                                    if (pro_uomdata.Pro_UOMId == 0)
                                    {
                                        FewCoefProUOM = 1;
                                    }
                                    else
                                    {
                                        FewCoefProUOM = pro_uomdata.ConvertionFactor;
                                    }

                                    // These types decrease stock: 'F', 'Q', 'R', 'X' and 'Z'. 'K'
                                    // and 'Y' increase it.
                                    switch (Invoice_Data.InvoiceType)
                                    {
                                        case 'F':
                                        case 'Q':
                                        case 'R':
                                        case 'X':
                                        case 'Z':

                                            //کاهش موجودی
                                            if (Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                // Stock is moved only when no expense center is set.
                                                if (Invoice_Data.ExpenseCenterId == 0)
                                                {
                                                    // With the "ProductArea" kit, the area times the
                                                    // factor is moved instead of the count. The
                                                    // second-unit value (UOM2Value) is moved unscaled in
                                                    // both cases.
                                                    if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                                                    {
                                                        anbarda.UpdateExistMinus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                            Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].ProductArea * FewCoefProUOM, mycommand);
                                                        anbarda.UpdateExist2Minus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                            Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOM2Value, mycommand);
                                                    }
                                                    else
                                                    {
                                                        anbarda.UpdateExistMinus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                            Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few * FewCoefProUOM, mycommand);
                                                        anbarda.UpdateExist2Minus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                            Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOM2Value, mycommand);
                                                    }
                                                }

                                                //ثبت آخرین قیمت فروش
                                                switch (Invoice_Data.InvoiceType)
                                                {
                                                    case 'F':
                                                    case 'R':
                                                        productda.UpdateLastSalePrice(Invoice_Data.InvoiceItem[i].ProductId
                                                            , Invoice_Data.InvoiceItem[i].price / FewCoefProUOM, mycommand);
                                                        break;
                                                }
                                            }
                                            break;
                                        case 'K':
                                            //افزایش موجودی
                                            //اگر کالا توسط نرم افزار تعریف شده باشد نبایستی در موجودی تاثیر داشته باشد
                                            if (Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                if (Invoice_Data.ExpenseCenterId == 0)
                                                {
                                                    if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                                                    {
                                                        anbarda.UpdateExistPlus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                            Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].ProductArea * FewCoefProUOM, mycommand);
                                                        anbarda.UpdateExist2Plus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                            Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOM2Value, mycommand);
                                                    }
                                                    else
                                                    {
                                                        anbarda.UpdateExistPlus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                            Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few * FewCoefProUOM, mycommand);
                                                        anbarda.UpdateExist2Plus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                            Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOM2Value, mycommand);
                                                    }
                                                }

                                                //ثبت آخرین قیمت خرید
                                                if (Invoice_Data.InvoiceType == 'K')
                                                {
                                                    // Purchase price fields are updated only for priced
                                                    // rows, so free items do not overwrite the stored
                                                    // cost.
                                                    if (Invoice_Data.InvoiceItem[i].price > 0)
                                                    {
                                                        productda.UpdatePurchasePrice(Invoice_Data.InvoiceItem[i].ProductId,
                                                         Invoice_Data.InvoiceItem[i].price / FewCoefProUOM, mycommand);

                                                        //قیمت تمام شده بعد از مالیات و عوارض

                                                        productda.UpdatePhiTamamShodehAfterMaliatAvarez(Invoice_Data.InvoiceItem[i].ProductId
                                                            , Invoice_Data.InvoiceItem[i].PhiTamamShodehAfterMaliatAvarez, mycommand);
                                                        // The sale price entered on the purchase invoice is
                                                        // saved only when FewInUOM is positive.
                                                        if (Invoice_Data.InvoiceItem[i].FewInUOM > 0)
                                                        {
                                                            productda.UpdatePhiForoshInKharidInvoice(Invoice_Data.InvoiceItem[i].ProductId
                                                                , Invoice_Data.InvoiceItem[i].PhiForoshInKharidInvoice, mycommand);
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        // For 'Y', the marker test and the expense-center test are
                                        // combined in one condition. Unlike 'K', no prices are
                                        // updated.
                                        case 'Y':

                                            if (Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#" &&
                                                Invoice_Data.ExpenseCenterId == 0)
                                            {
                                                if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                                                {
                                                    anbarda.UpdateExistPlus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                        Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].ProductArea * FewCoefProUOM, mycommand);
                                                    anbarda.UpdateExist2Plus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                        Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOM2Value, mycommand);
                                                }
                                                else
                                                {
                                                    anbarda.UpdateExistPlus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                        Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few * FewCoefProUOM, mycommand);
                                                    anbarda.UpdateExist2Plus(Invoice_Data.InvoiceItem[i].AnbarId,
                                                        Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOM2Value, mycommand);
                                                }
                                            }

                                            break;

                                    }
                                    #endregion
                                }

                                // This runs once after the item loop, using the last order id seen
                                // there.
                                if (TempProductOrderId > 0)
                                {
                                    productorderda.UpdateInvoiceId(TempProductOrderId, InsertedInvoiceId, Telbelor.HomePage.CurrentUser_Data.UserId, mycommand);
                                }

                                //ایجاد سند حسابداری فاکتور
                                int TempExpCenterId = 0;
                                Invoice_Data.theSanad = new Telbelor.Model.Data.SanadDATA();
                                // Each type family builds its own voucher. 'F', 'R' and 'X' use
                                // the sale layout, 'K' and 'Y' use the purchase layout, and 'Z'
                                // and 'Q' use the expense layout. Any other type gets an empty
                                // voucher object and no voucher row.
                                switch (Invoice_Data.InvoiceType)
                                {
                                    case 'F':
                                    case 'R':
                                    case 'X':
                                        #region Invoice Sell

                                        // Service rows are totalled so they can be credited to
                                        // their own accounts, while the goods line gets the rest.
                                        // For example, a SubTotalPrice of 1,000 with 200 in
                                        // services credits 800 to goods, plus the row discounts
                                        // added back.
                                        decimal SumKhadamat = 0;
                                        for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                        {
                                            if (Invoice_Data.InvoiceItem[i].TheProduct.Model == "#*Not_Article*#")
                                            {
                                                SumKhadamat = SumKhadamat + Invoice_Data.InvoiceItem[i].TotalPrice;
                                            }
                                        }
                                        Telbelor.DA.SanadDA sanda = new Telbelor.DA.SanadDA();
                                        Invoice_Data.theSanad.SanadDate = Invoice_Data.InvoiceDate;
                                        // Voucher id 1 is used as the opening voucher. An invoice
                                        // dated before it is refused.
                                        Telbelor.Model.Data.SanadDATA sanadfirstData = sanda.GetSanadWithoutDetailsById(1);
                                        if (Invoice_Data.theSanad.SanadDate < sanadfirstData.SanadDate)
                                        {
                                            MessageBox.Show("تاريخ فاكتور ، نميتواند قبل از تاريخ سند افتتاحيه باشد ");
                                            // Dividing by zero throws on purpose. The inner catch
                                            // then rolls back everything already written and shows
                                            // the message. The same pattern is used throughout
                                            // this method as the way to abort.
                                            int Test1 = 0;
                                            int Test2 = 1 / Test1;
                                        }
                                        else
                                        {

                                            // Voucher numbers are read through sanda outside the
                                            // transaction. Two concurrent saves can therefore be
                                            // given the same numbers.
                                            Invoice_Data.theSanad.SanadNumber1 = sanda.RetMaxSanadNumber1
                                                (Invoice_Data.theSanad.SanadDate);
                                            Invoice_Data.theSanad.SanadNumber2 = sanda.RetMaxSanadNumber2
                                                (Invoice_Data.theSanad.SanadNumber1);
                                        }

                                        Invoice_Data.theSanad.SaveFromAuto = false;
                                        Invoice_Data.theSanad.SaveFromInvoice = true;
                                        Invoice_Data.theSanad.UserId = Invoice_Data.UserId;
                                        Invoice_Data.theSanad.StatusId = Invoice_Data.StatusId;
                                        Invoice_Data.theSanad.End_Save = false;
                                        Invoice_Data.theSanad.Comment = Invoice_Data.EndComment;
                                        // The voucher time comes from CurrentTimeLong at save
                                        // time, not from the invoice's TimeUser.
                                        Invoice_Data.theSanad.SanadTime = CurrentTimeLong();
                                        Telbelor.Model.Data.SanadDetailDATA sanaddetaildata =
                                            new Telbelor.Model.Data.SanadDetailDATA();

                                        CustomerDA customerda = new CustomerDA();
                                        decimal CommissionPorsant = 0;
                                        string CommissionPorsantCustomers = "";
                                        string CommitionFromWhat = "";
                                        decimal CommissionPorsantPlus = 0;
                                        string MyStringForCommission = "";
                                        string PeikCustomers = "";

                                        #region first part
                                        // Staff meals (Personeli) skip the customer debit and post
                                        // to the staff-meal account in the else branch at line
                                        // 1460.
                                        if (!Invoice_Data.Personeli)
                                        {
                                            // The customer's debit account is used when one is
                                            // set. Otherwise the credit account is used. The same
                                            // fallback appears at every customer line below.
                                            if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                            {
                                                sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                                sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                            }
                                            else
                                            {
                                                sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                                sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                            }
                                            // The customer is debited the gross amount: subtotal +
                                            // charges + VAT + duty + row discounts + rounding. Row
                                            // discounts are included here because they are
                                            // credited back at the goods line and then debited to
                                            // the discount account. For example, 1,000 + 50 + 90 +
                                            // 10 + 20 + 0 = 1,170.
                                            sanaddetaildata.Bed = (Invoice_Data.SubTotalPrice + Invoice_Data.TotalCharge
                                                + Invoice_Data.SumMaliatSatri +
                                                Invoice_Data.SumAvarezSatri + Invoice_Data.SumTakhfifSatri + Invoice_Data.GerdShodeh);
                                            sanaddetaildata.Bes = 0;

                                            if (Invoice_Data.InvoiceType == 'F')
                                            {
                                                sanaddetaildata.CommentLine = "فاكتور فروش  " + Invoice_Data.InvoiceNumber;
                                            }
                                            else if (Invoice_Data.InvoiceType == 'X')
                                            {
                                                sanaddetaildata.CommentLine = "فاكتور برگشت از خريد  " + Invoice_Data.InvoiceNumber;
                                            }

                                            if (Invoice_Data.InvoiceType == 'R')
                                                sanaddetaildata.CommentLine = "بابت فاكتور فروش رستوران به شماره   " + Invoice_Data.InvoiceNumber;
                                            sanaddetaildata.TypeLine = "F";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);


                                            //فروش کالا
                                            if (Invoice_Data.SubTotalPrice - SumKhadamat + Invoice_Data.SumTakhfifSatri != 0)
                                            {
                                                // Without the "productWithOwnSarfasl" kit, all goods
                                                // are credited to one fixed line. With the kit, the
                                                // ProductSabtWithOwnSarfasl setting chooses between
                                                // one line per product and the same fixed line.
                                                if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("productWithOwnSarfasl") < 0)
                                                {
                                                    //فعال نبودن سرفصل جداگانه در کالاورزی به ازاء هر کالا
                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                    if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R')
                                                    {
                                                        sanaddetaildata.Col_Code = "901";    //فروش
                                                    }
                                                    else if (Invoice_Data.InvoiceType == 'X')
                                                    {
                                                        sanaddetaildata.Col_Code = "802";    //تخفیفات فروش
                                                    }
                                                    sanaddetaildata.Moien_Code = "0001";
                                                    sanaddetaildata.Tafzili_Code = "";
                                                    sanaddetaildata.Bed = 0;
                                                    // Row discounts are added back so that this credit
                                                    // holds the pre-discount goods value. The discount
                                                    // itself is debited separately.
                                                    sanaddetaildata.Bes = Invoice_Data.SubTotalPrice - SumKhadamat + Invoice_Data.SumTakhfifSatri;
                                                    if (Invoice_Data.InvoiceType != 'R')
                                                        sanaddetaildata.CommentLine = " شماره " + Invoice_Data.InvoiceNumber + "  " +
                                                            Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                    else
                                                        sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                            "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                    sanaddetaildata.TypeLine = "";
                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                                //فعال بودن سرفصل جداگانه در کالاورزی به ازاء هر کالا
                                                else if (softwaresettingda.GetBoolByName("ProductSabtWithOwnSarfasl"))
                                                {
                                                    // In per-product mode each goods row is credited at
                                                    // its own TotalPrice. These lines then sum to the
                                                    // goods total only when TotalPrice holds the same
                                                    // pre-discount value that line 451 uses.
                                                    for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                                    {
                                                        if (Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                                        {
                                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                            if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R')
                                                            {
                                                                sanaddetaildata.Col_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForForosh.Col_Code;    //فروش
                                                                sanaddetaildata.Moien_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForForosh.Moien_Code;
                                                                // An 11-character account code yields its last four
                                                                // characters, positions 7 to 10, as the detail code.
                                                                // Any other length leaves the detail code empty.
                                                                if (Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForForosh.SarfaslCode.Length == 11)
                                                                {
                                                                    sanaddetaildata.Tafzili_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForForosh.SarfaslCode.Substring(7, 4);
                                                                }
                                                                else
                                                                {
                                                                    sanaddetaildata.Tafzili_Code = "";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                sanaddetaildata.Col_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForBarKharid.Col_Code;
                                                                sanaddetaildata.Moien_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForBarKharid.Moien_Code;
                                                                if (Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForBarKharid.SarfaslCode.Length == 11)
                                                                {
                                                                    sanaddetaildata.Tafzili_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForBarKharid.SarfaslCode.Substring(7, 4);
                                                                }
                                                                else
                                                                {
                                                                    sanaddetaildata.Tafzili_Code = "";
                                                                }
                                                            }
                                                            sanaddetaildata.Bed = 0;
                                                            sanaddetaildata.Bes = Invoice_Data.InvoiceItem[i].TotalPrice;
                                                            if (Invoice_Data.InvoiceType != 'R')
                                                                sanaddetaildata.CommentLine = " شماره " + Invoice_Data.InvoiceNumber + "  " +
                                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                            else
                                                                sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                    "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                            sanaddetaildata.TypeLine = "";
                                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                    if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R')
                                                    {
                                                        sanaddetaildata.Col_Code = "901";    //فروش
                                                    }
                                                    else if (Invoice_Data.InvoiceType == 'X')
                                                    {
                                                        sanaddetaildata.Col_Code = "802";    //تخفیفات فروش
                                                    }
                                                    sanaddetaildata.Moien_Code = "0001";
                                                    sanaddetaildata.Tafzili_Code = "";
                                                    sanaddetaildata.Bed = 0;
                                                    sanaddetaildata.Bes = Invoice_Data.SubTotalPrice - SumKhadamat + Invoice_Data.SumTakhfifSatri;
                                                    if (Invoice_Data.InvoiceType != 'R')
                                                        sanaddetaildata.CommentLine = " شماره " + Invoice_Data.InvoiceNumber + "  " +
                                                            Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                    else
                                                        sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                            "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                    sanaddetaildata.TypeLine = "";
                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                            }

                                            //فروش خدمات
                                            if (SumKhadamat > 0)
                                            {
                                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                                {
                                                    if (Invoice_Data.InvoiceItem[i].TheProduct.Model == "#*Not_Article*#")
                                                    {
                                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                        sanaddetaildata.Col_Code = Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.Col_Code;    //فروش خدمات
                                                        sanaddetaildata.Moien_Code = Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.Moien_Code;
                                                        if (Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.SarfaslCode.Length == 11)
                                                        {
                                                            sanaddetaildata.Tafzili_Code = Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.SarfaslCode.Substring(7, 4);
                                                        }
                                                        else
                                                        {
                                                            sanaddetaildata.Tafzili_Code = "";
                                                        }
                                                        sanaddetaildata.Bed = 0;
                                                        sanaddetaildata.Bes = Invoice_Data.InvoiceItem[i].TotalPrice;
                                                        if (Invoice_Data.InvoiceType == 'F')
                                                            sanaddetaildata.CommentLine = " بابت فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                                Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                        else if (Invoice_Data.InvoiceType == 'X')
                                                            sanaddetaildata.CommentLine = " بابت برگشت از خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                                Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                        if (Invoice_Data.InvoiceType == 'R')
                                                            sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                        sanaddetaildata.TypeLine = "";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                    }
                                                }
                                            }

                                            //خرید و فروش پکت ها
                                            if (Invoice_Data.TotalCharge > 0)
                                            {
                                                for (int i = 0; i < Invoice_Data.TheInvoiceAdjustment.Count; i++)
                                                {
                                                    Telbelor.Model.Data.AdjustmentDATA adjustmentdata = adjustmentda.GetById(Invoice_Data.TheInvoiceAdjustment[i].AdjustmentId);
                                                    if (adjustmentdata.AdjustmentTypeId == 1)
                                                    {
                                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                        Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                        sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                        sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                        sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                        sanaddetaildata.Bed = 0;
                                                        sanaddetaildata.Bes = Invoice_Data.TheInvoiceAdjustment[i].Amount;
                                                        if (Invoice_Data.InvoiceType == 'F')
                                                            sanaddetaildata.CommentLine = " فروش شماره " + Invoice_Data.InvoiceNumber;
                                                        else if (Invoice_Data.InvoiceType == 'X')
                                                            sanaddetaildata.CommentLine = " برگشت از خريد شماره " + Invoice_Data.InvoiceNumber;
                                                        else if (Invoice_Data.InvoiceType == 'R')
                                                        {
                                                            sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                        }
                                                        if (Invoice_Data.TheInvoiceAdjustment[i].CommentLine != "")
                                                        {
                                                            sanaddetaildata.CommentLine = sanaddetaildata.CommentLine +
                                                                " - " + Invoice_Data.TheInvoiceAdjustment[i].CommentLine;
                                                        }
                                                        sanaddetaildata.TypeLine = "E";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                    }
                                                }
                                            }

                                            //عوارض
                                            if (Invoice_Data.SumAvarezSatri > 0)
                                            {
                                                Telbelor.Model.Data.AdjustmentDATA adjustmentdata = adjustmentda.GetById(3);
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                string TempSarfaslCode = softwaresettingda.GetStringByName("AvarezKharidSarfaslCode");
                                                Telbelor.Model.Data.SarfaslDATA sarfasldata;
                                                if (TempSarfaslCode != "")
                                                {
                                                    sarfasldata = sarfasl.GetSarfaslByCode(TempSarfaslCode);
                                                    if (sarfasldata == null)
                                                    {
                                                        sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                    }
                                                }
                                                else
                                                {
                                                    sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                }
                                                string TempSarfaslCode2 = softwaresettingda.GetStringByName("AvarezForoshSarfaslCode");
                                                Telbelor.Model.Data.SarfaslDATA sarfasldata2;
                                                if (TempSarfaslCode2 != "")
                                                {
                                                    sarfasldata2 = sarfasl.GetSarfaslByCode(TempSarfaslCode2);
                                                    if (sarfasldata2 == null)
                                                    {
                                                        sarfasldata2 = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                    }
                                                }
                                                else
                                                {
                                                    sarfasldata2 = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                }

                                                if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R')
                                                {
                                                    sanaddetaildata.Col_Code = sarfasldata2.Col_Code;
                                                    sanaddetaildata.Moien_Code = sarfasldata2.Moien_Code;
                                                    sanaddetaildata.Tafzili_Code = sarfasldata2.Tafzili_Code;
                                                }
                                                else
                                                {
                                                    sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                    sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                    sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                }
                                                sanaddetaildata.Bed = 0;
                                                sanaddetaildata.Bes = Invoice_Data.SumAvarezSatri;
                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = " فروش شماره " + Invoice_Data.InvoiceNumber;
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = " برگشت از خريد شماره " + Invoice_Data.InvoiceNumber;
                                                else
                                                {
                                                    sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                        "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                }
                                                sanaddetaildata.TypeLine = "E";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }

                                            //گرد کردن
                                            if (Invoice_Data.GerdShodeh > 0)
                                            {
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                int TempSarfaslIdForGerdShodeh = softwaresettingda.GetIdByName("DaramadIdForGerdShodeh");
                                                if (TempSarfaslIdForGerdShodeh > 0)
                                                {
                                                    try
                                                    {
                                                        Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(TempSarfaslIdForGerdShodeh);
                                                        sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                        sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                        sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                        sanaddetaildata.Bed = 0;
                                                        sanaddetaildata.Bes = Invoice_Data.GerdShodeh;
                                                        if (Invoice_Data.InvoiceType == 'F')
                                                            sanaddetaildata.CommentLine = " فروش شماره " + Invoice_Data.InvoiceNumber;
                                                        else if (Invoice_Data.InvoiceType == 'X')
                                                            sanaddetaildata.CommentLine = " برگشت از خريد شماره " + Invoice_Data.InvoiceNumber;
                                                        else
                                                        {
                                                            sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                        }
                                                        sanaddetaildata.TypeLine = "E";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                    }
                                                    catch (Exception exp)
                                                    {
                                                        System.Windows.Forms.MessageBox.Show(exp.Message + "\nسرفصل مربوط به درآمد گرد نمودن فاکتور یافت نشد");
                                                        int Test2 = 0;
                                                        int Test1 = 1 / Test2;
                                                    }

                                                }
                                                else
                                                {
                                                    System.Windows.Forms.MessageBox.Show("سرفصل مربوط به درآمد گرد نمودن فاکتور یافت نشد");
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }
                                            }
                                            else if (Invoice_Data.GerdShodeh < 0)
                                            {
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                int TempSarfaslIdForGerdShodeh = softwaresettingda.GetIdByName("HazinehIdForGerdShodeh");
                                                if (TempSarfaslIdForGerdShodeh > 0)
                                                {
                                                    try
                                                    {
                                                        Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(TempSarfaslIdForGerdShodeh);
                                                        sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                        sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                        sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                        sanaddetaildata.Bed = Math.Abs(Invoice_Data.GerdShodeh);
                                                        sanaddetaildata.Bes = 0;
                                                        if (Invoice_Data.InvoiceType == 'F')
                                                            sanaddetaildata.CommentLine = " فروش شماره " + Invoice_Data.InvoiceNumber;
                                                        else if (Invoice_Data.InvoiceType == 'X')
                                                            sanaddetaildata.CommentLine = " برگشت از خريد شماره " + Invoice_Data.InvoiceNumber;
                                                        else
                                                        {
                                                            sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                        }
                                                        sanaddetaildata.TypeLine = "E";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                    }
                                                    catch (Exception exp)
                                                    {
                                                        System.Windows.Forms.MessageBox.Show(exp.Message + "\nسرفصل مربوط به هزینه گرد نمودن فاکتور یافت نشد");
                                                        int Test2 = 0;
                                                        int Test1 = 1 / Test2;
                                                    }
                                                }
                                                else
                                                {
                                                    System.Windows.Forms.MessageBox.Show("سرفصل مربوط به هزینه گرد نمودن فاکتور یافت نشد");
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }
                                            }

                                            //ارزش افزوده
                                            if (Invoice_Data.SumMaliatSatri > 0)
                                            {
                                                Telbelor.Model.Data.AdjustmentDATA adjustmentdata = adjustmentda.GetById(4);
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                string TempSarfaslCode = softwaresettingda.GetStringByName("MaliatKharidSarfaslCode");
                                                Telbelor.Model.Data.SarfaslDATA sarfasldata;
                                                if (TempSarfaslCode != "")
                                                {
                                                    sarfasldata = sarfasl.GetSarfaslByCode(TempSarfaslCode);
                                                    if (sarfasldata == null)
                                                    {
                                                        sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                    }
                                                }
                                                else
                                                {
                                                    sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                }

                                                string TempSarfaslCode2 = softwaresettingda.GetStringByName("MaliatForoshSarfaslCode");
                                                Telbelor.Model.Data.SarfaslDATA sarfasldata2;
                                                if (TempSarfaslCode2 != "")
                                                {
                                                    sarfasldata2 = sarfasl.GetSarfaslByCode(TempSarfaslCode2);
                                                    if (sarfasldata2 == null)
                                                    {
                                                        sarfasldata2 = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                    }
                                                }
                                                else
                                                {
                                                    sarfasldata2 = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                }
                                                if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R')
                                                {
                                                    sanaddetaildata.Col_Code = sarfasldata2.Col_Code;
                                                    sanaddetaildata.Moien_Code = sarfasldata2.Moien_Code;
                                                    sanaddetaildata.Tafzili_Code = sarfasldata2.Tafzili_Code;
                                                }
                                                else
                                                {
                                                    sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                    sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                    sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                }
                                                sanaddetaildata.Bed = 0;
                                                sanaddetaildata.Bes = Invoice_Data.SumMaliatSatri;
                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = " فروش شماره " + Invoice_Data.InvoiceNumber;
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = " برگشت از خريد شماره " + Invoice_Data.InvoiceNumber;
                                                else
                                                {
                                                    sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                        "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                }
                                                sanaddetaildata.TypeLine = "E";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }

                                            //تسویه نقدی 
                                            if (Invoice_Data.FNaghd > 0)
                                            {
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                sanaddetaildata.Col_Code = Invoice_Data.theCasch.Col_Code;
                                                sanaddetaildata.Moien_Code = Invoice_Data.theCasch.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.theCasch.Tafzili_Code;
                                                sanaddetaildata.Bed = Invoice_Data.FNaghd;
                                                sanaddetaildata.Bes = 0;

                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = " بابت فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = " بابت برگشت از خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                if (Invoice_Data.InvoiceType == 'R')
                                                    sanaddetaildata.CommentLine = "دريافت از " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                        "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                sanaddetaildata.TypeLine = "Z";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }

                                            //بن
                                            if (Invoice_Data.Bon > 0)
                                            {
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                sanaddetaildata.Col_Code = Invoice_Data.TheSarfaslForBon.Col_Code;
                                                sanaddetaildata.Moien_Code = Invoice_Data.TheSarfaslForBon.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.TheSarfaslForBon.Tafzili_Code;
                                                sanaddetaildata.Bed = Invoice_Data.Bon;
                                                sanaddetaildata.Bes = 0;

                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = " بابت فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - پرداخت بُن ";
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = " بابت برگشت از خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - پرداخت بُن ";
                                                if (Invoice_Data.InvoiceType == 'R')
                                                    sanaddetaildata.CommentLine = "دريافت از " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                        "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber + " - پرداخت بُن ";
                                                sanaddetaildata.TypeLine = "";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                                //بن
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                                {
                                                    sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                                    sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                                    sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                                }
                                                else
                                                {
                                                    sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                                    sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                                    sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                                }
                                                sanaddetaildata.Bed = 0;
                                                sanaddetaildata.Bes = Invoice_Data.Bon;

                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = " بابت فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - پرداخت بُن ";
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = " بابت برگشت از خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - پرداخت بُن ";
                                                if (Invoice_Data.InvoiceType == 'R')
                                                    sanaddetaildata.CommentLine = "دريافت از " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                        "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber + " - پرداخت بُن ";
                                                sanaddetaildata.TypeLine = "";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }


                                            //بن
                                            if (Invoice_Data.BonBes > 0)
                                            {
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                                {
                                                    sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                                    sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                                    sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                                }
                                                else
                                                {
                                                    sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                                    sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                                    sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                                }
                                                sanaddetaildata.Bed = Invoice_Data.BonBes;
                                                sanaddetaildata.Bes = 0;

                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = " بابت فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - دریافت بُن ";
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = " بابت برگشت از خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - دریافت بُن ";
                                                if (Invoice_Data.InvoiceType == 'R')
                                                    sanaddetaildata.CommentLine = "دريافت از " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                        "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber + " - دریافت بُن ";
                                                sanaddetaildata.TypeLine = "";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                                //بن
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                sanaddetaildata.Col_Code = "903";
                                                sanaddetaildata.Moien_Code = "0001";
                                                sanaddetaildata.Tafzili_Code = "";
                                                sanaddetaildata.Bed = Invoice_Data.BonBes;
                                                sanaddetaildata.Bes = 0;
                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = " بابت فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - دریافت بُن ";
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = " بابت برگشت از خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - دریافت بُن ";
                                                if (Invoice_Data.InvoiceType == 'R')
                                                    sanaddetaildata.CommentLine = "دريافت از " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                        "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber + " - دریافت بُن ";
                                                sanaddetaildata.TypeLine = "Z";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                                //بن
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                sanaddetaildata.Col_Code = Invoice_Data.TheSarfaslForBon.Col_Code;
                                                sanaddetaildata.Moien_Code = Invoice_Data.TheSarfaslForBon.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.TheSarfaslForBon.Tafzili_Code;
                                                sanaddetaildata.Bed = 0;
                                                sanaddetaildata.Bes = Invoice_Data.BonBes;

                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = " بابت فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - دریافت بُن ";
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = " بابت برگشت از خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - دریافت بُن ";
                                                if (Invoice_Data.InvoiceType == 'R')
                                                    sanaddetaildata.CommentLine = "دريافت از " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                        "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber + " - دریافت بُن ";
                                                sanaddetaildata.TypeLine = "";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }

                                            //تسویه کارت بانكي  
                                            if (Invoice_Data.FCart > 0)
                                            {
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                sanaddetaildata.Col_Code = Invoice_Data.TheBankAccountForCart.Col_Code;
                                                sanaddetaildata.Moien_Code = Invoice_Data.TheBankAccountForCart.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.TheBankAccountForCart.Tafzili_Code;
                                                sanaddetaildata.Bed = Invoice_Data.FCart;
                                                sanaddetaildata.Bes = 0;

                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = " بابت فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - POS";
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = " بابت برگشت از خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - POS";
                                                else if (Invoice_Data.InvoiceType == 'R')
                                                    sanaddetaildata.CommentLine = " بابت فروش رستوران " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - POS";
                                                sanaddetaildata.TypeLine = "Z";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }

                                            //چك
                                            if (Invoice_Data.FCheck > 0)
                                            {
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                sanaddetaildata.Col_Code = "104";
                                                sanaddetaildata.Moien_Code = "";
                                                sanaddetaildata.Tafzili_Code = "";
                                                sanaddetaildata.Bed = Invoice_Data.FCheck;
                                                sanaddetaildata.Bes = 0;
                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = "  دريافت چك بابت فروش  " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = "  دريافت چك بابت برگشت از خريد  " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                if (Invoice_Data.InvoiceType == 'R')
                                                    sanaddetaildata.CommentLine = "  دريافت چك بابت فروش رستوران  " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                sanaddetaildata.TypeLine = "Z";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }

                                            //نسیه و تخفیف
                                            if (Invoice_Data.TotalDiscount + Invoice_Data.SumTakhfifSatri == 0)
                                            {
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                                {
                                                    sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                                    sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                                    sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                                }
                                                else
                                                {
                                                    sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                                    sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                                    sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                                }
                                                sanaddetaildata.Bed = 0;
                                                sanaddetaildata.Bes = Invoice_Data.FNaghd + Invoice_Data.FCart + Invoice_Data.BonBes +
                                                    Invoice_Data.FCheck;
                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = "جمع دريافتي بابت فروش  " + Invoice_Data.InvoiceNumber;
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = "جمع دريافتي بابت برگشت از خريد  " + Invoice_Data.InvoiceNumber;
                                                if (Invoice_Data.InvoiceType == 'R')
                                                    sanaddetaildata.CommentLine = "جمع دريافتي بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                sanaddetaildata.TypeLine = "S";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                if (Invoice_Data.FNaghd + Invoice_Data.FCart + Invoice_Data.FCheck +
                                                    Invoice_Data.BonBes > 0)
                                                {
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                            }
                                            else
                                            {
                                                // With discounts, type 2 adjustments are debited.
                                                // For 'X', a 903/0001 account is switched to
                                                // 803/0001.
                                                for (int i = 0; i < Invoice_Data.TheInvoiceAdjustment.Count; i++)
                                                {
                                                    Telbelor.Model.Data.AdjustmentDATA adjustmentdata = adjustmentda.GetById(Invoice_Data.TheInvoiceAdjustment[i].AdjustmentId);
                                                    if (adjustmentdata.AdjustmentTypeId == 2)
                                                    {
                                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                        Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                        if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R')
                                                        {
                                                            sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                            sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                            sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                        }
                                                        else if (sarfasldata.Col_Code == "903" && sarfasldata.Moien_Code == "0001")
                                                        {
                                                            sanaddetaildata.Col_Code = "803";
                                                            sanaddetaildata.Moien_Code = "0001";
                                                            sanaddetaildata.Tafzili_Code = "";
                                                        }
                                                        else
                                                        {
                                                            sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                            sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                            sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                        }
                                                        sanaddetaildata.Bed = Invoice_Data.TheInvoiceAdjustment[i].Amount;
                                                        sanaddetaildata.Bes = 0;
                                                        if (Invoice_Data.InvoiceType == 'F')
                                                            sanaddetaildata.CommentLine = " بابت فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                                Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                        else if (Invoice_Data.InvoiceType == 'X')
                                                            sanaddetaildata.CommentLine = " بابت برگشت از خرید " + Invoice_Data.InvoiceNumber + "  " +
                                                                Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                        if (Invoice_Data.InvoiceType == 'R')
                                                            sanaddetaildata.CommentLine = "بابت فاكتور فروش رستوران به شماره   " + Invoice_Data.InvoiceNumber;
                                                        if (Invoice_Data.TheInvoiceAdjustment[i].CommentLine != "")
                                                        {
                                                            sanaddetaildata.CommentLine = sanaddetaildata.CommentLine +
                                                                " - " + Invoice_Data.TheInvoiceAdjustment[i].CommentLine;
                                                        }
                                                        sanaddetaildata.TypeLine = "Z";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                    }
                                                }
                                                if (Invoice_Data.SumTakhfifSatri > 0)
                                                {
                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                    if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R')
                                                    {
                                                        sanaddetaildata.Col_Code = "903";
                                                        sanaddetaildata.Moien_Code = "0001";
                                                        sanaddetaildata.Tafzili_Code = "";
                                                    }
                                                    else
                                                    {
                                                        sanaddetaildata.Col_Code = "803";
                                                        sanaddetaildata.Moien_Code = "0001";
                                                        sanaddetaildata.Tafzili_Code = "";
                                                    }
                                                    sanaddetaildata.Bed = Invoice_Data.SumTakhfifSatri;
                                                    sanaddetaildata.Bes = 0;
                                                    if (Invoice_Data.InvoiceType == 'F')
                                                        sanaddetaildata.CommentLine = "تخفیف سطری  بابت فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                            Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                    else if (Invoice_Data.InvoiceType == 'X')
                                                        sanaddetaildata.CommentLine = "تخفیف سطری  بابت برگشت از خرید " + Invoice_Data.InvoiceNumber + "  " +
                                                            Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                    if (Invoice_Data.InvoiceType == 'R')
                                                        sanaddetaildata.CommentLine = "تخفیف سطری بابت فاكتور فروش رستوران به شماره   " + Invoice_Data.InvoiceNumber;
                                                    sanaddetaildata.TypeLine = "Z";
                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                                {
                                                    sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                                    sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                                    sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                                }
                                                else
                                                {
                                                    sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                                    sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                                    sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                                }
                                                sanaddetaildata.Bed = 0;
                                                // The customer credit includes the discounts, so the
                                                // customer is cleared of both the payment and the
                                                // discount. For example, 900 paid + 100 discount
                                                // credits 1,000.
                                                sanaddetaildata.Bes = Invoice_Data.FNaghd + Invoice_Data.FCart + Invoice_Data.BonBes +
                                                    Invoice_Data.FCheck + Invoice_Data.TotalDiscount + Invoice_Data.SumTakhfifSatri;
                                                if (Invoice_Data.InvoiceType == 'F')
                                                    sanaddetaildata.CommentLine = "جمع دريافتي به انضمام كسورات بابت فروش  " + Invoice_Data.InvoiceNumber;
                                                else if (Invoice_Data.InvoiceType == 'X')
                                                    sanaddetaildata.CommentLine = "جمع دريافتي به انضمام كسورات بابت برگشت از خرید   " + Invoice_Data.InvoiceNumber;
                                                if (Invoice_Data.InvoiceType == 'R')
                                                    sanaddetaildata.CommentLine = "جمع دريافتي به انضمام كسورات بابت فاكتور فروش رستوران به شماره   " + Invoice_Data.InvoiceNumber;
                                                sanaddetaildata.TypeLine = "S";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                if (Invoice_Data.FNaghd + Invoice_Data.FCart + Invoice_Data.BonBes +
                                                    Invoice_Data.FCheck + Invoice_Data.TotalDiscount +
                                                    Invoice_Data.SumTakhfifSatri > 0)
                                                {
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                            }

                                            //پرداخت ها و دریافت های درخواستي فاکتور
                                            customerda = new CustomerDA();
                                            CommissionPorsant = 0;
                                            CommissionPorsantCustomers = "";
                                            CommitionFromWhat = "";
                                            // In per-row commission mode, each row's Porsant
                                            // credits (for 'F') or debits (for 'X') the broker's
                                            // account. The total then goes to the commission
                                            // expense account with the opposite sign.
                                            if (softwaresettingda.GetBoolByName("PriceForVaseteh"))
                                            {
                                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                                {
                                                    if (Invoice_Data.InvoiceItem[i].Porsant != 0)
                                                    {
                                                        switch (Invoice_Data.InvoiceType)
                                                        {
                                                            case 'F':
                                                                #region گرفتن سند حواله فروش و یا برگشت از خرید

                                                                CommissionPorsant = CommissionPorsant + Invoice_Data.InvoiceItem[i].Porsant;
                                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                                CustomerData vasetehdata =
                                                                    customerda.GetById(Invoice_Data.InvoiceItem[i].VasetehId);
                                                                if (vasetehdata.Col_Code_Bed != "")
                                                                {
                                                                    sanaddetaildata.Col_Code = vasetehdata.Col_Code_Bed;
                                                                    sanaddetaildata.Moien_Code = vasetehdata.Moien_Code_Bed;
                                                                    sanaddetaildata.Tafzili_Code = vasetehdata.Tafzili_Code_Bed;
                                                                }
                                                                else
                                                                {
                                                                    sanaddetaildata.Col_Code = vasetehdata.Col_Code_Bes;
                                                                    sanaddetaildata.Moien_Code = vasetehdata.Moien_Code_Bes;
                                                                    sanaddetaildata.Tafzili_Code = vasetehdata.Tafzili_Code_Bes;
                                                                }
                                                                sanaddetaildata.Bed = 0;
                                                                sanaddetaildata.Bes = Invoice_Data.InvoiceItem[i].Porsant;
                                                                CommissionPorsantCustomers = CommissionPorsantCustomers
                                                                    + vasetehdata.FirstName + " " + vasetehdata.LastName + " - ";
                                                                MyStringForCommission = "فروش";

                                                                sanaddetaildata.CommentLine = " کمیسیون " + MyStringForCommission +
                                                                    " " + Invoice_Data.InvoiceNumber + " - " +
                                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                    " _ " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " _ " + Invoice_Data.InvoiceItem[i].Description;

                                                                sanaddetaildata.TypeLine = "";
                                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                                #endregion
                                                                break;
                                                            case 'X':
                                                                #region گرفتن سند حواله فروش و یا برگشت از خرید

                                                                CommissionPorsant = CommissionPorsant + Invoice_Data.InvoiceItem[i].Porsant;
                                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                                vasetehdata = customerda.GetById(Invoice_Data.InvoiceItem[i].VasetehId);
                                                                if (vasetehdata.Col_Code_Bed != "")
                                                                {
                                                                    sanaddetaildata.Col_Code = vasetehdata.Col_Code_Bed;
                                                                    sanaddetaildata.Moien_Code = vasetehdata.Moien_Code_Bed;
                                                                    sanaddetaildata.Tafzili_Code = vasetehdata.Tafzili_Code_Bed;
                                                                }
                                                                else
                                                                {
                                                                    sanaddetaildata.Col_Code = vasetehdata.Col_Code_Bes;
                                                                    sanaddetaildata.Moien_Code = vasetehdata.Moien_Code_Bes;
                                                                    sanaddetaildata.Tafzili_Code = vasetehdata.Tafzili_Code_Bes;
                                                                }
                                                                sanaddetaildata.Bed = Invoice_Data.InvoiceItem[i].Porsant;
                                                                sanaddetaildata.Bes = 0;
                                                                CommissionPorsantCustomers = CommissionPorsantCustomers
                                                                    + vasetehdata.FirstName + " " + vasetehdata.LastName + " - ";
                                                                MyStringForCommission = "برگشت از خرید";

                                                                sanaddetaildata.CommentLine = MyStringForCommission +
                                                                    " " + Invoice_Data.InvoiceNumber + " - " +
                                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                    " _ " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " _ " + Invoice_Data.InvoiceItem[i].Description;

                                                                sanaddetaildata.TypeLine = "";
                                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                                #endregion
                                                                break;

                                                        }
                                                    }
                                                }
                                                //کمیسیون واسطه
                                                if (CommissionPorsant > 0)
                                                {
                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                    int VasetehHazinehSarfaslId = softwaresettingda.GetIdByName("VasetehHazinehSarfaslId");
                                                    if (VasetehHazinehSarfaslId == 0)
                                                    {
                                                        // When the setting is 0, account id 35 is used as
                                                        // the fallback.
                                                        VasetehHazinehSarfaslId = 35;
                                                    }
                                                    Telbelor.Model.Data.SarfaslDATA sarfasldata =
                                                        sarfasl.GetById(VasetehHazinehSarfaslId);
                                                    if (sarfasldata != null)
                                                    {
                                                        sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                        sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                        sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                        if (Invoice_Data.InvoiceType == 'F')
                                                        {
                                                            sanaddetaildata.Bed = CommissionPorsant;
                                                            sanaddetaildata.Bes = 0;
                                                        }
                                                        else if (Invoice_Data.InvoiceType == 'X')
                                                        {
                                                            sanaddetaildata.Bed = 0;
                                                            sanaddetaildata.Bes = CommissionPorsant;
                                                        }
                                                        sanaddetaildata.CommentLine = CommissionPorsantCustomers +
                                                            " فاکتور " + Invoice_Data.InvoiceNumber;
                                                        sanaddetaildata.TypeLine = "";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                    }
                                                    else
                                                    {
                                                        System.Windows.Forms.MessageBox.Show("سرفصل مربوط به کمیسیون واسطه یافت نشد");
                                                        int Test2 = 0;
                                                        int Test1 = 1 / Test2;
                                                    }
                                                }
                                            }

                                            //کمیسیون واسطه های فاکتور و هزینه پیک
                                            if (Invoice_Data.InvoiceType != 'R')
                                            {
                                                if (softwaresettingda.GetBoolByName("PriceForVaseteh"))
                                                {
                                                    for (int i = 0; i < Invoice_Data.TheInvoiceVaseteh.Count; i++)
                                                    {
                                                        // Each invoice-level broker line is a balanced pair:
                                                        // the broker's account against the commission
                                                        // expense account, for the same Value_Porsant.
                                                        if (Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant != 0)
                                                        {
                                                            CommitionFromWhat = "";
                                                            switch (Invoice_Data.InvoiceType)
                                                            {
                                                                case 'F':
                                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                                    CustomerData invoicevasetehdata =
                                                                        customerda.GetById(Invoice_Data.TheInvoiceVaseteh[i].VasetehId);
                                                                    if (invoicevasetehdata.Col_Code_Bed != "")
                                                                    {
                                                                        sanaddetaildata.Col_Code = invoicevasetehdata.Col_Code_Bed;
                                                                        sanaddetaildata.Moien_Code = invoicevasetehdata.Moien_Code_Bed;
                                                                        sanaddetaildata.Tafzili_Code = invoicevasetehdata.Tafzili_Code_Bed;
                                                                    }
                                                                    else
                                                                    {
                                                                        sanaddetaildata.Col_Code = invoicevasetehdata.Col_Code_Bes;
                                                                        sanaddetaildata.Moien_Code = invoicevasetehdata.Moien_Code_Bes;
                                                                        sanaddetaildata.Tafzili_Code = invoicevasetehdata.Tafzili_Code_Bes;
                                                                    }
                                                                    sanaddetaildata.Bed = 0;
                                                                    sanaddetaildata.Bes = Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant;
                                                                    CommitionFromWhat = "فروش";
                                                                    sanaddetaildata.CommentLine = " کمیسیون " + CommitionFromWhat +
                                                                        " " + Invoice_Data.InvoiceNumber + " - " +
                                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                        "  " + Invoice_Data.TheInvoiceVaseteh[i].CommentLinePlus;
                                                                    sanaddetaildata.TypeLine = "";
                                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                                    int VasetehSarfaslId = softwaresettingda.GetIdByName("VasetehHazinehSarfaslId");
                                                                    if (VasetehSarfaslId == 0)
                                                                    {
                                                                        VasetehSarfaslId = 35;
                                                                    }
                                                                    Telbelor.Model.Data.SarfaslDATA vasetehsarfasldata = sarfasl.GetById(VasetehSarfaslId);
                                                                    if (vasetehsarfasldata != null)
                                                                    {
                                                                        sanaddetaildata.Col_Code = vasetehsarfasldata.Col_Code;
                                                                        sanaddetaildata.Moien_Code = vasetehsarfasldata.Moien_Code;
                                                                        sanaddetaildata.Tafzili_Code = vasetehsarfasldata.Tafzili_Code;
                                                                        sanaddetaildata.Bed = Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant;
                                                                        sanaddetaildata.Bes = 0;
                                                                        sanaddetaildata.CommentLine = invoicevasetehdata.FirstName + " " + invoicevasetehdata.LastName +
                                                                            " فاکتور " + Invoice_Data.InvoiceNumber + "  " + Invoice_Data.TheInvoiceVaseteh[i].CommentLinePlus;
                                                                        sanaddetaildata.TypeLine = "";
                                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                                    }
                                                                    else
                                                                    {
                                                                        System.Windows.Forms.MessageBox.Show("سرفصل مربوط به کمیسیون واسطه یافت نشد");
                                                                        int Test2 = 0;
                                                                        int Test1 = 1 / Test2;
                                                                    }
                                                                    break;
                                                                case 'X':
                                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                                    invoicevasetehdata = customerda.GetById(Invoice_Data.TheInvoiceVaseteh[i].VasetehId);
                                                                    if (invoicevasetehdata.Col_Code_Bed != "")
                                                                    {
                                                                        sanaddetaildata.Col_Code = invoicevasetehdata.Col_Code_Bed;
                                                                        sanaddetaildata.Moien_Code = invoicevasetehdata.Moien_Code_Bed;
                                                                        sanaddetaildata.Tafzili_Code = invoicevasetehdata.Tafzili_Code_Bed;
                                                                    }
                                                                    else
                                                                    {
                                                                        sanaddetaildata.Col_Code = invoicevasetehdata.Col_Code_Bes;
                                                                        sanaddetaildata.Moien_Code = invoicevasetehdata.Moien_Code_Bes;
                                                                        sanaddetaildata.Tafzili_Code = invoicevasetehdata.Tafzili_Code_Bes;
                                                                    }
                                                                    sanaddetaildata.Bed = Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant;
                                                                    sanaddetaildata.Bes = 0;
                                                                    CommitionFromWhat = "برگشت از خرید";
                                                                    sanaddetaildata.CommentLine = CommitionFromWhat +
                                                                        " " + Invoice_Data.InvoiceNumber + " - " +
                                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                        "  " + Invoice_Data.TheInvoiceVaseteh[i].CommentLinePlus;
                                                                    sanaddetaildata.TypeLine = "";
                                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                                    VasetehSarfaslId = softwaresettingda.GetIdByName("VasetehHazinehSarfaslId");
                                                                    if (VasetehSarfaslId == 0)
                                                                    {
                                                                        VasetehSarfaslId = 35;
                                                                    }
                                                                    vasetehsarfasldata = sarfasl.GetById(VasetehSarfaslId);
                                                                    if (vasetehsarfasldata != null)
                                                                    {
                                                                        sanaddetaildata.Col_Code = vasetehsarfasldata.Col_Code;
                                                                        sanaddetaildata.Moien_Code = vasetehsarfasldata.Moien_Code;
                                                                        sanaddetaildata.Tafzili_Code = vasetehsarfasldata.Tafzili_Code;
                                                                        sanaddetaildata.Bed = 0;
                                                                        sanaddetaildata.Bes = Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant;
                                                                        sanaddetaildata.CommentLine = invoicevasetehdata.FirstName + " " + invoicevasetehdata.LastName +
                                                                            " فاکتور " + Invoice_Data.InvoiceNumber + "  " + Invoice_Data.TheInvoiceVaseteh[i].CommentLinePlus;
                                                                        sanaddetaildata.TypeLine = "";
                                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                                    }
                                                                    else
                                                                    {
                                                                        System.Windows.Forms.MessageBox.Show("سرفصل مربوط به کمیسیون واسطه یافت نشد");
                                                                        int Test2 = 0;
                                                                        int Test1 = 1 / Test2;
                                                                    }
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (softwaresettingda.GetBoolByName("PeikAccount"))
                                            {
                                                for (int i = 0; i < Invoice_Data.TheInvoiceVaseteh.Count; i++)
                                                {
                                                    if (Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant != 0)
                                                    {
                                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                        customerda = new CustomerDA();
                                                        CustomerData peikdata = customerda.GetById(Invoice_Data.TheInvoiceVaseteh[i].VasetehId);
                                                        // Couriers are credited to their credit account
                                                        // first, which is the reverse of the customer
                                                        // fallback order elsewhere.
                                                        if (peikdata.Col_Code_Bes != "")
                                                        {
                                                            sanaddetaildata.Col_Code = peikdata.Col_Code_Bes;
                                                            sanaddetaildata.Moien_Code = peikdata.Moien_Code_Bes;
                                                            sanaddetaildata.Tafzili_Code = peikdata.Tafzili_Code_Bes;
                                                        }
                                                        else
                                                        {
                                                            sanaddetaildata.Col_Code = peikdata.Col_Code_Bed;
                                                            sanaddetaildata.Moien_Code = peikdata.Moien_Code_Bed;
                                                            sanaddetaildata.Tafzili_Code = peikdata.Tafzili_Code_Bed;
                                                        }
                                                        sanaddetaildata.Bed = 0;
                                                        sanaddetaildata.Bes = Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant;
                                                        CommissionPorsantPlus = CommissionPorsantPlus + Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant;
                                                        PeikCustomers = PeikCustomers + peikdata.FirstName + " " + peikdata.LastName + " - ";
                                                        sanaddetaildata.CommentLine = "  بابت حمل غذا در فاكتور رستوران شماره " + Invoice_Data.InvoiceNumber +
                                                            " - " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                        sanaddetaildata.TypeLine = "";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                    }
                                                }
                                                if (CommissionPorsantPlus > 0)
                                                {
                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                    // The courier expense account id comes straight from
                                                    // settings with no fallback and no null check.
                                                    Telbelor.Model.Data.SarfaslDATA peiksarfasldata = sarfasl.GetById(softwaresettingda.GetIdByName("HazinehPeikSarfaslId"));
                                                    sanaddetaildata.Col_Code = peiksarfasldata.Col_Code;
                                                    sanaddetaildata.Moien_Code = peiksarfasldata.Moien_Code;
                                                    sanaddetaildata.Tafzili_Code = peiksarfasldata.Tafzili_Code;
                                                    sanaddetaildata.Bed = CommissionPorsantPlus;
                                                    sanaddetaildata.Bes = 0;
                                                    sanaddetaildata.CommentLine = PeikCustomers + " بابت پرداخت هزينه پيك فاكتور رستوران   " + Invoice_Data.InvoiceNumber;
                                                    sanaddetaildata.TypeLine = "";
                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            int PersoneliSarfaslId = softwaresettingda.GetIdByName("PersoneliSarfaslId");
                                            if (PersoneliSarfaslId > 0)
                                            {
                                                Telbelor.Model.Data.SarfaslDATA SarfaslPersonelidata = sarfasl.GetById(PersoneliSarfaslId);
                                                sanaddetaildata.Col_Code = SarfaslPersonelidata.Col_Code;
                                                sanaddetaildata.Moien_Code = SarfaslPersonelidata.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = SarfaslPersonelidata.Tafzili_Code;
                                                // Staff meals debit the staff-meal account with
                                                // subtotal + rounding only. Charges, tax and
                                                // payments are not posted in this branch.
                                                sanaddetaildata.Bed = Invoice_Data.SubTotalPrice + Invoice_Data.GerdShodeh;
                                                sanaddetaildata.Bes = 0;
                                                sanaddetaildata.CommentLine = "بابت غذای پرسنلی   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                    "  طی فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                sanaddetaildata.TypeLine = "";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                                // This check subtracts services, but the credit on
                                                // the next line is the full SubTotalPrice. The
                                                // service rows below are credited again on top of
                                                // it.
                                                if (Invoice_Data.SubTotalPrice - SumKhadamat != 0)
                                                {
                                                    //فروش غذا
                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                    sanaddetaildata.Col_Code = "901";    //فروش
                                                    sanaddetaildata.Moien_Code = "0001";
                                                    sanaddetaildata.Tafzili_Code = "";
                                                    sanaddetaildata.Bed = 0;
                                                    sanaddetaildata.Bes = Invoice_Data.SubTotalPrice;
                                                    sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                        "  بابت غذای پرسنلی فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                    sanaddetaildata.TypeLine = "";
                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                                if (SumKhadamat > 0)
                                                {
                                                    for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                                    {
                                                        if (Invoice_Data.InvoiceItem[i].TheProduct.Model == "#*Not_Article*#")
                                                        {
                                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                            sanaddetaildata.Col_Code = Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.Col_Code;    //فروش خدمات
                                                            sanaddetaildata.Moien_Code = Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.Moien_Code;
                                                            if (Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.SarfaslCode.Length == 11)
                                                            {
                                                                sanaddetaildata.Tafzili_Code = Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.SarfaslCode.Substring(7, 4);
                                                            }
                                                            else
                                                            {
                                                                sanaddetaildata.Tafzili_Code = "";
                                                            }
                                                            sanaddetaildata.Bed = 0;
                                                            sanaddetaildata.Bes = Invoice_Data.InvoiceItem[i].TotalPrice;
                                                            sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                            sanaddetaildata.TypeLine = "";
                                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                        }
                                                    }
                                                }
                                                //گرد کردن
                                                if (Invoice_Data.GerdShodeh > 0)
                                                {
                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                    int TempSarfaslIdForGerdShodeh = softwaresettingda.GetIdByName("DaramadIdForGerdShodeh");
                                                    if (TempSarfaslIdForGerdShodeh > 0)
                                                    {
                                                        try
                                                        {
                                                            Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(TempSarfaslIdForGerdShodeh);
                                                            sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                            sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                            sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                            sanaddetaildata.Bed = 0;
                                                            sanaddetaildata.Bes = Invoice_Data.GerdShodeh;
                                                            sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;

                                                            sanaddetaildata.TypeLine = "E";
                                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                        }
                                                        catch (Exception exp)
                                                        {
                                                            System.Windows.Forms.MessageBox.Show(exp.Message + "\nسرفصل مربوط به درآمد گرد نمودن فاکتور یافت نشد");
                                                            int Test2 = 0;
                                                            int Test1 = 1 / Test2;
                                                        }

                                                    }
                                                    else
                                                    {
                                                        System.Windows.Forms.MessageBox.Show("سرفصل مربوط به درآمد گرد نمودن فاکتور یافت نشد");
                                                        int Test2 = 0;
                                                        int Test1 = 1 / Test2;
                                                    }
                                                }
                                                else if (Invoice_Data.GerdShodeh < 0)
                                                {
                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                    int TempSarfaslIdForGerdShodeh = softwaresettingda.GetIdByName("HazinehIdForGerdShodeh");
                                                    if (TempSarfaslIdForGerdShodeh > 0)
                                                    {
                                                        try
                                                        {
                                                            Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(TempSarfaslIdForGerdShodeh);
                                                            sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                            sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                            sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                            sanaddetaildata.Bed = Math.Abs(Invoice_Data.GerdShodeh);
                                                            sanaddetaildata.Bes = 0;
                                                            sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;
                                                            sanaddetaildata.TypeLine = "E";
                                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                        }
                                                        catch (Exception exp)
                                                        {
                                                            System.Windows.Forms.MessageBox.Show(exp.Message + "\nسرفصل مربوط به هزینه گرد نمودن فاکتور یافت نشد");
                                                            int Test2 = 0;
                                                            int Test1 = 1 / Test2;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        System.Windows.Forms.MessageBox.Show("سرفصل مربوط به هزینه گرد نمودن فاکتور یافت نشد");
                                                        int Test2 = 0;
                                                        int Test1 = 1 / Test2;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                MsgBox.ShowMessageFarsi
                                                    (0, "کاربر گرامی : \n\nجهت ثبت سند حسابداری فاکتور فروش غذای پرسنلی ، لطفا سرفصل هزینه مرتبط با غذای پرسنلی را در فرم تنظیمات نرم افزار معرفی نمایید ", " ",
                                                        "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                int Test2 = 0;
                                                int Test1 = 1 / Test2;
                                            }
                                        }
                                        #endregion

                                        #region Begin Check Offset
                                        // Any remaining difference between debits and credits is
                                        // posted to account id 40, which brings the voucher to
                                        // balance. The second pass then re-checks the totals and
                                        // aborts if they still differ.
                                        decimal SumDebod = 0, SumBestan = 0;
                                        for (int i = 0; i < Invoice_Data.theSanad.SanadDetails.Count; i++)
                                        {
                                            SumDebod = SumDebod + Invoice_Data.theSanad.SanadDetails[i].Bed;
                                            SumBestan = SumBestan + Invoice_Data.theSanad.SanadDetails[i].Bes;
                                        }
                                        if (SumDebod > SumBestan)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            Telbelor.Model.Data.SarfaslDATA SarfaslForCheck = sarfasl.GetById(40);
                                            sanaddetaildata.Col_Code = SarfaslForCheck.Col_Code;
                                            sanaddetaildata.Moien_Code = SarfaslForCheck.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = SarfaslForCheck.Tafzili_Code;
                                            sanaddetaildata.Bed = 0;
                                            sanaddetaildata.Bes = SumDebod - SumBestan;
                                            sanaddetaildata.CommentLine = SarfaslForCheck.SarfaslName;
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }
                                        else if (SumDebod < SumBestan)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            Telbelor.Model.Data.SarfaslDATA SarfaslForCheck = sarfasl.GetById(40);
                                            sanaddetaildata.Col_Code = SarfaslForCheck.Col_Code;
                                            sanaddetaildata.Moien_Code = SarfaslForCheck.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = SarfaslForCheck.Tafzili_Code;
                                            sanaddetaildata.Bed = SumBestan - SumDebod;
                                            sanaddetaildata.Bes = 0;
                                            sanaddetaildata.CommentLine = SarfaslForCheck.SarfaslName;
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }
                                        SumDebod = 0; SumBestan = 0;
                                        for (int i = 0; i < Invoice_Data.theSanad.SanadDetails.Count; i++)
                                        {
                                            SumDebod = SumDebod + Invoice_Data.theSanad.SanadDetails[i].Bed;
                                            SumBestan = SumBestan + Invoice_Data.theSanad.SanadDetails[i].Bes;
                                        }
                                        if (SumBestan != SumDebod)
                                        {
                                            MsgBox.ShowMessage(0, "سند تراز نمی شود", "اشکال در ثبت سند", "تائید",
                                                "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            int Test2 = 0;
                                            int Test1 = 1 / Test2;
                                        }
                                        #endregion

                                        #region SubServer
                                        // On a sub-server kit, a purchase-return ('X') settled at
                                        // head office moves the credit (FNesieh) from the customer
                                        // to the head-office customer, as a balanced pair inside
                                        // this voucher. This runs after the balancing step, so it
                                        // must stay balanced by itself.
                                        if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("SubServer") >= 0)
                                        {
                                            #region Subserver
                                            if (_IsTasviyehInMarkaz
                                                && Invoice_Data.InvoiceType == 'X'
                                                )
                                            {
                                                //ایجاد سند معادل در مرکز

                                                if (Invoice_Data.theCustomer.Col_Code_BesInMarkaz == "")
                                                {
                                                    MsgBox.ShowMessageFarsi
                                                        (0, "کاربر گرامی : \n\nکد حسابداری معادل در مرکز طرف حساب فاکتور تعریف نشده است \n  می توانید از مسیر طرف حساب / سایر / تعریف کد حسابداری معادل در مرکز \nعملیات تعریف کد معادل را انجام دهید ", " ",
                                                        "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }

                                                bool HasCustomerOfMarkaz= softwaresettingda.GetBoolByName("HasCustomerOfMarkaz");
                                                int CustomerIdOfMarkaz= softwaresettingda.GetIdByName("CustomerIdOfMarkaz");
                                                if (!HasCustomerOfMarkaz || CustomerIdOfMarkaz == 0)
                                                {
                                                    MsgBox.ShowMessageFarsi
                                                       (0, "کاربر گرامی : \n\nنام طرف حساب مرکز تعریف نشده است \n  می توانید از مسیر تنظیمات / تنظیمات عمومی / انتخاب طرف حساب مرکز \nعملیات تعریف طرف حساب مرکز را انجام دهید ", " ",
                                                       "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }

                                                CustomerData CustomerMarkazData = customerda.GetById(CustomerIdOfMarkaz);
                                                if (CustomerMarkazData != null)
                                                {
                                                    //بدهکار تسویه نسیه
                                                    if (Invoice_Data.FNesieh > 0)
                                                    {
                                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();

                                                        if (CustomerMarkazData.Col_Code_Bes != "")
                                                        {
                                                            sanaddetaildata.Col_Code = CustomerMarkazData.Col_Code_Bes;
                                                            sanaddetaildata.Moien_Code = CustomerMarkazData.Moien_Code_Bes;
                                                            sanaddetaildata.Tafzili_Code = CustomerMarkazData.Tafzili_Code_Bes;
                                                        }
                                                        else
                                                        {
                                                            sanaddetaildata.Col_Code = CustomerMarkazData.Col_Code_Bed;
                                                            sanaddetaildata.Moien_Code = CustomerMarkazData.Moien_Code_Bed;
                                                            sanaddetaildata.Tafzili_Code = CustomerMarkazData.Tafzili_Code_Bed;
                                                        }

                                                        sanaddetaildata.Bed = Invoice_Data.FNesieh;
                                                        sanaddetaildata.Bes = 0;

                                                        sanaddetaildata.CommentLine = "تسویه حساب با مرکز - بابت فاکتور برگشت از خرید شماره " + Invoice_Data.InvoiceNumber;

                                                        sanaddetaildata.TypeLine = "";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);


                                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                        if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                                        {
                                                            sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                                            sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                                            sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                                        }
                                                        else
                                                        {
                                                            sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                                            sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                                            sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                                        }
                                                        sanaddetaildata.Bed = 0;
                                                        sanaddetaildata.Bes = Invoice_Data.FNesieh;
                                                        sanaddetaildata.CommentLine = "تسویه حساب با مرکز - بابت فاکتور برگشت از خرید شماره " + Invoice_Data.InvoiceNumber;
                                                        sanaddetaildata.TypeLine = "";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                    }
                                                    else
                                                    {
                                                        // A zero credit amount shows a notice only and does
                                                        // not abort.
                                                        System.Windows.Forms.MessageBox.Show("بعلت اینکه مبلغ نسیه صفر میباشد لذا در مرکز سندی ثبت نمیگردد");
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show("خطای ساختاری طرف حساب مرکز !");
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }
                                            }
                                            #endregion
                                        }
                                        #endregion

                                        //ثبت سند
                                        if (Invoice_Data.TheInvoiceVaseteh.Count > 0)
                                        {
                                            Invoice_Data.theSanad.VasetehId = Invoice_Data.TheInvoiceVaseteh[0].VasetehId;
                                        }
                                        // Despite its name, TempExpCenterId holds the new voucher
                                        // id. A value of 0 or less aborts the save at line 1859.
                                        TempExpCenterId = sanda.Insert(Invoice_Data.theSanad, mycommand);
                                        if (TempExpCenterId > 0)
                                        {
                                            //بروزرسانی فاکتور با سند حسابداری
                                            int TmpSanadNumber1 = Invoice_Data.theSanad.SanadNumber1;
                                            string MystrSanadNumber = TmpSanadNumber1.ToString();
                                            // The displayed voucher number is "N" or "N/M". For
                                            // example, SanadNumber1 = 45 and SanadNumber2 = 2 give
                                            // "45/2".
                                            if (Invoice_Data.theSanad.SanadNumber2 > 0)
                                            {
                                                MystrSanadNumber = MystrSanadNumber + "/" + Invoice_Data.theSanad.SanadNumber2.ToString();
                                            }
                                            Invoice_Data.SanadId = TempExpCenterId;
                                            Update(InsertedInvoiceId, TempExpCenterId, MystrSanadNumber, mycommand);

                                            Telbelor.DA.SanadIndexDA sanadindexda = new Telbelor.DA.SanadIndexDA();
                                            Telbelor.Model.Data.SanadIndexDATA sanadindexdata = new Telbelor.Model.Data.SanadIndexDATA();
                                            // With no cheques, one index row links the invoice to
                                            // the voucher. Otherwise each received cheque is
                                            // inserted and gets its own index row.
                                            if (Invoice_Data.theFCheck.Count == 0)
                                            {
                                                sanadindexdata.CheckId = 0;
                                                sanadindexdata.InvoiceId = InsertedInvoiceId;
                                                sanadindexdata.SanadId = TempExpCenterId;
                                                sanadindexda.Insert(sanadindexdata, mycommand);
                                            }
                                            else
                                            {
                                                Telbelor.DA.CheckDA checkda = new Telbelor.DA.CheckDA();
                                                for (int i = 0; i < Invoice_Data.theFCheck.Count; i++)
                                                {
                                                    Invoice_Data.theFCheck[i].DaryaftSanadId = TempExpCenterId;
                                                    Invoice_Data.theFCheck[i].CustomerSourceId = Invoice_Data.CustomerId;
                                                    int TempCheckId = checkda.InsertCheck(Invoice_Data.theFCheck[i], mycommand);
                                                    sanadindexdata = new Telbelor.Model.Data.SanadIndexDATA();
                                                    sanadindexdata.CheckId = TempCheckId;
                                                    sanadindexdata.InvoiceId = InsertedInvoiceId;
                                                    sanadindexdata.SanadId = TempExpCenterId;
                                                    sanadindexda.Insert(sanadindexdata, mycommand);
                                                }
                                            }

                                            //begin subserver
                                            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("SubServer") >= 0
                                                && Invoice_Data.InvoiceType == 'X' && _IsTasviyehInMarkaz
                                                )
                                            {
                                                //ایجاد سند معادل در مرکز
                                                if (Invoice_Data.theCustomer.Col_Code_BesInMarkaz == "")
                                                {
                                                    MsgBox.ShowMessageFarsi
                                                        (0, "کاربر گرامی : \n\nکد حسابداری معادل در مرکز طرف حساب فاکتور تعریف نشده است \n  می توانید از مسیر طرف حساب / سایر / تعریف کد حسابداری معادل در مرکز \nعملیات تعریف کد معادل را انجام دهید ", " ",
                                                        "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }

                                                bool HasCustomerOfMarkaz = softwaresettingda.GetBoolByName("HasCustomerOfMarkaz");
                                                int CustomerIdOfMarkaz = softwaresettingda.GetIdByName("CustomerIdOfMarkaz");
                                                if (!HasCustomerOfMarkaz || CustomerIdOfMarkaz == 0)
                                                {
                                                    MsgBox.ShowMessageFarsi
                                                       (0, "کاربر گرامی : \n\nنام طرف حساب مرکز تعریف نشده است \n  می توانید از مسیر تنظیمات / تنظیمات عمومی / انتخاب طرف حساب مرکز \nعملیات تعریف طرف حساب مرکز را انجام دهید ", " ",
                                                       "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }

                                                // The head-office copy is a single line that only
                                                // carries the debit FNesieh, and it is flagged "I"
                                                // to be picked up by head office. An insert result
                                                // of 0 aborts the whole save.
                                                if (Invoice_Data.FNesieh > 0)
                                                {
                                                    Telbelor.DA.SanadFromBanchDA sanadfrombanchda = new Telbelor.DA.SanadFromBanchDA();
                                                    Telbelor.Model.Data.SanadFromBanchDATA sanadfrombanchdata = new Telbelor.Model.Data.SanadFromBanchDATA();
                                                    sanadfrombanchdata.InvoiceId = Invoice_Data.InvoiceId;
                                                    sanadfrombanchdata.SanadDate = Invoice_Data.InvoiceDate;
                                                    sanadfrombanchdata.SanadTime = Invoice_Data.TimeUser;
                                                    sanadfrombanchdata.BranchSerial = Telbelor.WinUI.Forms.SplashForm._Serial;
                                                    sanadfrombanchdata.Comment = "تسویه فاکتور برگشت از خرید از شعبه  " + Telbelor.WinUI.Forms.SplashForm._Serial 
                                                        + " و نام " + softwaresettingda.GetStringByName("MyName");
                                                    sanadfrombanchdata.Flag = "I";
                                                    Telbelor.Model.Data.SanadDetailFromBanchDATA sanaddetailfrombanchdata =
                                                        new Telbelor.Model.Data.SanadDetailFromBanchDATA();

                                                    sanaddetailfrombanchdata.Col_Code = Invoice_Data.theCustomer.Col_Code_BesInMarkaz;
                                                    sanaddetailfrombanchdata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_BesInMarkaz;
                                                    sanaddetailfrombanchdata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_BesInMarkaz;

                                                    sanaddetailfrombanchdata.Bed = Invoice_Data.FNesieh;
                                                    sanaddetailfrombanchdata.Bes = 0;
                                                    sanaddetailfrombanchdata.CommentLine = "تسویه حساب با مرکز - بابت فاکتور برگشت از خرید شماره "
                                                         + Invoice_Data.InvoiceNumber + " - به نام : " + Invoice_Data.theCustomer.FullName
                                                         + " -  ارسالی از شعبه با سریال " +
                                                        Telbelor.WinUI.Forms.SplashForm._Serial + " و نام " + softwaresettingda.GetStringByName("MyName");
                                                    sanaddetailfrombanchdata.TypeLine = "I";

                                                    sanadfrombanchdata.TheSanadDetailFromBanch.Add(sanaddetailfrombanchdata);

                                                    int Result = sanadfrombanchda.Insert(sanadfrombanchdata, mycommand);
                                                    if (Result == 0)
                                                    {
                                                        MsgBox.ShowMessage(0, " ", "اشکال در ثبت سند مرکز", "تائید", "", "",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                        int Test2 = 0;
                                                        int Test1 = 1 / Test2;
                                                    }
                                                }
                                            }
                                            //end subserver
                                        }
                                        else
                                        {
                                            MsgBox.ShowMessage(0, " ", "اشکال در ثبت سند", "تائید", "", "",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            int Test2 = 0;
                                            int Test1 = 1 / Test2;
                                        }
                                        #endregion
                                        break;
                                    case 'K':
                                    case 'Y':
                                        //ایجاد سند حسابداری فاکتور خرید و برگشت از فروش
                                        TempExpCenterId = 0;

                                        #region Invoice Buy
                                        // The purchase voucher mirrors the sale voucher: goods,
                                        // services, charges, duty, VAT and rounding are debits,
                                        // and the supplier gets the gross credit.
                                        decimal SumKhadamat2 = 0;
                                        for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                        {
                                            if (Invoice_Data.InvoiceItem[i].TheProduct.Model == "#*Not_Article*#")
                                            {
                                                SumKhadamat2 = SumKhadamat2 + Invoice_Data.InvoiceItem[i].TotalPrice;
                                            }
                                        }
                                        sanda = new Telbelor.DA.SanadDA();
                                        Invoice_Data.theSanad.SanadDate = Invoice_Data.InvoiceDate;
                                        sanadfirstData = sanda.GetSanadWithoutDetailsById(1);
                                        // Unlike the sale branch, numbering is not in an else
                                        // block. It is harmless, because the throw has already
                                        // left this branch.
                                        if (Invoice_Data.theSanad.SanadDate < sanadfirstData.SanadDate)
                                        {
                                            MessageBox.Show("تاريخ فاكتور ، نميتواند قبل از تاريخ سند افتتاحيه باشد ");
                                            int Test2 = 0;
                                            int Test1 = 1 / Test2;
                                        }

                                        Invoice_Data.theSanad.SanadNumber1 = sanda.RetMaxSanadNumber1(Invoice_Data.theSanad.SanadDate);
                                        Invoice_Data.theSanad.SanadNumber2 = sanda.RetMaxSanadNumber2(Invoice_Data.theSanad.SanadNumber1);
                                        Invoice_Data.theSanad.SaveFromAuto = false;
                                        Invoice_Data.theSanad.SaveFromInvoice = true;
                                        Invoice_Data.theSanad.UserId = Invoice_Data.UserId;
                                        Invoice_Data.theSanad.StatusId = Invoice_Data.StatusId;
                                        Invoice_Data.theSanad.End_Save = false;
                                        Invoice_Data.theSanad.Comment = Invoice_Data.EndComment;
                                        Invoice_Data.theSanad.SanadTime = CurrentTimeLong();
                                        if (Invoice_Data.SubTotalPrice - SumKhadamat2 + Invoice_Data.SumTakhfifSatri != 0)
                                        {
                                            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("productWithOwnSarfasl") < 0)
                                            {
                                                //فعال نبودن سرفصل جداگانه در کالاورزی به ازاء هر کالا
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                if (Invoice_Data.InvoiceType == 'K')
                                                {
                                                    sanaddetaildata.Col_Code = "801";
                                                    sanaddetaildata.Moien_Code = "0001";
                                                    sanaddetaildata.Tafzili_Code = "";
                                                }
                                                else if (Invoice_Data.InvoiceType == 'Y')
                                                {
                                                    sanaddetaildata.Col_Code = "902";
                                                    sanaddetaildata.Moien_Code = "0001";
                                                    sanaddetaildata.Tafzili_Code = "";
                                                }
                                                sanaddetaildata.Bed = Invoice_Data.SubTotalPrice - SumKhadamat2 + Invoice_Data.SumTakhfifSatri;
                                                sanaddetaildata.Bes = 0;


                                                sanaddetaildata.CommentLine = " شماره " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                sanaddetaildata.TypeLine = "";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }
                                            else if (softwaresettingda.GetBoolByName("ProductSabtWithOwnSarfasl"))
                                            {
                                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                                {
                                                    if (Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                                    {
                                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                        if (Invoice_Data.InvoiceType == 'K')
                                                        {
                                                            sanaddetaildata.Col_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForKharid.Col_Code;
                                                            sanaddetaildata.Moien_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForKharid.Moien_Code;
                                                            if (Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForKharid.SarfaslCode.Length == 11)
                                                            {
                                                                sanaddetaildata.Tafzili_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForKharid.SarfaslCode.Substring(7, 4);
                                                            }
                                                            else
                                                            {
                                                                sanaddetaildata.Tafzili_Code = "";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            sanaddetaildata.Col_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForBarForosh.Col_Code;
                                                            sanaddetaildata.Moien_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForBarForosh.Moien_Code;
                                                            if (Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForBarForosh.SarfaslCode.Length == 11)
                                                            {
                                                                sanaddetaildata.Tafzili_Code = Invoice_Data.InvoiceItem[i].TheProduct.TheSarfaslIdForBarForosh.SarfaslCode.Substring(7, 4);
                                                            }
                                                            else
                                                            {
                                                                sanaddetaildata.Tafzili_Code = "";
                                                            }
                                                        }
                                                        sanaddetaildata.Bed = Invoice_Data.InvoiceItem[i].TotalPrice;
                                                        sanaddetaildata.Bes = 0;


                                                        sanaddetaildata.CommentLine = " شماره " + Invoice_Data.InvoiceNumber + "  " +
                                                            Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                        sanaddetaildata.TypeLine = "";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                if (Invoice_Data.InvoiceType == 'K')
                                                {
                                                    sanaddetaildata.Col_Code = "801";
                                                    sanaddetaildata.Moien_Code = "0001";
                                                    sanaddetaildata.Tafzili_Code = "";
                                                }
                                                else if (Invoice_Data.InvoiceType == 'Y')
                                                {
                                                    sanaddetaildata.Col_Code = "902";
                                                    sanaddetaildata.Moien_Code = "0001";
                                                    sanaddetaildata.Tafzili_Code = "";
                                                }
                                                sanaddetaildata.Bed = Invoice_Data.SubTotalPrice - SumKhadamat2 + Invoice_Data.SumTakhfifSatri;
                                                sanaddetaildata.Bes = 0;


                                                sanaddetaildata.CommentLine = " شماره " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                sanaddetaildata.TypeLine = "";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }
                                        }

                                        if (SumKhadamat2 > 0)
                                        {
                                            for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                            {
                                                if (Invoice_Data.InvoiceItem[i].TheProduct.Model == "#*Not_Article*#")
                                                {
                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                    sanaddetaildata.Col_Code = Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.Col_Code;    //خدمات
                                                    sanaddetaildata.Moien_Code = Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.Moien_Code;
                                                    if (Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.SarfaslCode.Length == 11)
                                                    {
                                                        sanaddetaildata.Tafzili_Code = Invoice_Data.InvoiceItem[i].TheProduct.thesarfaslForKhadamat.SarfaslCode.Substring(7, 4);
                                                    }
                                                    else
                                                    {
                                                        sanaddetaildata.Tafzili_Code = "";
                                                    }
                                                    sanaddetaildata.Bed = Invoice_Data.InvoiceItem[i].TotalPrice;
                                                    sanaddetaildata.Bes = 0;
                                                    if (Invoice_Data.InvoiceType == 'K')
                                                        sanaddetaildata.CommentLine = " بابت خرید " + Invoice_Data.InvoiceNumber + "  " +
                                                            Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                    else if (Invoice_Data.InvoiceType == 'Y')
                                                        sanaddetaildata.CommentLine = " بابت برگشت از فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                            Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                    sanaddetaildata.TypeLine = "";
                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                            }
                                        }

                                        if (Invoice_Data.TotalCharge > 0)
                                        {
                                            for (int i = 0; i < Invoice_Data.TheInvoiceAdjustment.Count; i++)
                                            {
                                                Telbelor.Model.Data.AdjustmentDATA adjustmentdata = adjustmentda.GetById(Invoice_Data.TheInvoiceAdjustment[i].AdjustmentId);
                                                if (adjustmentdata.AdjustmentTypeId == 1)
                                                {
                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                    Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                    sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                    sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                    sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                    sanaddetaildata.Bed = Invoice_Data.TheInvoiceAdjustment[i].Amount;
                                                    sanaddetaildata.Bes = 0;
                                                    if (Invoice_Data.InvoiceType == 'K')
                                                        sanaddetaildata.CommentLine = " خرید شماره " + Invoice_Data.InvoiceNumber;
                                                    else if (Invoice_Data.InvoiceType == 'Y')
                                                        sanaddetaildata.CommentLine = " برگشت از فروش شماره " + Invoice_Data.InvoiceNumber;
                                                    if (Invoice_Data.TheInvoiceAdjustment[i].CommentLine != "")
                                                    {
                                                        sanaddetaildata.CommentLine = sanaddetaildata.CommentLine +
                                                            " - " + Invoice_Data.TheInvoiceAdjustment[i].CommentLine;
                                                    }
                                                    sanaddetaildata.TypeLine = "E";
                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                            }
                                        }

                                        if (Invoice_Data.SumAvarezSatri > 0)
                                        {
                                            Telbelor.Model.Data.AdjustmentDATA adjustmentdata = adjustmentda.GetById(3);
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            string TempSarfaslCode = softwaresettingda.GetStringByName("AvarezKharidSarfaslCode");
                                            Telbelor.Model.Data.SarfaslDATA sarfasldata;
                                            if (TempSarfaslCode != "")
                                            {
                                                sarfasldata = sarfasl.GetSarfaslByCode(TempSarfaslCode);
                                                if (sarfasldata == null)
                                                {
                                                    sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                }
                                            }
                                            else
                                            {
                                                sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                            }
                                            string TempSarfaslCode2 = softwaresettingda.GetStringByName("AvarezForoshSarfaslCode");
                                            Telbelor.Model.Data.SarfaslDATA sarfasldata2;
                                            if (TempSarfaslCode2 != "")
                                            {
                                                sarfasldata2 = sarfasl.GetSarfaslByCode(TempSarfaslCode2);
                                                if (sarfasldata2 == null)
                                                {
                                                    sarfasldata2 = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                }
                                            }
                                            else
                                            {
                                                sarfasldata2 = sarfasl.GetById(adjustmentdata.SarfaslId);
                                            }
                                            if (Invoice_Data.InvoiceType == 'Y')
                                            {
                                                sanaddetaildata.Col_Code = sarfasldata2.Col_Code;
                                                sanaddetaildata.Moien_Code = sarfasldata2.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = sarfasldata2.Tafzili_Code;
                                            }
                                            else
                                            {
                                                sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                            }
                                            sanaddetaildata.Bed = Invoice_Data.SumAvarezSatri;
                                            sanaddetaildata.Bes = 0;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = " خرید شماره " + Invoice_Data.InvoiceNumber;
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = " برگشت از فروش شماره " + Invoice_Data.InvoiceNumber;
                                            sanaddetaildata.TypeLine = "E";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }

                                        if (Invoice_Data.SumMaliatSatri > 0)
                                        {
                                            Telbelor.Model.Data.AdjustmentDATA adjustmentdata = adjustmentda.GetById(4);
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            string TempSarfaslCode = softwaresettingda.GetStringByName("MaliatKharidSarfaslCode");
                                            Telbelor.Model.Data.SarfaslDATA sarfasldata;
                                            if (TempSarfaslCode != "")
                                            {
                                                sarfasldata = sarfasl.GetSarfaslByCode(TempSarfaslCode);
                                                if (sarfasldata == null)
                                                {
                                                    sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                }
                                            }
                                            else
                                            {
                                                sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                            }
                                            string TempSarfaslCode2 = softwaresettingda.GetStringByName("MaliatForoshSarfaslCode");
                                            Telbelor.Model.Data.SarfaslDATA sarfasldata2;
                                            if (TempSarfaslCode2 != "")
                                            {
                                                sarfasldata2 = sarfasl.GetSarfaslByCode(TempSarfaslCode2);
                                                if (sarfasldata2 == null)
                                                {
                                                    sarfasldata2 = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                }
                                            }
                                            else
                                            {
                                                sarfasldata2 = sarfasl.GetById(adjustmentdata.SarfaslId);
                                            }
                                            if (Invoice_Data.InvoiceType == 'Y')
                                            {
                                                sanaddetaildata.Col_Code = sarfasldata2.Col_Code;
                                                sanaddetaildata.Moien_Code = sarfasldata2.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = sarfasldata2.Tafzili_Code;
                                            }
                                            else
                                            {
                                                sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                            }
                                            sanaddetaildata.Bed = Invoice_Data.SumMaliatSatri;
                                            sanaddetaildata.Bes = 0;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = " خرید شماره " + Invoice_Data.InvoiceNumber;
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = " برگشت از فروش شماره " + Invoice_Data.InvoiceNumber;
                                            sanaddetaildata.TypeLine = "E";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }

                                        // In the purchase voucher, positive rounding is debited to
                                        // the income-setting account, and negative rounding is
                                        // credited to the expense-setting account. This is the
                                        // reverse of the sale side.
                                        if (Invoice_Data.GerdShodeh > 0)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            int TempSarfaslIdForGerdShodeh = softwaresettingda.GetIdByName("DaramadIdForGerdShodeh");
                                            if (TempSarfaslIdForGerdShodeh > 0)
                                            {
                                                try
                                                {
                                                    Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(TempSarfaslIdForGerdShodeh);
                                                    sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                    sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                    sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                    sanaddetaildata.Bed = Invoice_Data.GerdShodeh;
                                                    sanaddetaildata.Bes = 0;

                                                    sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                        "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;

                                                    sanaddetaildata.TypeLine = "E";
                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                                catch (Exception exp)
                                                {
                                                    System.Windows.Forms.MessageBox.Show(exp.Message + "\nسرفصل مربوط به درآمد گرد نمودن فاکتور یافت نشد");
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }

                                            }
                                            else
                                            {
                                                System.Windows.Forms.MessageBox.Show("سرفصل مربوط به درآمد گرد نمودن فاکتور یافت نشد");
                                                int Test2 = 0;
                                                int Test1 = 1 / Test2;
                                            }
                                        }
                                        else if (Invoice_Data.GerdShodeh < 0)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            int TempSarfaslIdForGerdShodeh = softwaresettingda.GetIdByName("HazinehIdForGerdShodeh");
                                            if (TempSarfaslIdForGerdShodeh > 0)
                                            {
                                                try
                                                {
                                                    Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(TempSarfaslIdForGerdShodeh);
                                                    sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                    sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                    sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                    sanaddetaildata.Bed = 0;
                                                    sanaddetaildata.Bes = Math.Abs(Invoice_Data.GerdShodeh);

                                                    sanaddetaildata.CommentLine = "به   " + Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                        "  بابت فاكتور فروش رستوران به شماره  " + Invoice_Data.InvoiceNumber;

                                                    sanaddetaildata.TypeLine = "E";
                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                                catch (Exception exp)
                                                {
                                                    System.Windows.Forms.MessageBox.Show(exp.Message + "\nسرفصل مربوط به هزینه گرد نمودن فاکتور یافت نشد");
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }
                                            }
                                            else
                                            {
                                                System.Windows.Forms.MessageBox.Show("سرفصل مربوط به هزینه گرد نمودن فاکتور یافت نشد");
                                                int Test2 = 0;
                                                int Test1 = 1 / Test2;
                                            }
                                        }

                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                        if (Invoice_Data.theCustomer.Col_Code_Bes != "")
                                        {
                                            sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                            sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                            sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                        }
                                        else
                                        {
                                            sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                            sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                            sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                        }
                                        sanaddetaildata.Bed = 0;
                                        // The supplier is credited the gross amount: subtotal +
                                        // charges + VAT + duty + rounding + row discounts.
                                        sanaddetaildata.Bes = Invoice_Data.SubTotalPrice + Invoice_Data.TotalCharge
                                            + Invoice_Data.SumMaliatSatri +
                                            Invoice_Data.SumAvarezSatri + Invoice_Data.GerdShodeh + Invoice_Data.SumTakhfifSatri;

                                        if (Invoice_Data.InvoiceType == 'K')
                                            sanaddetaildata.CommentLine = "فاكتور خريد  " + Invoice_Data.InvoiceNumber;
                                        else if (Invoice_Data.InvoiceType == 'Y')
                                            sanaddetaildata.CommentLine = "فاكتور برگشت از فروش  " + Invoice_Data.InvoiceNumber;

                                        sanaddetaildata.TypeLine = "F";
                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;

                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                        #region Check
                                        // Payments debit the supplier. This includes external
                                        // cheques (FCheckKharji), which do not exist on the sale
                                        // side. The debit is skipped when the sum is zero.
                                        if (Invoice_Data.TotalDiscount + Invoice_Data.SumTakhfifSatri == 0)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            if (Invoice_Data.theCustomer.Col_Code_Bes != "")
                                            {
                                                sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                                sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                            }
                                            else
                                            {
                                                sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                                sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                            }
                                            sanaddetaildata.Bed = Invoice_Data.FNaghd + Invoice_Data.FCart + Invoice_Data.FCheck + Invoice_Data.FCheckKharji;
                                            sanaddetaildata.Bes = 0;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = "جمع پرداختي بابت خريد  " + Invoice_Data.InvoiceNumber;
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = "جمع پرداختي بابت برگشت از فروش  " + Invoice_Data.InvoiceNumber;
                                            sanaddetaildata.TypeLine = "S";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            if (Invoice_Data.FNaghd + Invoice_Data.FCart + Invoice_Data.FCheck +
                                                Invoice_Data.FCheckKharji > 0)
                                            {
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }
                                        }
                                        else
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                            {
                                                sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                                sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                            }
                                            else
                                            {
                                                sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                                sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                            }
                                            sanaddetaildata.Bed = Invoice_Data.FNaghd + Invoice_Data.FCart + Invoice_Data.FCheck +
                                                Invoice_Data.FCheckKharji + Invoice_Data.TotalDiscount + Invoice_Data.SumTakhfifSatri;
                                            sanaddetaildata.Bes = 0;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = "جمع پرداختي به انضمام كسورات بابت خريد  " + Invoice_Data.InvoiceNumber;
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = "جمع پرداختي به انضمام كسورات بابت برگشت از فروش  " + Invoice_Data.InvoiceNumber;
                                            sanaddetaildata.TypeLine = "S";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            if (Invoice_Data.FNaghd + Invoice_Data.FCart + Invoice_Data.FCheck +
                                                Invoice_Data.FCheckKharji + Invoice_Data.TotalDiscount + Invoice_Data.SumTakhfifSatri > 0)
                                            {
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }

                                            for (int i = 0; i < Invoice_Data.TheInvoiceAdjustment.Count; i++)
                                            {
                                                Telbelor.Model.Data.AdjustmentDATA adjustmentdata = adjustmentda.GetById(Invoice_Data.TheInvoiceAdjustment[i].AdjustmentId);
                                                if (adjustmentdata.AdjustmentTypeId == 2)
                                                {
                                                    sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                    Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(adjustmentdata.SarfaslId);
                                                    // For 'Y', a discount account of 803/0001 is
                                                    // switched to 903/0001. This is the mirror of the
                                                    // sale-side switch.
                                                    if (Invoice_Data.InvoiceType == 'K')
                                                    {
                                                        sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                        sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                        sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                    }
                                                    else if (sarfasldata.Col_Code == "803" && sarfasldata.Moien_Code == "0001")
                                                    {
                                                        sanaddetaildata.Col_Code = "903";
                                                        sanaddetaildata.Moien_Code = "0001";
                                                        sanaddetaildata.Tafzili_Code = "";
                                                    }
                                                    else
                                                    {
                                                        sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                        sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                        sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                    }
                                                    sanaddetaildata.Bed = 0;
                                                    sanaddetaildata.Bes = Invoice_Data.TheInvoiceAdjustment[i].Amount;
                                                    if (Invoice_Data.InvoiceType == 'K')
                                                        sanaddetaildata.CommentLine = " بابت خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                            Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                    else if (Invoice_Data.InvoiceType == 'Y')
                                                        sanaddetaildata.CommentLine = " بابت برگشت از فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                            Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                    if (Invoice_Data.TheInvoiceAdjustment[i].CommentLine != "")
                                                    {
                                                        sanaddetaildata.CommentLine = sanaddetaildata.CommentLine +
                                                            " - " + Invoice_Data.TheInvoiceAdjustment[i].CommentLine;
                                                    }
                                                    sanaddetaildata.TypeLine = "Z";
                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                            }
                                            if (Invoice_Data.SumTakhfifSatri > 0)
                                            {
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                if (Invoice_Data.InvoiceType == 'K')
                                                {
                                                    sanaddetaildata.Col_Code = "803";
                                                    sanaddetaildata.Moien_Code = "0001";
                                                    sanaddetaildata.Tafzili_Code = "";
                                                }
                                                else
                                                {
                                                    sanaddetaildata.Col_Code = "903";
                                                    sanaddetaildata.Moien_Code = "0001";
                                                    sanaddetaildata.Tafzili_Code = "";
                                                }
                                                sanaddetaildata.Bed = 0;
                                                sanaddetaildata.Bes = Invoice_Data.SumTakhfifSatri;
                                                if (Invoice_Data.InvoiceType == 'K')
                                                    sanaddetaildata.CommentLine = "تخفیف سطری  بابت خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                else if (Invoice_Data.InvoiceType == 'Y')
                                                    sanaddetaildata.CommentLine = "تخفیف سطری  بابت برگشت از فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                        Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                                sanaddetaildata.TypeLine = "Z";
                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }
                                        }
                                        #endregion

                                        #region fnaghd
                                        if (Invoice_Data.FNaghd > 0)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            sanaddetaildata.Col_Code = Invoice_Data.theCasch.Col_Code;
                                            sanaddetaildata.Moien_Code = Invoice_Data.theCasch.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = Invoice_Data.theCasch.Tafzili_Code;
                                            sanaddetaildata.Bed = 0;
                                            sanaddetaildata.Bes = Invoice_Data.FNaghd;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = " بابت خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = " بابت برگشت از فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                            sanaddetaildata.TypeLine = "Z";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }
                                        #endregion

                                        #region bon
                                        if (Invoice_Data.Bon > 0)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            sanaddetaildata.Col_Code = Invoice_Data.TheSarfaslForBon.Col_Code;
                                            sanaddetaildata.Moien_Code = Invoice_Data.TheSarfaslForBon.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = Invoice_Data.TheSarfaslForBon.Tafzili_Code;
                                            sanaddetaildata.Bed = 0;
                                            sanaddetaildata.Bes = Invoice_Data.Bon;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = " بابت خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - پرداخت بُن ";
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = " بابت برگشت از فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - پرداخت بُن ";
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                            {
                                                sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                                sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                            }
                                            else
                                            {
                                                sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                                sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                            }
                                            sanaddetaildata.Bed = Invoice_Data.Bon;
                                            sanaddetaildata.Bes = 0;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = " بابت خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - پرداخت بُن ";
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = " بابت برگشت از فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - پرداخت بُن ";
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }
                                        #endregion

                                        #region bonbes
                                        if (Invoice_Data.BonBes > 0)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                            {
                                                sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                                sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                            }
                                            else
                                            {
                                                sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                                sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                                sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                            }
                                            sanaddetaildata.Bed = Invoice_Data.BonBes;
                                            sanaddetaildata.Bes = 0;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = " بابت خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - دریافت بُن ";
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = " بابت برگشت از فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - دریافت بُن ";
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            sanaddetaildata.Col_Code = Invoice_Data.TheSarfaslForBon.Col_Code;
                                            sanaddetaildata.Moien_Code = Invoice_Data.TheSarfaslForBon.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = Invoice_Data.TheSarfaslForBon.Tafzili_Code;
                                            sanaddetaildata.Bed = 0;
                                            sanaddetaildata.Bes = Invoice_Data.BonBes;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = " بابت خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - دریافت بُن ";
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = " بابت برگشت از فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - دریافت بُن ";
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }
                                        #endregion

                                        #region FCart
                                        if (Invoice_Data.FCart > 0)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            sanaddetaildata.Col_Code = Invoice_Data.TheBankAccountForCart.Col_Code;
                                            sanaddetaildata.Moien_Code = Invoice_Data.TheBankAccountForCart.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = Invoice_Data.TheBankAccountForCart.Tafzili_Code;
                                            sanaddetaildata.Bed = 0;
                                            sanaddetaildata.Bes = Invoice_Data.FCart;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = " بابت خريد " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - کارت به کارت";
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = " بابت برگشت از فروش " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName + " - کارت به کارت";
                                            sanaddetaildata.TypeLine = "Z";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }
                                        #endregion

                                        #region FCheck
                                        // Issued cheques are credited to code 402, and external
                                        // cheques passed on are credited to 104, the same code
                                        // that received cheques were debited to on sales.
                                        if (Invoice_Data.FCheck > 0)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            sanaddetaildata.Col_Code = "402";
                                            sanaddetaildata.Moien_Code = "";
                                            sanaddetaildata.Tafzili_Code = "";
                                            sanaddetaildata.Bed = 0;
                                            sanaddetaildata.Bes = Invoice_Data.FCheck;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = "  پرداخت چك بابت خريد  " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = "  پرداخت چك بابت برگشت از فروش  " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                            sanaddetaildata.TypeLine = "Z";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }
                                        #endregion

                                        #region FCheckKharji
                                        if (Invoice_Data.FCheckKharji > 0)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            sanaddetaildata.Col_Code = "104";
                                            sanaddetaildata.Moien_Code = "";
                                            sanaddetaildata.Tafzili_Code = "";
                                            sanaddetaildata.Bed = 0;
                                            sanaddetaildata.Bes = Invoice_Data.FCheckKharji;
                                            if (Invoice_Data.InvoiceType == 'K')
                                                sanaddetaildata.CommentLine = "  پرداخت چك خرجی بابت خريد  " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                            else if (Invoice_Data.InvoiceType == 'Y')
                                                sanaddetaildata.CommentLine = "  پرداخت چك خرجی بابت برگشت از فروش  " + Invoice_Data.InvoiceNumber + "  " +
                                                    Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName;
                                            sanaddetaildata.TypeLine = "Z";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }
                                        #endregion

                                        //پرداخت ها و دریافت های درخواستي فاکتور
                                        customerda = new CustomerDA();
                                        CommissionPorsant = 0;
                                        CommissionPorsantCustomers = "";
                                        CommitionFromWhat = "";
                                        CommissionPorsantPlus = 0;
                                        if (softwaresettingda.GetBoolByName("PriceForVaseteh"))
                                        {
                                            #region first part Calc commission
                                            for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                            {
                                                if (Invoice_Data.InvoiceItem[i].Porsant != 0)
                                                {
                                                    switch (Invoice_Data.InvoiceType)
                                                    {
                                                        case 'K':
                                                            #region گرفتن سند حواله خرید

                                                            CommissionPorsant = CommissionPorsant + Invoice_Data.InvoiceItem[i].Porsant;
                                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                            CustomerData vasetehdata =
                                                                customerda.GetById(Invoice_Data.InvoiceItem[i].VasetehId);
                                                            if (vasetehdata.Col_Code_Bes != "")
                                                            {
                                                                sanaddetaildata.Col_Code = vasetehdata.Col_Code_Bes;
                                                                sanaddetaildata.Moien_Code = vasetehdata.Moien_Code_Bes;
                                                                sanaddetaildata.Tafzili_Code = vasetehdata.Tafzili_Code_Bes;
                                                            }
                                                            else
                                                            {
                                                                sanaddetaildata.Col_Code = vasetehdata.Col_Code_Bed;
                                                                sanaddetaildata.Moien_Code = vasetehdata.Moien_Code_Bed;
                                                                sanaddetaildata.Tafzili_Code = vasetehdata.Tafzili_Code_Bed;
                                                            }
                                                            sanaddetaildata.Bed = 0;
                                                            sanaddetaildata.Bes = Invoice_Data.InvoiceItem[i].Porsant;
                                                            CommissionPorsantCustomers = CommissionPorsantCustomers
                                                                + vasetehdata.FirstName + " " + vasetehdata.LastName + " - ";
                                                            CommitionFromWhat = "خرید";

                                                            sanaddetaildata.CommentLine = " کمیسیون " + CommitionFromWhat +
                                                                " " + Invoice_Data.InvoiceNumber + " - " +
                                                                Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                " _ " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName
                                                                + " _ " + Invoice_Data.InvoiceItem[i].Description;

                                                            sanaddetaildata.TypeLine = "";
                                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                            #endregion
                                                            break;
                                                        case 'Y':

                                                            #region برگشت از فروش

                                                            CommissionPorsant = CommissionPorsant + Invoice_Data.InvoiceItem[i].Porsant;
                                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                            vasetehdata = customerda.GetById(Invoice_Data.InvoiceItem[i].VasetehId);
                                                            if (vasetehdata.Col_Code_Bes != "")
                                                            {
                                                                sanaddetaildata.Col_Code = vasetehdata.Col_Code_Bes;
                                                                sanaddetaildata.Moien_Code = vasetehdata.Moien_Code_Bes;
                                                                sanaddetaildata.Tafzili_Code = vasetehdata.Tafzili_Code_Bes;
                                                            }
                                                            else
                                                            {
                                                                sanaddetaildata.Col_Code = vasetehdata.Col_Code_Bed;
                                                                sanaddetaildata.Moien_Code = vasetehdata.Moien_Code_Bed;
                                                                sanaddetaildata.Tafzili_Code = vasetehdata.Tafzili_Code_Bed;
                                                            }
                                                            sanaddetaildata.Bed = Invoice_Data.InvoiceItem[i].Porsant;
                                                            sanaddetaildata.Bes = 0;
                                                            CommissionPorsantCustomers = CommissionPorsantCustomers
                                                                + vasetehdata.FirstName + " " + vasetehdata.LastName + " - ";
                                                            CommitionFromWhat = "برگشت از فروش";

                                                            sanaddetaildata.CommentLine = CommitionFromWhat +
                                                                " " + Invoice_Data.InvoiceNumber + " - " +
                                                                Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                " _ " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName
                                                                + " _ " + Invoice_Data.InvoiceItem[i].Description;

                                                            sanaddetaildata.TypeLine = "";
                                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                            #endregion
                                                            break;
                                                    }
                                                }
                                            }
                                            #endregion

                                            #region کمیسیون واسطه
                                            if (CommissionPorsant > 0)
                                            {
                                                sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();

                                                int VasetehHazinehSarfaslId = softwaresettingda.GetIdByName("VasetehHazinehSarfaslId");
                                                if (VasetehHazinehSarfaslId == 0)
                                                {
                                                    VasetehHazinehSarfaslId = 35;
                                                }
                                                Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(VasetehHazinehSarfaslId);
                                                if (sarfasldata != null)
                                                {
                                                    sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                    sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                    sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                    if (Invoice_Data.InvoiceType == 'K')
                                                    {
                                                        sanaddetaildata.Bed = CommissionPorsant;
                                                        sanaddetaildata.Bes = 0;
                                                    }
                                                    else if (Invoice_Data.InvoiceType == 'Y')
                                                    {
                                                        sanaddetaildata.Bed = 0;
                                                        sanaddetaildata.Bes = CommissionPorsant;
                                                    }
                                                    sanaddetaildata.CommentLine = CommissionPorsantCustomers +
                                                        " فاکتور " + Invoice_Data.InvoiceNumber;
                                                    sanaddetaildata.TypeLine = "";
                                                    sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                    Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                }
                                                else
                                                {
                                                    System.Windows.Forms.MessageBox.Show("سرفصل مربوط به کمیسیون واسطه یافت نشد");
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }

                                            }
                                            #endregion
                                        }

                                        #region کمیسیون واسطه های فاکتور
                                        if (softwaresettingda.GetBoolByName("PriceForVaseteh"))
                                        {
                                            for (int i = 0; i < Invoice_Data.TheInvoiceVaseteh.Count; i++)
                                            {
                                                if (Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant != 0)
                                                {
                                                    CommitionFromWhat = "";
                                                    switch (Invoice_Data.InvoiceType)
                                                    {
                                                        case 'K':
                                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                            customerda = new CustomerDA();
                                                            CustomerData invoicevasetehdata =
                                                                customerda.GetById(Invoice_Data.TheInvoiceVaseteh[i].VasetehId);
                                                            if (invoicevasetehdata.Col_Code_Bes != "")
                                                            {
                                                                sanaddetaildata.Col_Code = invoicevasetehdata.Col_Code_Bes;
                                                                sanaddetaildata.Moien_Code = invoicevasetehdata.Moien_Code_Bes;
                                                                sanaddetaildata.Tafzili_Code = invoicevasetehdata.Tafzili_Code_Bes;
                                                            }
                                                            else
                                                            {
                                                                sanaddetaildata.Col_Code = invoicevasetehdata.Col_Code_Bed;
                                                                sanaddetaildata.Moien_Code = invoicevasetehdata.Moien_Code_Bed;
                                                                sanaddetaildata.Tafzili_Code = invoicevasetehdata.Tafzili_Code_Bed;
                                                            }
                                                            sanaddetaildata.Bed = 0;
                                                            sanaddetaildata.Bes = Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant;
                                                            CommitionFromWhat = "خرید";
                                                            sanaddetaildata.CommentLine = " کمیسیون " + CommitionFromWhat +
                                                                " " + Invoice_Data.InvoiceNumber + " - " +
                                                                Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                "  " + Invoice_Data.TheInvoiceVaseteh[i].CommentLinePlus;
                                                            sanaddetaildata.TypeLine = "";
                                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                            int VasetehSarfaslId = softwaresettingda.GetIdByName("VasetehHazinehSarfaslId");
                                                            if (VasetehSarfaslId == 0)
                                                            {
                                                                VasetehSarfaslId = 35;
                                                            }
                                                            Telbelor.Model.Data.SarfaslDATA vasetehsarfasldata = sarfasl.GetById(VasetehSarfaslId);
                                                            if (vasetehsarfasldata != null)
                                                            {
                                                                sanaddetaildata.Col_Code = vasetehsarfasldata.Col_Code;
                                                                sanaddetaildata.Moien_Code = vasetehsarfasldata.Moien_Code;
                                                                sanaddetaildata.Tafzili_Code = vasetehsarfasldata.Tafzili_Code;
                                                                sanaddetaildata.Bed = Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant;
                                                                sanaddetaildata.Bes = 0;
                                                                sanaddetaildata.CommentLine = invoicevasetehdata.FirstName + " " + invoicevasetehdata.LastName +
                                                                    " فاکتور " + Invoice_Data.InvoiceNumber + "  " + Invoice_Data.TheInvoiceVaseteh[i].CommentLinePlus;
                                                                sanaddetaildata.TypeLine = "";
                                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                            }
                                                            else
                                                            {
                                                                System.Windows.Forms.MessageBox.Show("سرفصل مربوط به کمیسیون واسطه یافت نشد");
                                                                int Test2 = 0;
                                                                int Test1 = 1 / Test2;
                                                            }
                                                            break;
                                                        case 'Y':
                                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                            customerda = new CustomerDA();
                                                            invoicevasetehdata = customerda.GetById(Invoice_Data.TheInvoiceVaseteh[i].VasetehId);
                                                            if (invoicevasetehdata.Col_Code_Bes != "")
                                                            {
                                                                sanaddetaildata.Col_Code = invoicevasetehdata.Col_Code_Bes;
                                                                sanaddetaildata.Moien_Code = invoicevasetehdata.Moien_Code_Bes;
                                                                sanaddetaildata.Tafzili_Code = invoicevasetehdata.Tafzili_Code_Bes;
                                                            }
                                                            else
                                                            {
                                                                sanaddetaildata.Col_Code = invoicevasetehdata.Col_Code_Bed;
                                                                sanaddetaildata.Moien_Code = invoicevasetehdata.Moien_Code_Bed;
                                                                sanaddetaildata.Tafzili_Code = invoicevasetehdata.Tafzili_Code_Bed;
                                                            }
                                                            sanaddetaildata.Bed = Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant;
                                                            sanaddetaildata.Bes = 0;
                                                            CommitionFromWhat = "برگشت از فروش";
                                                            sanaddetaildata.CommentLine = CommitionFromWhat +
                                                                " " + Invoice_Data.InvoiceNumber + " - " +
                                                                Invoice_Data.theCustomer.FirstName + "  " + Invoice_Data.theCustomer.LastName +
                                                                "  " + Invoice_Data.TheInvoiceVaseteh[i].CommentLinePlus;
                                                            sanaddetaildata.TypeLine = "";
                                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                            VasetehSarfaslId = softwaresettingda.GetIdByName("VasetehHazinehSarfaslId");
                                                            if (VasetehSarfaslId == 0)
                                                            {
                                                                VasetehSarfaslId = 35;
                                                            }
                                                            vasetehsarfasldata = sarfasl.GetById(VasetehSarfaslId);
                                                            if (vasetehsarfasldata != null)
                                                            {
                                                                sanaddetaildata.Col_Code = vasetehsarfasldata.Col_Code;
                                                                sanaddetaildata.Moien_Code = vasetehsarfasldata.Moien_Code;
                                                                sanaddetaildata.Tafzili_Code = vasetehsarfasldata.Tafzili_Code;
                                                                sanaddetaildata.Bed = 0;
                                                                sanaddetaildata.Bes = Invoice_Data.TheInvoiceVaseteh[i].Value_Porsant;
                                                                sanaddetaildata.CommentLine = invoicevasetehdata.FirstName + " " + invoicevasetehdata.LastName +
                                                                    " فاکتور " + Invoice_Data.InvoiceNumber + "  " + Invoice_Data.TheInvoiceVaseteh[i].CommentLinePlus;
                                                                sanaddetaildata.TypeLine = "";
                                                                sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                            }
                                                            else
                                                            {
                                                                System.Windows.Forms.MessageBox.Show("سرفصل مربوط به کمیسیون واسطه یافت نشد");
                                                                int Test2 = 0;
                                                                int Test1 = 1 / Test2;
                                                            }
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                        #endregion

                                        #region End Semat Chap
                                        SumDebod = 0; SumBestan = 0;
                                        for (int i = 0; i < Invoice_Data.theSanad.SanadDetails.Count; i++)
                                        {
                                            SumDebod = SumDebod + Invoice_Data.theSanad.SanadDetails[i].Bed;
                                            SumBestan = SumBestan + Invoice_Data.theSanad.SanadDetails[i].Bes;
                                        }
                                        if (SumDebod > SumBestan)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            Telbelor.Model.Data.SarfaslDATA SarfaslForCheck = sarfasl.GetById(40);
                                            sanaddetaildata.Col_Code = SarfaslForCheck.Col_Code;
                                            sanaddetaildata.Moien_Code = SarfaslForCheck.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = SarfaslForCheck.Tafzili_Code;
                                            sanaddetaildata.Bed = 0;
                                            sanaddetaildata.Bes = SumDebod - SumBestan;
                                            sanaddetaildata.CommentLine = SarfaslForCheck.SarfaslName;
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }
                                        else if (SumDebod < SumBestan)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            Telbelor.Model.Data.SarfaslDATA SarfaslForCheck = sarfasl.GetById(40);
                                            sanaddetaildata.Col_Code = SarfaslForCheck.Col_Code;
                                            sanaddetaildata.Moien_Code = SarfaslForCheck.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = SarfaslForCheck.Tafzili_Code;
                                            sanaddetaildata.Bed = SumBestan - SumDebod;
                                            sanaddetaildata.Bes = 0;
                                            sanaddetaildata.CommentLine = SarfaslForCheck.SarfaslName;
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }
                                        SumDebod = 0; SumBestan = 0;
                                        for (int i = 0; i < Invoice_Data.theSanad.SanadDetails.Count; i++)
                                        {
                                            SumDebod = SumDebod + Invoice_Data.theSanad.SanadDetails[i].Bed;
                                            SumBestan = SumBestan + Invoice_Data.theSanad.SanadDetails[i].Bes;
                                        }
                                        if (SumBestan != SumDebod)
                                        {
                                            MsgBox.ShowMessage(0, "سند تراز نمی شود", "اشکال در ثبت سند", "تائید", "", "",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            int Test2 = 0;
                                            int Test1 = 1 / Test2;
                                        }
                                        #endregion

                                        #region Begin Subserver

                                        // The purchase-side head-office settlement applies to 'K'
                                        // only, and it debits the supplier and credits the
                                        // head-office customer.
                                        if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("SubServer") >= 0
                                            && Invoice_Data.InvoiceType == 'K'
                                            )
                                        {
                                            //ایجاد سند معادل در مرکز

                                            if (_IsTasviyehInMarkaz)
                                            {
                                                if (Invoice_Data.theCustomer.Col_Code_BesInMarkaz == "")
                                                {
                                                    MsgBox.ShowMessageFarsi
                                                        (0, "کاربر گرامی : \n\nکد حسابداری معادل در مرکز طرف حساب فاکتور تعریف نشده است \n  می توانید از مسیر طرف حساب / سایر / تعریف کد حسابداری معادل در مرکز \nعملیات تعریف کد معادل را انجام دهید ", " ",
                                                        "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }

                                                bool HasCustomerOfMarkaz= softwaresettingda.GetBoolByName("HasCustomerOfMarkaz");
                                                int CustomerIdOfMarkaz= softwaresettingda.GetIdByName("CustomerIdOfMarkaz");
                                                if (!HasCustomerOfMarkaz || CustomerIdOfMarkaz == 0)
                                                {
                                                    MsgBox.ShowMessageFarsi
                                                       (0, "کاربر گرامی : \n\nنام طرف حساب مرکز تعریف نشده است \n  می توانید از مسیر تنظیمات / تنظیمات عمومی / انتخاب طرف حساب مرکز \nعملیات تعریف طرف حساب مرکز را انجام دهید ", " ",
                                                       "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }

                                                CustomerData CustomerMarkazData = customerda.GetById(CustomerIdOfMarkaz);
                                                if (CustomerMarkazData != null)
                                                {
                                                    if (Invoice_Data.FNesieh > 0)
                                                    {
                                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                        if (Invoice_Data.theCustomer.Col_Code_Bed != "")
                                                        {
                                                            sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                                                            sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                                                            sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                                                        }
                                                        else
                                                        {
                                                            sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                                                            sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                                                            sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                                                        }
                                                        sanaddetaildata.Bed = Invoice_Data.FNesieh;
                                                        sanaddetaildata.Bes = 0;

                                                        sanaddetaildata.CommentLine = "تسویه حساب با مرکز - بابت فاکتور خرید شماره " + Invoice_Data.InvoiceNumber;

                                                        sanaddetaildata.TypeLine = "";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);


                                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                                        if (CustomerMarkazData.Col_Code_Bes != "")
                                                        {
                                                            sanaddetaildata.Col_Code = CustomerMarkazData.Col_Code_Bes;
                                                            sanaddetaildata.Moien_Code = CustomerMarkazData.Moien_Code_Bes;
                                                            sanaddetaildata.Tafzili_Code = CustomerMarkazData.Tafzili_Code_Bes;
                                                        }
                                                        else
                                                        {
                                                            sanaddetaildata.Col_Code = CustomerMarkazData.Col_Code_Bed;
                                                            sanaddetaildata.Moien_Code = CustomerMarkazData.Moien_Code_Bed;
                                                            sanaddetaildata.Tafzili_Code = CustomerMarkazData.Tafzili_Code_Bed;
                                                        }
                                                        sanaddetaildata.Bed = 0;
                                                        sanaddetaildata.Bes = Invoice_Data.FNesieh;
                                                        sanaddetaildata.CommentLine = "تسویه حساب با مرکز - بابت فاکتور خرید شماره " + Invoice_Data.InvoiceNumber;
                                                        sanaddetaildata.TypeLine = "";
                                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                                    }
                                                    else
                                                    {
                                                        System.Windows.Forms.MessageBox.Show("بعلت اینکه مبلغ نسیه صفر میباشد لذا در مرکز سندی ثبت نمیگردد");
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show("خطای ساختاری طرف حساب مرکز !");
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }
                                            }
                                        }
                                        #endregion

                                        //ثبت سند
                                        if (Invoice_Data.TheInvoiceVaseteh.Count > 0)
                                        {
                                            Invoice_Data.theSanad.VasetehId = Invoice_Data.TheInvoiceVaseteh[0].VasetehId;
                                        }
                                        TempExpCenterId = sanda.Insert(Invoice_Data.theSanad, mycommand);
                                        if (TempExpCenterId > 0)
                                        {
                                            Invoice_Data.SanadId = TempExpCenterId;
                                            Telbelor.DA.SanadIndexDA sanadindexda = new Telbelor.DA.SanadIndexDA();
                                            Telbelor.Model.Data.SanadIndexDATA sanadindexdata = new Telbelor.Model.Data.SanadIndexDATA();
                                            // The single index row is written only when there are
                                            // neither issued nor external cheques.
                                            if (Invoice_Data.theFCheck.Count == 0 && Invoice_Data.theFCheckKharji.Count == 0)
                                            {
                                                sanadindexdata.CheckId = 0;
                                                sanadindexdata.InvoiceId = InsertedInvoiceId;
                                                sanadindexdata.SanadId = TempExpCenterId;
                                                sanadindexda.Insert(sanadindexdata, mycommand);
                                            }
                                            else
                                            {
                                                Telbelor.DA.CheckDA checkda = new Telbelor.DA.CheckDA();
                                                for (int i = 0; i < Invoice_Data.theFCheck.Count; i++)
                                                {
                                                    Invoice_Data.theFCheck[i].PardakhtSanadId = TempExpCenterId;
                                                    // Issued cheques use source customer 1. The invoice
                                                    // customer is the destination.
                                                    Invoice_Data.theFCheck[i].CustomerSourceId = 1;
                                                    Invoice_Data.theFCheck[i].CustomerDestId = Invoice_Data.CustomerId;
                                                    int TempCheckId = checkda.InsertCheck(Invoice_Data.theFCheck[i], mycommand);
                                                    sanadindexdata = new Telbelor.Model.Data.SanadIndexDATA();
                                                    sanadindexdata.CheckId = TempCheckId;
                                                    sanadindexdata.InvoiceId = InsertedInvoiceId;
                                                    sanadindexdata.SanadId = TempExpCenterId;
                                                    sanadindexda.Insert(sanadindexdata, mycommand);

                                                    //تسویه چک های صادره از حساب به شماره سند پرداخت و به ایکد طرف حساب فاکتور
                                                    checknumbersda.UpdateSanadId(Invoice_Data.theFCheck[i].AccountIdSource,
                                                       Invoice_Data.theFCheck[i].CheckNumber, TempExpCenterId, mycommand);
                                                }
                                                for (int i = 0; i < Invoice_Data.theFCheckKharji.Count; i++)
                                                {
                                                    Invoice_Data.theFCheckKharji[i].KharjSanadId = TempExpCenterId;
                                                    Invoice_Data.theFCheckKharji[i].KharjiDate = Invoice_Data.InvoiceDate;
                                                    Invoice_Data.theFCheckKharji[i].CustomerDestId = Invoice_Data.CustomerId;
                                                    // External cheques already exist. They are updated
                                                    // to show they were passed to this customer, not
                                                    // inserted again.
                                                    checkda.UpdateCheckKharjiToCustomer(Invoice_Data.theFCheckKharji[i], mycommand);

                                                    sanadindexdata = new Telbelor.Model.Data.SanadIndexDATA();
                                                    sanadindexdata.CheckId = Invoice_Data.theFCheckKharji[i].CheckId;
                                                    sanadindexdata.InvoiceId = InsertedInvoiceId;
                                                    sanadindexdata.SanadId = TempExpCenterId;
                                                    sanadindexda.Insert(sanadindexdata, mycommand);
                                                }
                                            }

                                            //بروزرسانی فاکتور با سند حسابداری
                                            int TmpSanadNumber1 = Invoice_Data.theSanad.SanadNumber1;
                                            string MystrSanadNumber = TmpSanadNumber1.ToString();
                                            if (Invoice_Data.theSanad.SanadNumber2 > 0)
                                            {
                                                MystrSanadNumber = MystrSanadNumber + "/" + Invoice_Data.theSanad.SanadNumber2.ToString();
                                            }

                                            Update(InsertedInvoiceId, TempExpCenterId, MystrSanadNumber, mycommand);

                                            //begin subserver
                                            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("SubServer") >= 0
                                                && Invoice_Data.InvoiceType == 'K' && _IsTasviyehInMarkaz
                                                )
                                            {
                                                //ایجاد سند معادل در مرکز

                                                if (Invoice_Data.theCustomer.Col_Code_BesInMarkaz == "")
                                                {
                                                    MsgBox.ShowMessageFarsi
                                                        (0, "کاربر گرامی : \n\nکد حسابداری معادل در مرکز طرف حساب فاکتور تعریف نشده است \n  می توانید از مسیر طرف حساب / سایر / تعریف کد حسابداری معادل در مرکز \nعملیات تعریف کد معادل را انجام دهید ", " ",
                                                        "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }

                                                bool HasCustomerOfMarkaz = softwaresettingda.GetBoolByName("HasCustomerOfMarkaz");
                                                int CustomerIdOfMarkaz = softwaresettingda.GetIdByName("CustomerIdOfMarkaz");
                                                if (!HasCustomerOfMarkaz || CustomerIdOfMarkaz == 0)
                                                {
                                                    MsgBox.ShowMessageFarsi
                                                       (0, "کاربر گرامی : \n\nنام طرف حساب مرکز تعریف نشده است \n  می توانید از مسیر تنظیمات / تنظیمات عمومی / انتخاب طرف حساب مرکز \nعملیات تعریف طرف حساب مرکز را انجام دهید ", " ",
                                                       "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                                    int Test2 = 0;
                                                    int Test1 = 1 / Test2;
                                                }

                                                if (Invoice_Data.FNesieh > 0)
                                                {
                                                    Telbelor.DA.SanadFromBanchDA sanadfrombanchda = new Telbelor.DA.SanadFromBanchDA();
                                                    Telbelor.Model.Data.SanadFromBanchDATA sanadfrombanchdata = new Telbelor.Model.Data.SanadFromBanchDATA();
                                                    sanadfrombanchdata.InvoiceId = Invoice_Data.InvoiceId;
                                                    sanadfrombanchdata.SanadDate = Invoice_Data.InvoiceDate;
                                                    sanadfrombanchdata.SanadTime = Invoice_Data.TimeUser;
                                                    sanadfrombanchdata.BranchSerial = Telbelor.WinUI.Forms.SplashForm._Serial;
                                                    sanadfrombanchdata.Comment = "تسویه فاکتور خرید از شعبه  " + Telbelor.WinUI.Forms.SplashForm._Serial
                                                        + " و نام " + softwaresettingda.GetStringByName("MyName");
                                                    sanadfrombanchdata.Flag = "I";
                                                    Telbelor.Model.Data.SanadDetailFromBanchDATA sanaddetailfrombanchdata =
                                                        new Telbelor.Model.Data.SanadDetailFromBanchDATA();

                                                    sanaddetailfrombanchdata.Col_Code = Invoice_Data.theCustomer.Col_Code_BesInMarkaz;
                                                    sanaddetailfrombanchdata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_BesInMarkaz;
                                                    sanaddetailfrombanchdata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_BesInMarkaz;

                                                    sanaddetailfrombanchdata.Bed = 0;
                                                    sanaddetailfrombanchdata.Bes = Invoice_Data.FNesieh;
                                                    sanaddetailfrombanchdata.CommentLine = "تسویه حساب با مرکز - بابت فاکتور خرید شماره "
                                                         + Invoice_Data.InvoiceNumber + " - به نام : " + Invoice_Data.theCustomer.FullName
                                                         + " -  ارسالی از شعبه با سریال " +
                                                        Telbelor.WinUI.Forms.SplashForm._Serial + " و نام " + softwaresettingda.GetStringByName("MyName");
                                                    sanaddetailfrombanchdata.TypeLine = "I";

                                                    sanadfrombanchdata.TheSanadDetailFromBanch.Add(sanaddetailfrombanchdata);

                                                    int Result = sanadfrombanchda.Insert(sanadfrombanchdata, mycommand);
                                                    if (Result == 0)
                                                    {
                                                        MsgBox.ShowMessage(0, " ", "اشکال در ثبت سند مرکز", "تائید", "", "",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                        int Test2 = 0;
                                                        int Test1 = 1 / Test2;
                                                    }
                                                }
                                            }
                                            //end subserver
                                        }
                                        else
                                        {
                                            MsgBox.ShowMessage(0, " ", "اشکال در ثبت سند", "تائید", "", "",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            int Test2 = 0;
                                            int Test1 = 1 / Test2;
                                        }
                                        #endregion
                                        break;
                                    case 'Z':
                                        //ضایعات
                                        TempExpCenterId = 0;
                                        sanda = new Telbelor.DA.SanadDA();
                                        Invoice_Data.theSanad.SanadDate = Invoice_Data.InvoiceDate;
                                        Invoice_Data.theSanad.SanadNumber1 = sanda.RetMaxSanadNumber1(Invoice_Data.theSanad.SanadDate);
                                        Invoice_Data.theSanad.SanadNumber2 = sanda.RetMaxSanadNumber2(Invoice_Data.theSanad.SanadNumber1);

                                        Invoice_Data.theSanad.SaveFromAuto = false;
                                        Invoice_Data.theSanad.SaveFromInvoice = true;
                                        Invoice_Data.theSanad.UserId = Invoice_Data.UserId;
                                        Invoice_Data.theSanad.StatusId = Invoice_Data.StatusId;
                                        Invoice_Data.theSanad.End_Save = false;

                                        // Waste and consumption ask for a voucher comment in a
                                        // modal dialog while the transaction is open. Cancelling
                                        // the dialog leaves the comment empty.
                                        Telbelor.WinUI.Forms.InvoiceZayeatSanadCommentForm sanadinvoicecommentform = new Telbelor.WinUI.Forms.InvoiceZayeatSanadCommentForm();
                                        if (sanadinvoicecommentform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            Invoice_Data.theSanad.Comment = sanadinvoicecommentform.mySanadComment;
                                        }
                                        else
                                        {
                                            Invoice_Data.theSanad.Comment = "";
                                        }

                                        Invoice_Data.theSanad.SanadTime = CurrentTimeLong();


                                        for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                        {
                                            UOMData uomdata = uomda.GetById(Invoice_Data.InvoiceItem[i].UOMId);
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            if (Invoice_Data.InvoiceItem[i].SarfaslIdForHazinehZayeat == 0)
                                            {
                                                sanaddetaildata.Col_Code = "601";
                                                sanaddetaildata.Moien_Code = "0006";
                                                sanaddetaildata.Tafzili_Code = "";
                                                // Amounts are rounded up to whole units per row, and
                                                // the total is rounded up as well. For example, rows
                                                // of 10.2 and 10.2 debit 11 + 11 = 22, while the
                                                // total 20.4 credits 21. The balancing account id 40
                                                // then takes the difference of 1.
                                                sanaddetaildata.Bed = decimal.Ceiling(Invoice_Data.InvoiceItem[i].TotalPrice);
                                                sanaddetaildata.Bes = 0;
                                                sanaddetaildata.CommentLine = "ضايعات كالا  شماره " + Invoice_Data.InvoiceNumber
                                                    + "  کالای " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName
                                                    + " - به تعداد یا مقدار " + commonda.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString())
                                                    + " " + uomdata.UOMName;
                                                sanaddetaildata.TypeLine = "";
                                            }
                                            else
                                            {
                                                Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById
                                                    (Invoice_Data.InvoiceItem[i].SarfaslIdForHazinehZayeat);
                                                sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                sanaddetaildata.Bed = decimal.Ceiling(Invoice_Data.InvoiceItem[i].TotalPrice);
                                                sanaddetaildata.Bes = 0;
                                                sanaddetaildata.CommentLine = "ضايعات كالا  شماره " + Invoice_Data.InvoiceNumber
                                                    + "  کالای " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName
                                                    + " - به تعداد یا مقدار " + commonda.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + " " + uomdata.UOMName;
                                                sanaddetaildata.TypeLine = "";
                                            }
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }

                                        //ايجاد مقابل
                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                        sanaddetaildata.Col_Code = "802";
                                        sanaddetaildata.Moien_Code = "0001";
                                        sanaddetaildata.Tafzili_Code = "";
                                        int TempSarfaslIdForZayeatBes = softwaresettingda.GetIdByName("SarfaslIdForZayeatBes");
                                        if (TempSarfaslIdForZayeatBes > 0)
                                        {
                                            Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(TempSarfaslIdForZayeatBes);
                                            if (sarfasldata != null)
                                            {
                                                sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                            }
                                        }
                                        sanaddetaildata.Bed = 0;
                                        sanaddetaildata.Bes = decimal.Ceiling(Invoice_Data.TotalPrice);
                                        string strTempCommentLine = "ضايعات كالا  شماره " + Invoice_Data.InvoiceNumber + " - " + Invoice_Data.Description;
                                        // The comment line is cut to 500 characters.
                                        if (strTempCommentLine.Length > 500)
                                        {
                                            strTempCommentLine = strTempCommentLine.Substring(0, 500);
                                        }
                                        sanaddetaildata.CommentLine = strTempCommentLine;
                                        sanaddetaildata.TypeLine = "";
                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                        //Begin Check Offset
                                        SumDebod = 0; SumBestan = 0;
                                        for (int i = 0; i < Invoice_Data.theSanad.SanadDetails.Count; i++)
                                        {
                                            SumDebod = SumDebod + Invoice_Data.theSanad.SanadDetails[i].Bed;
                                            SumBestan = SumBestan + Invoice_Data.theSanad.SanadDetails[i].Bes;
                                        }
                                        if (SumDebod > SumBestan)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            Telbelor.Model.Data.SarfaslDATA SarfaslForCheck = sarfasl.GetById(40);
                                            sanaddetaildata.Col_Code = SarfaslForCheck.Col_Code;
                                            sanaddetaildata.Moien_Code = SarfaslForCheck.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = SarfaslForCheck.Tafzili_Code;
                                            sanaddetaildata.Bed = 0;
                                            sanaddetaildata.Bes = SumDebod - SumBestan;
                                            sanaddetaildata.CommentLine = SarfaslForCheck.SarfaslName;
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            // In this branch the balancing line is added only when
                                            // its amount is positive. The difference is always
                                            // positive here, so the check never drops it.
                                            if (sanaddetaildata.Bes > 0)
                                            {
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }
                                        }
                                        else if (SumDebod < SumBestan)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            Telbelor.Model.Data.SarfaslDATA SarfaslForCheck = sarfasl.GetById(40);
                                            sanaddetaildata.Col_Code = SarfaslForCheck.Col_Code;
                                            sanaddetaildata.Moien_Code = SarfaslForCheck.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = SarfaslForCheck.Tafzili_Code;
                                            sanaddetaildata.Bed = SumBestan - SumDebod;
                                            sanaddetaildata.Bes = 0;
                                            sanaddetaildata.CommentLine = SarfaslForCheck.SarfaslName;
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            if (sanaddetaildata.Bed > 0)
                                            {
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }
                                        }
                                        SumDebod = 0; SumBestan = 0;
                                        for (int i = 0; i < Invoice_Data.theSanad.SanadDetails.Count; i++)
                                        {
                                            SumDebod = SumDebod + Invoice_Data.theSanad.SanadDetails[i].Bed;
                                            SumBestan = SumBestan + Invoice_Data.theSanad.SanadDetails[i].Bes;
                                        }
                                        if (SumBestan != SumDebod)
                                        {
                                            MsgBox.ShowMessage(0, "سند تراز نمی شود", "اشکال در ثبت سند", "تائید", "", "",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            int Test2 = 0;
                                            int Test1 = 1 / Test2;
                                        }

                                        //ثبت سند
                                        if (Invoice_Data.TheInvoiceVaseteh.Count > 0)
                                        {
                                            Invoice_Data.theSanad.VasetehId = Invoice_Data.TheInvoiceVaseteh[0].VasetehId;
                                        }
                                        TempExpCenterId = sanda.Insert(Invoice_Data.theSanad, mycommand);
                                        // Unlike the sale and purchase branches, a failed voucher
                                        // insert here does not abort. The invoice is then saved
                                        // without a voucher link.
                                        if (TempExpCenterId > 0)
                                        {
                                            Invoice_Data.SanadId = TempExpCenterId;
                                            Telbelor.DA.SanadIndexDA sanadindexda = new Telbelor.DA.SanadIndexDA();
                                            Telbelor.Model.Data.SanadIndexDATA sanadindexdata = new Telbelor.Model.Data.SanadIndexDATA();
                                            sanadindexdata.CheckId = 0;
                                            sanadindexdata.InvoiceId = InsertedInvoiceId;
                                            sanadindexdata.SanadId = TempExpCenterId;
                                            sanadindexda.Insert(sanadindexdata, mycommand);

                                            //بروزرسانی فاکتور با سند حسابداری
                                            int TmpSanadNumber1 = Invoice_Data.theSanad.SanadNumber1;
                                            string MystrSanadNumber = TmpSanadNumber1.ToString();
                                            if (Invoice_Data.theSanad.SanadNumber2 > 0)
                                            {
                                                MystrSanadNumber = MystrSanadNumber + "/" + Invoice_Data.theSanad.SanadNumber2.ToString();
                                            }

                                            Update(InsertedInvoiceId, TempExpCenterId, MystrSanadNumber, mycommand);
                                        }
                                        break;
                                    case 'Q':
                                        //مصرف
                                        TempExpCenterId = 0;
                                        sanda = new Telbelor.DA.SanadDA();
                                        Invoice_Data.theSanad.SanadDate = Invoice_Data.InvoiceDate;
                                        Invoice_Data.theSanad.SanadNumber1 = sanda.RetMaxSanadNumber1(Invoice_Data.theSanad.SanadDate);
                                        Invoice_Data.theSanad.SanadNumber2 = sanda.RetMaxSanadNumber2(Invoice_Data.theSanad.SanadNumber1);

                                        Invoice_Data.theSanad.SaveFromAuto = false;
                                        Invoice_Data.theSanad.SaveFromInvoice = true;
                                        Invoice_Data.theSanad.UserId = Invoice_Data.UserId;
                                        Invoice_Data.theSanad.StatusId = Invoice_Data.StatusId;
                                        Invoice_Data.theSanad.End_Save = false;

                                        sanadinvoicecommentform = new Telbelor.WinUI.Forms.InvoiceZayeatSanadCommentForm();
                                        if (sanadinvoicecommentform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            Invoice_Data.theSanad.Comment = sanadinvoicecommentform.mySanadComment;
                                        }
                                        else
                                        {
                                            Invoice_Data.theSanad.Comment = "";
                                        }

                                        Invoice_Data.theSanad.SanadTime = CurrentTimeLong();


                                        for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                        {
                                            UOMData uomdata = uomda.GetById(Invoice_Data.InvoiceItem[i].UOMId);
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            if (Invoice_Data.InvoiceItem[i].SarfaslIdForMasrafi == 0)
                                            {
                                                sanaddetaildata.Col_Code = "601";
                                                sanaddetaildata.Moien_Code = "0006";
                                                sanaddetaildata.Tafzili_Code = "";
                                                sanaddetaildata.Bed = decimal.Ceiling(Invoice_Data.InvoiceItem[i].TotalPrice);
                                                sanaddetaildata.Bes = 0;
                                                sanaddetaildata.CommentLine = "مصرف كالا  شماره " + Invoice_Data.InvoiceNumber
                                                    + "  کالای " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName
                                                    + " - به تعداد یا مقدار " + commonda.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString())
                                                    + " " + uomdata.UOMName;
                                                sanaddetaildata.TypeLine = "";
                                            }
                                            else
                                            {
                                                Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById
                                                    (Invoice_Data.InvoiceItem[i].SarfaslIdForMasrafi);
                                                sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                                sanaddetaildata.Bed = decimal.Ceiling(Invoice_Data.InvoiceItem[i].TotalPrice);
                                                sanaddetaildata.Bes = 0;
                                                sanaddetaildata.CommentLine = "مصرف كالا  شماره " + Invoice_Data.InvoiceNumber
                                                    + "  کالای " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName
                                                    + " - به تعداد یا مقدار " + commonda.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + " " + uomdata.UOMName;
                                                sanaddetaildata.TypeLine = "";
                                            }
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                        }

                                        //ايجاد مقابل
                                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                        sanaddetaildata.Col_Code = "802";
                                        sanaddetaildata.Moien_Code = "0001";
                                        sanaddetaildata.Tafzili_Code = "";
                                        int TempSarfaslIdForMasrafiBes = softwaresettingda.GetIdByName("SarfaslIdForMasrafiBes");
                                        if (TempSarfaslIdForMasrafiBes > 0)
                                        {
                                            Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(TempSarfaslIdForMasrafiBes);
                                            if (sarfasldata != null)
                                            {
                                                sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                                                sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                                                sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                                            }
                                        }
                                        sanaddetaildata.Bed = 0;
                                        sanaddetaildata.Bes = decimal.Ceiling(Invoice_Data.TotalPrice);
                                        sanaddetaildata.Bes = decimal.Ceiling(Invoice_Data.TotalPrice);
                                        strTempCommentLine = "مصرف كالا  شماره " + Invoice_Data.InvoiceNumber + " - " + Invoice_Data.Description;
                                        if (strTempCommentLine.Length > 500)
                                        {
                                            strTempCommentLine = strTempCommentLine.Substring(0, 500);
                                        }
                                        sanaddetaildata.CommentLine = strTempCommentLine;
                                        sanaddetaildata.TypeLine = "";
                                        sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                        Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);

                                        //Begin Check Offset
                                        SumDebod = 0; SumBestan = 0;
                                        for (int i = 0; i < Invoice_Data.theSanad.SanadDetails.Count; i++)
                                        {
                                            SumDebod = SumDebod + Invoice_Data.theSanad.SanadDetails[i].Bed;
                                            SumBestan = SumBestan + Invoice_Data.theSanad.SanadDetails[i].Bes;
                                        }
                                        if (SumDebod > SumBestan)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            Telbelor.Model.Data.SarfaslDATA SarfaslForCheck = sarfasl.GetById(40);
                                            sanaddetaildata.Col_Code = SarfaslForCheck.Col_Code;
                                            sanaddetaildata.Moien_Code = SarfaslForCheck.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = SarfaslForCheck.Tafzili_Code;
                                            sanaddetaildata.Bed = 0;
                                            sanaddetaildata.Bes = SumDebod - SumBestan;
                                            sanaddetaildata.CommentLine = SarfaslForCheck.SarfaslName;
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            if (sanaddetaildata.Bes > 0)
                                            {
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }
                                        }
                                        else if (SumDebod < SumBestan)
                                        {
                                            sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                                            Telbelor.Model.Data.SarfaslDATA SarfaslForCheck = sarfasl.GetById(40);
                                            sanaddetaildata.Col_Code = SarfaslForCheck.Col_Code;
                                            sanaddetaildata.Moien_Code = SarfaslForCheck.Moien_Code;
                                            sanaddetaildata.Tafzili_Code = SarfaslForCheck.Tafzili_Code;
                                            sanaddetaildata.Bed = SumBestan - SumDebod;
                                            sanaddetaildata.Bes = 0;
                                            sanaddetaildata.CommentLine = SarfaslForCheck.SarfaslName;
                                            sanaddetaildata.TypeLine = "";
                                            sanaddetaildata.ExpenseCenterId = Invoice_Data.ExpenseCenterId;
                                            if (sanaddetaildata.Bed > 0)
                                            {
                                                Invoice_Data.theSanad.SanadDetails.Add(sanaddetaildata);
                                            }
                                        }
                                        SumDebod = 0; SumBestan = 0;
                                        for (int i = 0; i < Invoice_Data.theSanad.SanadDetails.Count; i++)
                                        {
                                            SumDebod = SumDebod + Invoice_Data.theSanad.SanadDetails[i].Bed;
                                            SumBestan = SumBestan + Invoice_Data.theSanad.SanadDetails[i].Bes;
                                        }
                                        if (SumBestan != SumDebod)
                                        {
                                            MsgBox.ShowMessage(0, "سند تراز نمی شود", "اشکال در ثبت سند", "تائید", "", "",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            int Test2 = 0;
                                            int Test1 = 1 / Test2;
                                        }

                                        //ثبت سند
                                        if (Invoice_Data.TheInvoiceVaseteh.Count > 0)
                                        {
                                            Invoice_Data.theSanad.VasetehId = Invoice_Data.TheInvoiceVaseteh[0].VasetehId;
                                        }
                                        TempExpCenterId = sanda.Insert(Invoice_Data.theSanad, mycommand);
                                        if (TempExpCenterId > 0)
                                        {
                                            Invoice_Data.SanadId = TempExpCenterId;
                                            Telbelor.DA.SanadIndexDA sanadindexda = new Telbelor.DA.SanadIndexDA();
                                            Telbelor.Model.Data.SanadIndexDATA sanadindexdata = new Telbelor.Model.Data.SanadIndexDATA();
                                            sanadindexdata.CheckId = 0;
                                            sanadindexdata.InvoiceId = InsertedInvoiceId;
                                            sanadindexdata.SanadId = TempExpCenterId;
                                            sanadindexda.Insert(sanadindexdata, mycommand);

                                            //بروزرسانی فاکتور با سند حسابداری
                                            int TmpSanadNumber1 = Invoice_Data.theSanad.SanadNumber1;
                                            string MystrSanadNumber = TmpSanadNumber1.ToString();
                                            if (Invoice_Data.theSanad.SanadNumber2 > 0)
                                            {
                                                MystrSanadNumber = MystrSanadNumber + "/" + Invoice_Data.theSanad.SanadNumber2.ToString();
                                            }

                                            Update(InsertedInvoiceId, TempExpCenterId, MystrSanadNumber, mycommand);
                                        }
                                        break;
                                }
                                // Merged quick-sale tickets are cleared only for invoices that
                                // arrived as 'S', 'D' or 'W'. Card invoices clear only the tickets
                                // for the same bank account.
                                if (mytempInvoiceType == 'S' || mytempInvoiceType == 'D' || mytempInvoiceType == 'W')
                                {
                                    Telbelor.DA.SpeedInvoiceDA speedinvoiceda = new Telbelor.DA.SpeedInvoiceDA();
                                    Telbelor.DA.SpeedInvoiceAdjustmentDA speedinvoiceadjustmentda = new Telbelor.DA.SpeedInvoiceAdjustmentDA();
                                    Telbelor.DA.SpeedInvoiceVasetehDA speedinvoicevasetehda = new Telbelor.DA.SpeedInvoiceVasetehDA();
                                    Telbelor.DA.OldSpeedInvoiceDA oldspeedinvoiceda = new Telbelor.DA.OldSpeedInvoiceDA();
                                    Telbelor.Model.Data.OldSpeedInvoiceDATA oldspeedinvoicedata = new Telbelor.Model.Data.OldSpeedInvoiceDATA();
                                    Telbelor.DA.SpeedInvoice_GhabzDA speedinvoice_ghabzda = new Telbelor.DA.SpeedInvoice_GhabzDA();
                                    if (Invoice_Data.FCart == 0)
                                    {
                                        System.Collections.Generic.IList<int> TmpArrayList = speedinvoiceda.FindSpeedInvoiceIdForCustIdUserIdWithoutCart(Invoice_Data.CustomerId, Invoice_Data.UserId
                                            , mytempInvoiceType, _MiladiFromDate, mycommand);
                                        // Hotel guests, marked by "CustomerOfHotel" in the
                                        // description, are matched without the user filter, so
                                        // tickets from any user are merged.
                                        if (Invoice_Data.Description.IndexOf("CustomerOfHotel") >= 0)
                                        {
                                            TmpArrayList = speedinvoiceda.FindSpeedInvoiceIdForCustIdUserIdWithoutCart_INHOTEL
                                               (Invoice_Data.CustomerId
                                                , mytempInvoiceType, _MiladiFromDate, mycommand);
                                        }
                                        for (int i = 0; i < TmpArrayList.Count; i++)
                                        {
                                            // Each ticket is copied to the old-ticket table before
                                            // it is deleted, and its receipt list is marked
                                            // confirmed by this user.
                                            oldspeedinvoicedata = speedinvoiceda.ConvertSpeedInvoiceDataToOldSpeedInvioceData(TmpArrayList[i], mycommand);
                                            oldspeedinvoiceda.Insert(oldspeedinvoicedata, mycommand);
                                            speedinvoiceda.Delete(TmpArrayList[i], mycommand);
                                            speedinvoice_ghabzda.UpdateGhabzListForUserIdTaeedSandogh(Invoice_Data.UserId, TmpArrayList[i], mycommand);
                                        }
                                    }
                                    else
                                    {
                                        System.Collections.Generic.IList<int> TmpArrayList = speedinvoiceda.FindSpeedInvoiceIdForCustIdUserIdForCart
                                            (Invoice_Data.CustomerId, Invoice_Data.UserId, Invoice_Data.BankAccountIdForCart
                                            , mytempInvoiceType, _MiladiFromDate, mycommand);
                                        if (Invoice_Data.Description.IndexOf("CustomerOfHotel") >= 0)
                                        {
                                            TmpArrayList = speedinvoiceda.FindSpeedInvoiceIdForCustIdUserIdForCart_INHOTEL
                                               (Invoice_Data.CustomerId, Invoice_Data.BankAccountIdForCart
                                                , mytempInvoiceType, _MiladiFromDate, mycommand);
                                        }
                                        for (int i = 0; i < TmpArrayList.Count; i++)
                                        {
                                            oldspeedinvoicedata = speedinvoiceda.ConvertSpeedInvoiceDataToOldSpeedInvioceData(TmpArrayList[i], mycommand);
                                            oldspeedinvoiceda.Insert(oldspeedinvoicedata, mycommand);
                                            speedinvoiceda.Delete(TmpArrayList[i], mycommand);
                                            speedinvoice_ghabzda.UpdateGhabzListForUserIdTaeedSandogh(Invoice_Data.UserId, TmpArrayList[i], mycommand);
                                        }
                                    }
                                    // The whole quick-sale table is emptied afterwards, not only
                                    // the matched tickets.
                                    speedinvoiceda.TruncateSpeedInvoiceTable(mycommand);

                                    // The static id list shared through SpeedInvoiceDA drives the
                                    // adjustment and broker cleanup. It is emptied only on this
                                    // path, so a rolled-back save leaves it intact.
                                    for (int MyI = 0; MyI < Telbelor.DA.SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Count; MyI++)
                                    {
                                        speedinvoiceadjustmentda.Delete(Telbelor.DA.SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[MyI], mycommand);
                                        speedinvoicevasetehda.Delete(Telbelor.DA.SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[MyI], mycommand);
                                    }
                                    Telbelor.DA.SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Clear();
                                }

                                // Adjustment and broker rows are stored after the voucher, so each
                                // broker row can carry the voucher id. For types without a voucher
                                // that id is 0.
                                for (int i = 0; i < Invoice_Data.TheInvoiceAdjustment.Count; i++)
                                {
                                    Invoice_Data.TheInvoiceAdjustment[i].InvoiceId = InsertedInvoiceId;
                                    invoiceadjustmentda.Insert(Invoice_Data.TheInvoiceAdjustment[i], mycommand);
                                }

                                for (int i = 0; i < Invoice_Data.TheInvoiceVaseteh.Count; i++)
                                {
                                    Invoice_Data.TheInvoiceVaseteh[i].InvoiceId = InsertedInvoiceId;
                                    Invoice_Data.TheInvoiceVaseteh[i].SanadId = TempExpCenterId;
                                    invoicevasetehda.Insert(Invoice_Data.TheInvoiceVaseteh[i], mycommand);
                                }

                                // The invoice number is put directly into the SQL text without
                                // quotes.
                                string tempwhere = " where InvoiceNumber=" + Invoice_Data.InvoiceNumber + " AND InvoiceType='" + Invoice_Data.InvoiceType + "'";
                                System.Collections.Generic.IList<InvoiceDTO> invoicedtos = this.FindDTO(tempwhere, mycommand);

                                // More than one row with this number and type means a duplicate.
                                // Answering "No" aborts and rolls back. Answering "Yes" keeps the
                                // duplicate.
                                if (invoicedtos.Count > 1 && MsgBox.ShowMessage(0, "شماره فاكتور تكراري است . آيا ادامه ميدهيد ؟", "تكرار", "بله", "خیر", "",
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                                {
                                    int Test1 = 0;
                                    int Test2 = 1 / Test1;
                                }

                                // Nothing is written before this commit; every insert and update
                                // above becomes final together here.
                                mysqltransaction.Commit();


                                //اگر نوع فاکتور برگشت باشد و نیاز به چاپ داشته باشد
                                if (Invoice_Data.InvoiceType == 'Z' || Invoice_Data.InvoiceType == 'Q')
                                {
                                    Telbelor.WinUI.Forms.InvoiceResultForm insertinvoice_secondform = new Telbelor.WinUI.Forms.InvoiceResultForm(Invoice_Data);
                                    insertinvoice_secondform.ShowDialog();
                                }

                            }
                            catch (Exception exp2)
                            {
                                // The id is reset so the caller sees 0 for a failed save.
                                InsertedInvoiceId = 0;
                                mysqltransaction.Rollback();


                                MsgBox.ShowMessage(0, exp2.Message, "خطا  ", "تائید", "", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        } //using mysqltransaction
                    }

                    catch (Exception exp)
                    {
                        InsertedInvoiceId = 0;
                        MessageBox.Show(exp.Message);
                    }
                }//using command
            }//using connection
            // The card credit runs only after a successful save, and in its own voucher outside
            // the transaction. A failure here does not undo the invoice. The kit test uses > 0, so
            // "RFID" at position 0 does not count.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("RFID") > 0 && _OldInvoice == null)
            {
                int sanadintroduced = 0;
                if (InsertedInvoiceId > 0 && Invoice_Data.SharjRFID > 0)
                {
                    Telbelor.DA.SanadDA sanadda = new Telbelor.DA.SanadDA();
                    Telbelor.Model.Data.SanadDATA sanaddata = new Telbelor.Model.Data.SanadDATA();
                    sanaddata.StatusId = 1;
                    // The date is converted to Shamsi and back, so that the voucher date matches
                    // the stored calendar format.
                    string TempCurrentPersianDate = commonda.MiladiToShamsi(DateTime.Now);
                    sanaddata.SanadDate = commonda.ShamsiToMiladi(TempCurrentPersianDate);
                    sanaddata.UserId = Telbelor.HomePage.CurrentUser_Data.UserId;
                    sanaddata.theUser = Telbelor.HomePage.CurrentUser_Data;
                    sanaddata.Comment = "تخصیص شارژ به کارت تخفیف " + Invoice_Data.RFID;
                    sanaddata.AtfNumber = 0;
                    sanaddata.SaveFromAuto = false;
                    sanaddata.SaveFromInvoice = false;
                    sanaddata.End_Save = false;
                    sanaddata.SanadTime = commonda.CurrentTimeLong();
                    int sanadNumber1 = 0;
                    int sanadNumber2 = 0;
                    sanadda.Calc_Sanad1_Sanad2_ForNew(sanaddata.SanadDate, ref sanadNumber1, ref sanadNumber2);
                    sanaddata.SanadNumber1 = sanadNumber1;
                    sanaddata.SanadNumber2 = sanadNumber2;
                    sanaddata.SanadDetails.Clear();
                    int sarfaslid = softwaresettingda.GetIdByName("SarfaslIdForHazinehSharjRFID");
                    Telbelor.Model.Data.SarfaslDATA sarfasldata = sarfasl.GetById(sarfaslid);
                    // A missing charge-expense account shows a message. No card record is written
                    // and no text is sent.
                    if (sarfasldata == null)
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی : \n\nسرفصل هزینه شارژ مشتری در تنظیمات نرم افزار قسمت مالی ، مشخص نشده است ", "اشکال در ثبت سند شارژ", "تائید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                    else
                    {
                        Telbelor.Model.Data.SanadDetailDATA sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                        sanaddetaildata.Col_Code = sarfasldata.Col_Code;
                        sanaddetaildata.Moien_Code = sarfasldata.Moien_Code;
                        sanaddetaildata.Tafzili_Code = sarfasldata.Tafzili_Code;
                        sanaddetaildata.CommentLine = "تخصیص شارژ به  " + Invoice_Data.theCustomer.FullName;
                        // The charge is debited to the expense account and credited to the
                        // customer for SharjRFID, which gives a balanced two-line voucher.
                        sanaddetaildata.Bed = Invoice_Data.SharjRFID;
                        sanaddetaildata.Bes = 0;
                        sanaddetaildata.ExpenseCenterId = 0;
                        sanaddata.SanadDetails.Add(sanaddetaildata);

                        sanaddetaildata = new Telbelor.Model.Data.SanadDetailDATA();
                        if (Invoice_Data.theCustomer.Col_Code_Bes != "")
                        {
                            sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bes;
                            sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bes;
                            sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bes;
                        }
                        else
                        {
                            sanaddetaildata.Col_Code = Invoice_Data.theCustomer.Col_Code_Bed;
                            sanaddetaildata.Moien_Code = Invoice_Data.theCustomer.Moien_Code_Bed;
                            sanaddetaildata.Tafzili_Code = Invoice_Data.theCustomer.Tafzili_Code_Bed;
                        }
                        sanaddetaildata.CommentLine = "تخصیص شارژ به کارت تخفیف " + Invoice_Data.RFID + " از طریق تایید صندوق فروش فوری ";
                        if (sanaddetaildata.CommentLine.Length > 500)
                        {
                            sanaddetaildata.CommentLine = sanaddetaildata.CommentLine.Substring(0, 500);
                        }
                        sanaddetaildata.Bed = 0;
                        sanaddetaildata.Bes = Invoice_Data.SharjRFID;
                        sanaddetaildata.ExpenseCenterId = 0;
                        sanaddata.SanadDetails.Add(sanaddetaildata);
                        sanadintroduced = sanadda.Insert(sanaddata);
                    }
                }
                // The card charge record is written only when the voucher insert returned an id.
                if (sanadintroduced > 0)
                {
                    int expireday = softwaresettingda.GetIdByName("ExpireDayAfterSharjDate");
                    int remembersharjdate = softwaresettingda.GetIdByName("RememberSharjRFIDInDay");
                    Telbelor.DA.RFIDSharjDA rfidsharjda = new Telbelor.DA.RFIDSharjDA();
                    Telbelor.Model.Data.RFIDSharjDATA rfidsharjdata = new Telbelor.Model.Data.RFIDSharjDATA();
                    rfidsharjdata.CustomerId = Invoice_Data.CustomerId;
                    rfidsharjdata.RFID = Invoice_Data.RFID;
                    rfidsharjdata.SharjDate = Invoice_Data.InvoiceDate;
                    rfidsharjdata.SharjTime = Invoice_Data.TimeUser;
                    rfidsharjdata.TotalKharid = Invoice_Data.TotalPrice;
                    rfidsharjdata.SharjValue = Invoice_Data.SharjRFID;
                    rfidsharjdata.ExpireDayAfterSharjDate = expireday;
                    rfidsharjdata.Comment = "";
                    rfidsharjdata.SanadId = sanadintroduced;
                    rfidsharjdata.RememberSharjRFIDInDay = remembersharjdate;
                    rfidsharjdata.UserId = Invoice_Data.UserId;
                    rfidsharjda.Insert(rfidsharjdata);
                    //send SMS
                    if (Invoice_Data.theCustomer.OfficeMobile.Trim() != "")
                    {
                        bool sendnewsavesms = softwaresettingda.GetBoolByName("SendSMSAfterSharjRFID");
                        if (sendnewsavesms == true)
                        {
                            string smsText = Invoice_Data.theCustomer.FullName + " ضمن تشکر از خرید شما مبلغ " + commonda.FixedMyNumber(Invoice_Data.SharjRFID.ToString())
                                + " ریال بابت خرید امروز به حسابتان شارژ شد ";
                            // The expiry sentence is added only for a positive number of days.
                            if (expireday > 0)
                            {
                                smsText = smsText + "\nو " + expireday.ToString() + " روز فرصت دارید تا از آن استفاده نمایید ";
                            }
                            smsText = smsText + "\nمورخه : " + commonda.MiladiToShamsi(DateTime.Now);
                            SendSMSToOneCustomerFromSpeed(Invoice_Data.theCustomer, smsText, true);
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی : \n\nشماره موبایل مشتری " + Invoice_Data.theCustomer.FullName + " ثبت نشده است ", "اشکال در ارسال پیامک", "تائید", "", "",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return InsertedInvoiceId;
        }
    }
}
