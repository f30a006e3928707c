/*
 * Saves edits to a linked pair of invoices, a source (Invoice_Data) and a destination
 * (Invoice_DataDest), in one SQL transaction. UpdateHavaleh first reloads both invoices through
 * GetById and compares each MyTimeStamp with the caller's copy. It stops with NetWorkCode 1 on any
 * difference, or -1 when an invoice is missing. It then updates both Invoice rows and reconciles
 * each invoice's serial links by comparing stored and new serials on ProductSerial. It also
 * replaces the item rows, passing stored and new quantities to UpdateExistPlus or
 * UpdateExistMinus. Every helper call inside the transaction receives _MyCMD, so its work runs on
 * the same connection and transaction as the two Invoice updates.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
namespace Telbelor
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// NetWorkCode reports the outcome: 0 when both invoices were written and committed, 1 when
        /// either invoice's stored MyTimeStamp no longer matches the caller's copy, and -1 when an
        /// invoice is missing or any exception occurs. Both arguments must carry the MyTimeStamp
        /// they were loaded with. Both must also carry their full serial and item lists, since
        /// these replace what is stored.
        /// </summary>
        public void UpdateHavaleh(InvoiceData Invoice_Data, InvoiceData Invoice_DataDest, out int NetWorkCode)
        {
            // Starts at success, so the early returns and the catch blocks are the only places
            // that change it.
            NetWorkCode = 0;
            InvoiceData InvoiceData_frompcmodel = new InvoiceData();
            // The stored copy of the source invoice is read here, outside any transaction, and is
            // used only for the timestamp check that follows.
            InvoiceData_frompcmodel = GetById(Invoice_Data.InvoiceId);
            if (InvoiceData_frompcmodel == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the stored timestamp's length and reads the caller's array at the
            // same positions. The caller's MyTimeStamp must therefore be at least as long as the
            // stored one.
            int NUM = InvoiceData_frompcmodel.MyTimeStamp.GetLength(0);
            int C;
            for (C = 0; C < NUM; C++)
            {

                string S1;
                string S2;
                // Elements are compared through ToString, so two positions match when their text
                // forms are equal. For example, stored {0,0,7} against caller {0,0,7} passes,
                // while caller {0,0,6} stops at the third element.
                S1 = Invoice_Data.MyTimeStamp.GetValue(C).ToString();
                S2 = InvoiceData_frompcmodel.MyTimeStamp.GetValue(C).ToString();
                if (S1 != S2)
                {
                    // A mismatch means the stored source invoice differs from the version the
                    // caller loaded. The method returns before opening a connection, so nothing is
                    // written.
                    NetWorkCode = 1;
                    return;
                }
            }

            // The same missing-record and timestamp checks are repeated for the destination
            // invoice. Both invoices must pass before any write happens.
            InvoiceData_frompcmodel = GetById(Invoice_DataDest.InvoiceId);
            if (InvoiceData_frompcmodel == null)
            {
                NetWorkCode = -1;
                return;
            }
            NUM = InvoiceData_frompcmodel.MyTimeStamp.GetLength(0);
            for (C = 0; C < NUM; C++)
            {

                string S1;
                string S2;
                S1 = Invoice_DataDest.MyTimeStamp.GetValue(C).ToString();
                S2 = InvoiceData_frompcmodel.MyTimeStamp.GetValue(C).ToString();
                if (S1 != S2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            InvoiceData InvoiceData_fromD1 = new InvoiceData();
            // This is the stored state of the source invoice before the update. Its serials and
            // items are compared with the caller's new lists and used to reverse the old stock
            // effects.
            InvoiceData_fromD1 = GetById(Invoice_Data.InvoiceId);

            InvoiceData InvoiceData_fromD2 = new InvoiceData();
            // The stored state of the destination invoice plays the same role for Invoice_DataDest
            // in the third and fourth serial loops and in the destination item loop.
            InvoiceData_fromD2 = GetById(Invoice_DataDest.InvoiceId);
            // These helper objects are created once and reused by every loop below.
            ProductDA ProductDA = new ProductDA();
            Telbelor.DA.Product_Serial_InvoiceDA Product_Serial_InvoiceDA = new Telbelor.DA.Product_Serial_InvoiceDA();
            Telbelor.DA.Product_SerialDA Product_SerialDA = new Telbelor.DA.Product_SerialDA();

            // The connection and command are disposed by the using blocks on every path, including
            // the early exits through the catch blocks.
            using (SqlConnection _MyCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _MyCMD = new SqlCommand())
                {
                    _MyCMD.Connection = _MyCon;
                    _MyCMD.CommandType = CommandType.Text;
                    // This statement writes the source invoice's header columns. The destination
                    // row gets the same statement through a second command further down.
                    _MyCMD.CommandText =
                " Update Invoice " +
                " set  InvoiceNumber=@InvoiceNumber " +
                 " ,customerId=@CustomerId" +
                 " ,InvoiceDate=@InvoiceDate" +
                 " ,FNaghd=@FNaghd" +
                 " ,FCart=@FCart" +
                 " ,FCheck=@FCheck" +
                 " ,FNesieh=@FNesieh" +
                 " ,SubTotalPrice=@SubTotalPrice" +
                 " ,TotalDiscount=@TotalDiscount" +
                 " ,TotalCharge=@TotalCharge" +
                 " ,TotalPrice=@TotalPrice" +
                 " ,TotalProduct=@TotalProduct" +
                 " ,Description=@Description" +
                 " ,EndComment=@EndComment" +
                 " ,TimeUser=@TimeUser" +
                " ,TasviehDate=@TasviehDate" +
                " ,HasTasviehDate=@HasTasviehDate" +
                 " ,CaschId=@CaschId" +
                  " ,BankAccountIdForCart=@BankAccountIdForCart" +
                  " ,DeskNumber=@DeskNumber " +
                  " ,Outer_Order=@Outer_Order " +
                   " ,ShiftId=@ShiftId " +
                  " ,RestCustom=@RestCustom " +
                  " ,LocationId=@LocationId " +
                      " where InvoiceId=@InvoiceId";
                    // The parameters are bound from Invoice_Data only. The destination values are
                    // bound separately on _MyCMD2.
                    _MyCMD.Parameters.Clear();
                    _MyCMD.Parameters.AddWithValue("@InvoiceID", Invoice_Data.InvoiceId);
                    _MyCMD.Parameters.AddWithValue("@InvoiceNumber", Invoice_Data.InvoiceNumber);
                    _MyCMD.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId);
                    _MyCMD.Parameters.AddWithValue("@InvoiceDate", Invoice_Data.InvoiceDate);
                    _MyCMD.Parameters.AddWithValue("@FNaghd", Invoice_Data.FNaghd);
                    _MyCMD.Parameters.AddWithValue("@FCart", Invoice_Data.FCart);
                    _MyCMD.Parameters.AddWithValue("@FCheck", Invoice_Data.FCheck);
                    _MyCMD.Parameters.AddWithValue("@FNesieh", Invoice_Data.FNesieh);
                    _MyCMD.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.SubTotalPrice);
                    _MyCMD.Parameters.AddWithValue("@TotalDiscount", Invoice_Data.TotalDiscount);
                    _MyCMD.Parameters.AddWithValue("@TotalCharge", Invoice_Data.TotalCharge);
                    _MyCMD.Parameters.AddWithValue("@TotalPrice", Invoice_Data.TotalPrice);
                    _MyCMD.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);
                    _MyCMD.Parameters.AddWithValue("@Description", Invoice_Data.Description);
                    _MyCMD.Parameters.AddWithValue("@EndComment", Invoice_Data.EndComment);
                    _MyCMD.Parameters.AddWithValue("@TimeUser", Invoice_Data.TimeUser);
                    _MyCMD.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId);
                    _MyCMD.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart);
                    _MyCMD.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
                    _MyCMD.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);
                    _MyCMD.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
                    _MyCMD.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
                    _MyCMD.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId);
                    _MyCMD.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId);
                    _MyCMD.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);

                    try
                    {
                        // Failures in Open or BeginTransaction happen before any transaction
                        // exists. They go to the outer catch, which sets -1 without a rollback.
                        _MyCon.Open();
                        using (SqlTransaction _MyTrans = _MyCon.BeginTransaction())
                        {
                            // From here on, _MyCMD carries the transaction. Each helper below
                            // receives this command instead of opening its own connection.
                            _MyCMD.Transaction = _MyTrans;
                            try
                            {
                                // The source invoice header is written first. If anything later in
                                // the block throws, this update is rolled back together with
                                // everything else.
                                _MyCMD.ExecuteNonQuery();

                                // This loop finds serials linked to the stored source invoice that
                                // no longer appear in the caller's source list. Matching is by
                                // ProductSerial text, not by id. For example, stored {A,B} and new
                                // {B,C} mark A as removed.
                                for (int i = 0; i < InvoiceData_fromD1.TheProduct_SerialList.Count; i++)
                                {
                                    for (int j = 0; j < InvoiceData_fromD1.TheProduct_SerialList[i].Count; j++)
                                    {
                                        // A stays true until a match is found. The two break
                                        // statements leave both inner loops as soon as the serial
                                        // is found in any group.
                                        bool A = true;
                                        for (int k = 0; k < Invoice_Data.TheProduct_SerialList.Count; k++)
                                        {
                                            for (int l = 0; l < Invoice_Data.TheProduct_SerialList[k].Count; l++)
                                            {
                                                if (InvoiceData_fromD1.TheProduct_SerialList[i][j].ProductSerial == Invoice_Data.TheProduct_SerialList[k][l].ProductSerial)
                                                {
                                                    A = false;
                                                    break;
                                                }

                                            }
                                            if (A == false)
                                            {
                                                break;
                                            }

                                        }
                                        if (A == true)
                                        {
                                            Product_Serial_InvoiceDATA product = new Product_Serial_InvoiceDATA();
                                            product.InvoiceId = InvoiceData_fromD1.InvoiceId;
                                            product.Product_SerialId = InvoiceData_fromD1.TheProduct_SerialList[i][j].Product_SerialId;
                                            // Removes the link between this serial and the source
                                            // invoice. Product_SerialId and InvoiceId identify
                                            // which link to remove.
                                            Product_Serial_InvoiceDA.Delete(product, _MyCMD);
                                            // The removed serial is assigned the AnbarId of the
                                            // stored source invoice's first item. This requires
                                            // the stored source invoice to have at least one item.
                                            Product_SerialDA.UpdateForAnbarId(InvoiceData_fromD1.TheProduct_SerialList[i][j].Product_SerialId, InvoiceData_fromD1.InvoiceItem[0].AnbarId, _MyCMD);

                                        }
                                    }


                                }
                                // This is the reverse check: serials in the caller's source list
                                // that were not linked before. In the {A,B} to {B,C} example, only
                                // C passes.
                                for (int i = 0; i < Invoice_Data.TheProduct_SerialList.Count; i++)
                                {
                                    for (int j = 0; j < Invoice_Data.TheProduct_SerialList[i].Count; j++)
                                    {
                                        bool A = true;
                                        for (int k = 0; k < InvoiceData_fromD1.TheProduct_SerialList.Count; k++)
                                        {
                                            for (int l = 0; l < InvoiceData_fromD1.TheProduct_SerialList[k].Count; l++)
                                            {
                                                if (Invoice_Data.TheProduct_SerialList[i][j].ProductSerial == InvoiceData_fromD1.TheProduct_SerialList[k][l].ProductSerial)
                                                {
                                                    A = false;
                                                    break;
                                                }

                                            }
                                            if (A == false)
                                            {
                                                break;
                                            }

                                        }
                                        if (A == true)
                                        {
                                            Product_Serial_InvoiceDATA product = new Product_Serial_InvoiceDATA();
                                            product.InvoiceId = Invoice_Data.InvoiceId;
                                            product.Product_SerialId = Invoice_Data.TheProduct_SerialList[i][j].Product_SerialId;
                                            // Links the newly added serial to the source invoice
                                            // id.
                                            Product_Serial_InvoiceDA.Insert(product, _MyCMD);
                                            // The added serial is assigned the AnbarId of the
                                            // destination invoice's first new item, not the
                                            // source's. This requires Invoice_DataDest to carry at
                                            // least one item.
                                            Product_SerialDA.UpdateForAnbarId(Invoice_Data.TheProduct_SerialList[i][j].Product_SerialId, Invoice_DataDest.InvoiceItem[0].AnbarId, _MyCMD);

                                        }
                                    }


                                }
                                // A separate command with its own parameter set writes the
                                // destination header. It must be enlisted in the same transaction
                                // to run on this connection while the transaction is open.
                                using (SqlCommand _MyCMD2 = new SqlCommand())
                                {
                                    _MyCMD2.Transaction = _MyTrans;
                                    _MyCMD2.Connection = _MyCon;
                                    _MyCMD2.CommandType = CommandType.Text;
                                    _MyCMD2.CommandText =
                    " Update Invoice " +
                    " set  InvoiceNumber=@InvoiceNumber " +
                     " ,customerId=@CustomerId" +
                     " ,InvoiceDate=@InvoiceDate" +
                     " ,FNaghd=@FNaghd" +
                     " ,FCart=@FCart" +
                     " ,FCheck=@FCheck" +
                     " ,FNesieh=@FNesieh" +
                     " ,SubTotalPrice=@SubTotalPrice" +
                     " ,TotalDiscount=@TotalDiscount" +
                     " ,TotalCharge=@TotalCharge" +
                     " ,TotalPrice=@TotalPrice" +
                     " ,TotalProduct=@TotalProduct" +
                     " ,Description=@Description" +
                     " ,EndComment=@EndComment" +
                     " ,TimeUser=@TimeUser" +
                    " ,TasviehDate=@TasviehDate" +
                    " ,HasTasviehDate=@HasTasviehDate" +
                     " ,CaschId=@CaschId" +
                      " ,BankAccountIdForCart=@BankAccountIdForCart" +
                      " ,DeskNumber=@DeskNumber " +
                  " ,Outer_Order=@Outer_Order " +
                   " ,ShiftId=@ShiftId " +
                  " ,RestCustom=@RestCustom " +
                  " ,LocationId=@LocationId " +
                         " where InvoiceId=@InvoiceId";
                                    _MyCMD2.Parameters.Clear();
                                    // All parameters here come from Invoice_DataDest, so the
                                    // destination row receives the caller's destination values.
                                    _MyCMD2.Parameters.AddWithValue("@InvoiceID", Invoice_DataDest.InvoiceId);
                                    _MyCMD2.Parameters.AddWithValue("@InvoiceNumber", Invoice_DataDest.InvoiceNumber);
                                    _MyCMD2.Parameters.AddWithValue("@CustomerId", Invoice_DataDest.CustomerId);
                                    _MyCMD2.Parameters.AddWithValue("@InvoiceDate", Invoice_DataDest.InvoiceDate);
                                    _MyCMD2.Parameters.AddWithValue("@FNaghd", Invoice_DataDest.FNaghd);
                                    _MyCMD2.Parameters.AddWithValue("@FCart", Invoice_DataDest.FCart);
                                    _MyCMD2.Parameters.AddWithValue("@FCheck", Invoice_DataDest.FCheck);
                                    _MyCMD2.Parameters.AddWithValue("@FNesieh", Invoice_DataDest.FNesieh);
                                    _MyCMD2.Parameters.AddWithValue("@SubTotalPrice", Invoice_DataDest.SubTotalPrice);
                                    _MyCMD2.Parameters.AddWithValue("@TotalDiscount", Invoice_DataDest.TotalDiscount);
                                    _MyCMD2.Parameters.AddWithValue("@TotalCharge", Invoice_DataDest.TotalCharge);
                                    _MyCMD2.Parameters.AddWithValue("@TotalPrice", Invoice_DataDest.TotalPrice);
                                    _MyCMD2.Parameters.AddWithValue("@TotalProduct", Invoice_DataDest.TotalProduct);
                                    _MyCMD2.Parameters.AddWithValue("@Description", Invoice_DataDest.Description);
                                    _MyCMD2.Parameters.AddWithValue("@EndComment", Invoice_DataDest.EndComment);
                                    _MyCMD2.Parameters.AddWithValue("@TimeUser", Invoice_DataDest.TimeUser);
                                    _MyCMD2.Parameters.AddWithValue("@CaschId", Invoice_DataDest.CaschId);
                                    _MyCMD2.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_DataDest.BankAccountIdForCart);
                                    _MyCMD2.Parameters.AddWithValue("@TasviehDate", Invoice_DataDest.TasviehDate);
                                    _MyCMD2.Parameters.AddWithValue("@HasTasviehDate", Invoice_DataDest.HasTasviehDate);
                                    _MyCMD2.Parameters.AddWithValue("@DeskNumber", Invoice_DataDest.DeskNumber);
                                    _MyCMD2.Parameters.AddWithValue("@Outer_Order", Invoice_DataDest.Outer_Order);
                                    _MyCMD2.Parameters.AddWithValue("@ShiftId", Invoice_DataDest.ShiftId);
                                    _MyCMD2.Parameters.AddWithValue("@LocationId", Invoice_DataDest.LocationId);
                                    _MyCMD2.Parameters.AddWithValue("@RestCustom", Invoice_DataDest.RestCustom);
                                    // This runs after the source serial changes, so both invoice
                                    // headers are written within the same transaction.
                                    _MyCMD2.ExecuteNonQuery();
                                }
                                // These two destination loops use the same ProductSerial
                                // comparison as the source loops, between InvoiceData_fromD2 and
                                // Invoice_DataDest.
                                for (int i = 0; i < InvoiceData_fromD2.TheProduct_SerialList.Count; i++)
                                {
                                    for (int j = 0; j < InvoiceData_fromD2.TheProduct_SerialList[i].Count; j++)
                                    {
                                        bool A = true;
                                        for (int k = 0; k < Invoice_DataDest.TheProduct_SerialList.Count; k++)
                                        {
                                            for (int l = 0; l < Invoice_DataDest.TheProduct_SerialList[k].Count; l++)
                                            {
                                                if (InvoiceData_fromD2.TheProduct_SerialList[i][j].ProductSerial == Invoice_DataDest.TheProduct_SerialList[k][l].ProductSerial)
                                                {
                                                    A = false;
                                                    break;
                                                }

                                            }
                                            if (A == false)
                                            {
                                                break;
                                            }

                                        }
                                        if (A == true)
                                        {
                                            Product_Serial_InvoiceDATA product = new Product_Serial_InvoiceDATA();
                                            product.InvoiceId = InvoiceData_fromD2.InvoiceId;
                                            product.Product_SerialId = InvoiceData_fromD2.TheProduct_SerialList[i][j].Product_SerialId;
                                            // Only the destination link is removed here. Unlike
                                            // the source loops, no UpdateForAnbarId call follows
                                            // in either destination loop.
                                            Product_Serial_InvoiceDA.Delete(product, _MyCMD);

                                        }
                                    }


                                }
                                for (int i = 0; i < Invoice_DataDest.TheProduct_SerialList.Count; i++)
                                {
                                    for (int j = 0; j < Invoice_DataDest.TheProduct_SerialList[i].Count; j++)
                                    {
                                        bool A = true;
                                        for (int k = 0; k < InvoiceData_fromD2.TheProduct_SerialList.Count; k++)
                                        {
                                            for (int l = 0; l < InvoiceData_fromD2.TheProduct_SerialList[k].Count; l++)
                                            {
                                                if (Invoice_DataDest.TheProduct_SerialList[i][j].ProductSerial == InvoiceData_fromD2.TheProduct_SerialList[k][l].ProductSerial)
                                                {
                                                    A = false;
                                                    break;
                                                }

                                            }
                                            if (A == false)
                                            {
                                                break;
                                            }

                                        }
                                        if (A == true)
                                        {
                                            Product_Serial_InvoiceDATA product = new Product_Serial_InvoiceDATA();
                                            product.InvoiceId = Invoice_DataDest.InvoiceId;
                                            product.Product_SerialId = Invoice_DataDest.TheProduct_SerialList[i][j].Product_SerialId;
                                            // The new link is inserted through _MyCMD, the command
                                            // that carries the transaction.
                                            Product_Serial_InvoiceDA.Insert(product, _MyCMD);

                                        }
                                    }


                                }
                                // به روز رسانی آیتم ها
                                InvoiceItemDA InvoiceItemDA = new InvoiceItemDA();
                                // Together with Pro_UOMDA, this helper converts each item's Few
                                // into a quantity and passes it to the Product_Anbar methods
                                // below.
                                Telbelor.DA.Product_AnbarDA Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
                                Telbelor.DA.Pro_UOMDA Pro_UOMDA = new Telbelor.DA.Pro_UOMDA();

                                Telbelor.Model.Data.Pro_UOMDATA PUMD = new Telbelor.Model.Data.Pro_UOMDATA();
                                // ConversionFactor is reassigned for every item before use, so no
                                // value carries over from one item to the next.
                                decimal ConversionFactor = new decimal(1);

                                //اصلاح حواله مبدا

                                InvoiceItemDA.Delete(InvoiceData_fromD1.InvoiceId, _MyCMD);
                                // The stored source items have just been deleted by id. Each old
                                // item's converted quantity goes to UpdateExistPlus for its own
                                // AnbarId and ProductId. This reverses the stock effect the new
                                // source items receive below.
                                for (int i = 0; i < InvoiceData_fromD1.InvoiceItem.Count; i++)
                                {
                                    // Looks up the conversion row for this product and unit,
                                    // inside the transaction.
                                    PUMD = Pro_UOMDA.GetByProductId_UOMId(InvoiceData_fromD1.InvoiceItem[i].ProductId, InvoiceData_fromD1.InvoiceItem[i].UOMId, _MyCMD);
                                    // A Pro_UOMId of 0 means no conversion row was found, and the
                                    // factor falls back to 1. For example, Few 3 with a
                                    // ConvertionFactor of 12 passes 36, while Few 3 with no row
                                    // passes 3.
                                    if (PUMD.Pro_UOMId == 0) { ConversionFactor = new decimal(1); } else { ConversionFactor = PUMD.ConvertionFactor; }
                                    // Products whose Model equals this marker string get no stock
                                    // adjustment. Their item rows are still deleted and reinserted
                                    // like any other.
                                    if (InvoiceData_fromD1.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        Product_AnbarDA.UpdateExistPlus(InvoiceData_fromD1.InvoiceItem[i].AnbarId, InvoiceData_fromD1.InvoiceItem[i].ProductId, InvoiceData_fromD1.InvoiceItem[i].Few * ConversionFactor, _MyCMD);
                                    }

                                }
                                // The stored destination items are removed and their converted
                                // quantities go to UpdateExistMinus, the opposite call from the
                                // source side above.
                                InvoiceItemDA.Delete(InvoiceData_fromD2.InvoiceId, _MyCMD);
                                for (int i = 0; i < InvoiceData_fromD2.InvoiceItem.Count; i++)
                                {
                                    PUMD = Pro_UOMDA.GetByProductId_UOMId(InvoiceData_fromD2.InvoiceItem[i].ProductId, InvoiceData_fromD2.InvoiceItem[i].UOMId, _MyCMD);
                                    if (PUMD.Pro_UOMId == 0) { ConversionFactor = new decimal(1); } else { ConversionFactor = PUMD.ConvertionFactor; }
                                    if (InvoiceData_fromD2.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        Product_AnbarDA.UpdateExistMinus(InvoiceData_fromD2.InvoiceItem[i].AnbarId, InvoiceData_fromD2.InvoiceItem[i].ProductId, InvoiceData_fromD2.InvoiceItem[i].Few * ConversionFactor, _MyCMD);
                                    }

                                }
                                Telbelor.DA.SoftwareSettingDA sdal = new Telbelor.DA.SoftwareSettingDA();
                                Telbelor.DA.MyPcDefaultDA MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

                                //اصلاح حواله مقصد
                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    // Each new item is stamped with its invoice's id before
                                    // insertion, so items the caller built without an id still
                                    // attach to the source invoice.
                                    Invoice_Data.InvoiceItem[i].InvoiceId = Invoice_Data.InvoiceId;
                                    InvoiceItemDA.Insert(Invoice_Data.InvoiceItem[i], _MyCMD);

                                    // The converted quantity uses the current conversion row, read
                                    // through the transaction-bound command.
                                    PUMD = Pro_UOMDA.GetByProductId_UOMId(Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOMId, _MyCMD);
                                    if (PUMD.Pro_UOMId == 0) { ConversionFactor = new decimal(1); } else { ConversionFactor = PUMD.ConvertionFactor; }

                                    if (Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        // New source items go to UpdateExistMinus. Stored source
                                        // items went to UpdateExistPlus above, so the stock change
                                        // is the difference between the old and new source
                                        // quantities.
                                        Product_AnbarDA.UpdateExistMinus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few * ConversionFactor, _MyCMD);
                                    }

                                }
                                // Destination items mirror the source: each is stamped with the
                                // destination id and inserted. Its converted quantity then goes to
                                // UpdateExistPlus.
                                for (int i = 0; i < Invoice_DataDest.InvoiceItem.Count; i++)
                                {
                                    Invoice_DataDest.InvoiceItem[i].InvoiceId = Invoice_DataDest.InvoiceId;
                                    InvoiceItemDA.Insert(Invoice_DataDest.InvoiceItem[i], _MyCMD);
                                    PUMD = Pro_UOMDA.GetByProductId_UOMId(Invoice_DataDest.InvoiceItem[i].ProductId, Invoice_DataDest.InvoiceItem[i].UOMId, _MyCMD);
                                    if (PUMD.Pro_UOMId == 0) { ConversionFactor = new decimal(1); } else { ConversionFactor = PUMD.ConvertionFactor; }
                                    if (Invoice_DataDest.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        Product_AnbarDA.UpdateExistPlus(Invoice_DataDest.InvoiceItem[i].AnbarId, Invoice_DataDest.InvoiceItem[i].ProductId, Invoice_DataDest.InvoiceItem[i].Few * ConversionFactor, _MyCMD);
                                    }

                                }

                                // The commit is reached only when every header update, serial
                                // link, item row and stock call above succeeded. NetWorkCode then
                                // stays 0.
                                _MyTrans.Commit();
                            }
                            catch (Exception Ex)
                            {
                                // Any exception inside the transaction rolls back all writes,
                                // including both header updates, before -1 is reported.
                                _MyTrans.Rollback();
                                NetWorkCode = -1;
                                // The exception text is shown in a modal error box with
                                // right-to-left reading. The method then returns normally with
                                // NetWorkCode -1 instead of rethrowing.
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }

                        }

                    }

                    catch (Exception Ex)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // or when the inner catch itself throws. The caller sees -1 and the
                        // message box, never the exception.
                        NetWorkCode = -1;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
    }
}
