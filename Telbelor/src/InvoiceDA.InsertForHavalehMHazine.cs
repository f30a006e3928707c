/*
 * Records a transfer between a warehouse and an expense center as one database transaction: two
 * invoice headers through the InsertToInvoice stored procedure, their item rows, stock changes for
 * the source invoice, and one accounting voucher (Sanad) linked to both invoices. The source
 * invoice's type sets the direction: 'H' subtracts item quantities from stock and debits each
 * item's expense-center account against an intermediary account; 'G' adds to stock and posts the
 * mirror-image entries. Both commands share one connection and transaction, and the item, stock,
 * voucher and index helpers are passed a command bound to that transaction. The method commits
 * only when the destination invoice id is exactly the source id plus one; otherwise, or on any
 * exception, everything rolls back and false is returned.
 */
using Janus.Windows.GridEX;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelor
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// در حواله مرکز هزینه باید دو فاکتور برای انبار و مرکز هزینه ثبت شود
        /// و سند حواله هم باید ثبت شود
        /// خروج از انبار و ورود به مرکز هزینه
        /// </summary>
        public bool InsertForHavalehMHazine(InvoiceData Invoice_Data, InvoiceData Invoice_DataDest)
        {
            // The only result: it stays true unless the id check fails or an exception is caught,
            // and each of those paths also rolls back or never commits.
            bool rt = true;

            InvoiceItemDA InvoiceItem_DA = new InvoiceItemDA();
            Telbelor.DA.Product_AnbarDA PAnbarDA = new DA.Product_AnbarDA();
            ProductDA ProductDA_Global = new ProductDA();
            Telbelor.DA.SarfaslDA SarfaslDA_Global = new Telbelor.DA.SarfaslDA();
            Telbelor.DA.SanadDA SanadDA_Global = new Telbelor.DA.SanadDA();
            Telbelor.DA.CommonDA CommonDA_Global = new DA.CommonDA();
            Telbelor.DA.SanadIndexDA SanadIndexDA = new DA.SanadIndexDA();
            Telbelor.DA.SoftwareSettingDA SoftwareSettingDA_Global = new DA.SoftwareSettingDA();
            Telbelor.DA.MyPcDefaultDA MyPcDefaultDA_Global = new DA.MyPcDefaultDA();
            // The intermediary account id is looked up by setting name before the connection
            // opens, so this read and the account fetch below run outside the transaction.
            int asasSarfaslID = SoftwareSettingDA_Global.GetIdByName("MHazinehSarfaslVasetehId");
            // This account supplies the Col, Moien and Tafzili codes of the single balancing
            // voucher line in both directions: the credit side for 'H' and the debit side for 'G'.
            Telbelor.Model.Data.SarfaslDATA sarfaslDeptData = SarfaslDA_Global.GetById(asasSarfaslID);
            // invo_Id is the source invoice id and InvoId the destination one. Both stay 0 if
            // ExecuteScalar returns null, and then the final check 0 + 1 != 0 fails and forces a
            // rollback.
            int invo_Id = 0, InvoId = 0;
            // Disposing the connection at the end of this block also ends the transaction, so
            // anything not committed by then is discarded.
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = MyConnection;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    // The same stored procedure inserts both headers. Its scalar result is read as
                    // the new invoice id.
                    myCommand.CommandText = "InsertToInvoice";
                    myCommand.Parameters.Clear();
                    // Header fields come from the source invoice. The block from @Bon to
                    // @TakhfifPersent is always sent as zero, false or an empty string, whatever
                    // the caller set, and the destination header repeats this.
                    myCommand.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId);
                    myCommand.Parameters.AddWithValue("@SanadId", Invoice_Data.SanadId);
                    myCommand.Parameters.AddWithValue("@StatusId", Invoice_Data.StatusId);
                    myCommand.Parameters.AddWithValue("@UserId", Invoice_Data.UserId);
                    myCommand.Parameters.AddWithValue("@InvoiceType", Invoice_Data.InvoiceType);
                    myCommand.Parameters.AddWithValue("@InvoiceNumber", Invoice_Data.InvoiceNumber);
                    myCommand.Parameters.AddWithValue("@InvoiceDate", Invoice_Data.InvoiceDate);
                    myCommand.Parameters.AddWithValue("@FNaghd", Invoice_Data.FNaghd);
                    myCommand.Parameters.AddWithValue("@FCart", Invoice_Data.FCart);
                    myCommand.Parameters.AddWithValue("@FCheck", Invoice_Data.FCheck);
                    myCommand.Parameters.AddWithValue("@FNesieh", Invoice_Data.FNesieh);
                    myCommand.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.SubTotalPrice);
                    myCommand.Parameters.AddWithValue("@TotalDiscount", Invoice_Data.TotalDiscount);
                    myCommand.Parameters.AddWithValue("@TotalCharge", Invoice_Data.TotalCharge);
                    myCommand.Parameters.AddWithValue("@TotalPrice", Invoice_Data.TotalPrice);
                    myCommand.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);
                    myCommand.Parameters.AddWithValue("@Description", Invoice_Data.Description);
                    myCommand.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
                    myCommand.Parameters.AddWithValue("@EndComment", Invoice_Data.EndComment);
                    myCommand.Parameters.AddWithValue("@TimeUser", Invoice_Data.TimeUser);
                    myCommand.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);
                    myCommand.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId);
                    myCommand.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart);
                    myCommand.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
                    myCommand.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
                    myCommand.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId);
                    myCommand.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);
                    myCommand.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId);
                    myCommand.Parameters.AddWithValue("@Bon", 0);
                    myCommand.Parameters.AddWithValue("@BonBes", 0);
                    myCommand.Parameters.AddWithValue("@SarfaslIdForBon", 0);
                    myCommand.Parameters.AddWithValue("@FewGuest", 0);
                    myCommand.Parameters.AddWithValue("@Personeli", false);
                    myCommand.Parameters.AddWithValue("@ExpenseCenterId", 0);
                    myCommand.Parameters.AddWithValue("@SumMaliat", 0);
                    myCommand.Parameters.AddWithValue("@SumAvarez", 0);
                    myCommand.Parameters.AddWithValue("@GerdShodeh", 0);
                    myCommand.Parameters.AddWithValue("@MohlatTasviyehRaas", 0);
                    myCommand.Parameters.AddWithValue("@BranchSerial", "");
                    myCommand.Parameters.AddWithValue("@RFID", "");
                    myCommand.Parameters.AddWithValue("@TakhfifPersent", 0);
                    myCommand.Parameters.AddWithValue("@TotalVazn", Invoice_Data.TotalVazn);
                    myCommand.Parameters.AddWithValue("@PreInvoiceId", Invoice_Data.PreInvoiceId);
                    myCommand.Parameters.AddWithValue("@SharjRFID", Invoice_Data.SharjRFID);
                    // The outer try covers Open and BeginTransaction, where no transaction exists
                    // yet to roll back, and anything thrown from the inner catch.
                    try
                    {
                        MyConnection.Open();
                        using (SqlTransaction trans = MyConnection.BeginTransaction())
                        {
                            // SqlClient refuses to execute a command on a connection with a
                            // pending local transaction unless the command is enlisted in it, so
                            // this must be set before ExecuteScalar.
                            myCommand.Transaction = trans;
                            try
                            {
                                object result = myCommand.ExecuteScalar();
                                if (result != null)
                                {
                                    // A DBNull result is not null, so it reaches Convert.ToInt32
                                    // and throws InvalidCastException. The inner catch then rolls
                                    // everything back.
                                    invo_Id = Convert.ToInt32(result);
                                }
                                // The id is written into the caller's object at once and stays
                                // there even if the transaction is later rolled back.
                                Invoice_Data.InvoiceId = invo_Id;
                                /// InvoiceType = G  خریده       سری ا     و ورود به انبار
                                /// InvoiceType = H  فروخته شده       سری ا   و خروج از انبار  
                                if (Invoice_Data.InvoiceType == 'H')
                                {
                                    // For an outgoing ('H') source invoice, each item gets the new
                                    // header id, is inserted, and its Few is subtracted from stock
                                    // for its AnbarId and ProductId. A type other than 'H' or 'G'
                                    // inserts no source items and builds no voucher, but still
                                    // goes through the id check.
                                    for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                    {
                                        Invoice_Data.InvoiceItem[i].InvoiceId = invo_Id;
                                        InvoiceItem_DA.Insert(Invoice_Data.InvoiceItem[i], myCommand);
                                        PAnbarDA.UpdateExistMinus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few, myCommand);
                                    }
                                }
                                else if (Invoice_Data.InvoiceType == 'G')
                                {
                                    // The incoming ('G') case mirrors the loop above but adds each
                                    // item's Few to stock instead of subtracting it.
                                    for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                    {
                                        Invoice_Data.InvoiceItem[i].InvoiceId = invo_Id;
                                        InvoiceItem_DA.Insert(Invoice_Data.InvoiceItem[i], myCommand);
                                        PAnbarDA.UpdateExistPlus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few, myCommand);
                                    }
                                }
                                // The second command is new, so its Transaction and Connection are
                                // set here. Without the transaction it could not run on this
                                // connection while the first insert is pending.
                                using (SqlCommand myCommand2 = new SqlCommand())
                                {
                                    myCommand2.Transaction = trans;
                                    myCommand2.Connection = MyConnection;
                                    myCommand2.CommandType = CommandType.StoredProcedure;
                                    myCommand2.CommandText = "InsertToInvoice";

                                    // The parameter list matches the source header exactly,
                                    // reading from Invoice_DataDest, so the stored procedure
                                    // receives the same shape for both invoices.
                                    myCommand2.Parameters.AddWithValue("@CustomerId", Invoice_DataDest.CustomerId);
                                    myCommand2.Parameters.AddWithValue("@SanadId", Invoice_DataDest.SanadId);
                                    myCommand2.Parameters.AddWithValue("@StatusId", Invoice_DataDest.StatusId);
                                    myCommand2.Parameters.AddWithValue("@UserId", Invoice_DataDest.UserId);
                                    myCommand2.Parameters.AddWithValue("@InvoiceType", Invoice_DataDest.InvoiceType);
                                    myCommand2.Parameters.AddWithValue("@InvoiceNumber", Invoice_DataDest.InvoiceNumber);
                                    myCommand2.Parameters.AddWithValue("@InvoiceDate", Invoice_DataDest.InvoiceDate);
                                    myCommand2.Parameters.AddWithValue("@FNaghd", Invoice_DataDest.FNaghd);
                                    myCommand2.Parameters.AddWithValue("@FCart", Invoice_DataDest.FCart);
                                    myCommand2.Parameters.AddWithValue("@FCheck", Invoice_DataDest.FCheck);
                                    myCommand2.Parameters.AddWithValue("@FNesieh", Invoice_DataDest.FNesieh);
                                    myCommand2.Parameters.AddWithValue("@SubTotalPrice", Invoice_DataDest.SubTotalPrice);
                                    myCommand2.Parameters.AddWithValue("@TotalDiscount", Invoice_DataDest.TotalDiscount);
                                    myCommand2.Parameters.AddWithValue("@TotalCharge", Invoice_DataDest.TotalCharge);
                                    myCommand2.Parameters.AddWithValue("@TotalPrice", Invoice_DataDest.TotalPrice);
                                    myCommand2.Parameters.AddWithValue("@TotalProduct", Invoice_DataDest.TotalProduct);
                                    myCommand2.Parameters.AddWithValue("@Description", Invoice_DataDest.Description);
                                    myCommand2.Parameters.AddWithValue("@TasviehDate", Invoice_DataDest.TasviehDate);
                                    myCommand2.Parameters.AddWithValue("@EndComment", Invoice_DataDest.EndComment);
                                    myCommand2.Parameters.AddWithValue("@TimeUser", Invoice_DataDest.TimeUser);
                                    myCommand2.Parameters.AddWithValue("@HasTasviehDate", Invoice_DataDest.HasTasviehDate);
                                    myCommand2.Parameters.AddWithValue("@CaschId", Invoice_DataDest.CaschId);
                                    myCommand2.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_DataDest.BankAccountIdForCart);
                                    myCommand2.Parameters.AddWithValue("@DeskNumber", Invoice_DataDest.DeskNumber);
                                    myCommand2.Parameters.AddWithValue("@Outer_Order", Invoice_DataDest.Outer_Order);
                                    myCommand2.Parameters.AddWithValue("@ShiftId", Invoice_DataDest.ShiftId);
                                    myCommand2.Parameters.AddWithValue("@RestCustom", Invoice_DataDest.RestCustom);
                                    myCommand2.Parameters.AddWithValue("@LocationId", Invoice_DataDest.LocationId);
                                    myCommand2.Parameters.AddWithValue("@Bon", 0);
                                    myCommand2.Parameters.AddWithValue("@BonBes", 0);
                                    myCommand2.Parameters.AddWithValue("@SarfaslIdForBon", 0);
                                    myCommand2.Parameters.AddWithValue("@FewGuest", 0);
                                    myCommand2.Parameters.AddWithValue("@Personeli", false);
                                    myCommand2.Parameters.AddWithValue("@ExpenseCenterId", 0);
                                    myCommand2.Parameters.AddWithValue("@SumMaliat", 0);
                                    myCommand2.Parameters.AddWithValue("@SumAvarez", 0);
                                    myCommand2.Parameters.AddWithValue("@GerdShodeh", 0);
                                    myCommand2.Parameters.AddWithValue("@MohlatTasviyehRaas", 0);
                                    myCommand2.Parameters.AddWithValue("@BranchSerial", "");
                                    myCommand2.Parameters.AddWithValue("@RFID", "");
                                    myCommand2.Parameters.AddWithValue("@TakhfifPersent", 0);
                                    myCommand2.Parameters.AddWithValue("@TotalVazn", Invoice_DataDest.TotalVazn);
                                    myCommand2.Parameters.AddWithValue("@PreInvoiceId", Invoice_DataDest.PreInvoiceId);
                                    myCommand2.Parameters.AddWithValue("@SharjRFID", Invoice_DataDest.SharjRFID);

                                    myCommand2.CommandType = CommandType.StoredProcedure;
                                    object result2 = myCommand2.ExecuteScalar();
                                    if (result2 != null)
                                    {
                                        InvoId = Convert.ToInt32(result2);
                                    }
                                    // The destination id is written back to the caller's object
                                    // just as the source id was.
                                    Invoice_DataDest.InvoiceId = InvoId;
                                    // Destination items are inserted with the new id, but no stock
                                    // update is made for them here. Only the source invoice moves
                                    // Product_Anbar quantities.
                                    for (int i = 0; i < Invoice_DataDest.InvoiceItem.Count; i++)
                                    {
                                        Invoice_DataDest.InvoiceItem[i].InvoiceId = InvoId;
                                        InvoiceItem_DA.Insert(Invoice_DataDest.InvoiceItem[i], myCommand2);
                                    }
                                    // mySanadId stays 0 unless a voucher is actually inserted
                                    // below. That 0 is what skips the invoice update and index
                                    // steps.
                                    int mySanadId = 0;
                                    int mySanadIdG = 0;
                                    // یک سند برای ]انبار خروجی و مرکز هزینه نیزسند برای فاکتور خریدی
                                    if (Invoice_Data.InvoiceType == 'H')////خروج از انبار
                                    {
                                        // The outgoing voucher is built in memory first and
                                        // written with one Insert call only after all its lines
                                        // are known.
                                        Telbelor.Model.Data.SanadDATA SanadDataM = new Telbelor.Model.Data.SanadDATA();
                                        Telbelor.Model.Data.SarfaslDATA mySarfaslData = new Telbelor.Model.Data.SarfaslDATA();
                                        // Reading InvoiceItem[0] throws on an empty item list, and
                                        // the catch then rolls back. mySarfaslData is reassigned
                                        // in the loop, so after the loop it holds the account of
                                        // the last priced item, or item 0 if none is priced.
                                        mySarfaslData = SarfaslDA_Global.GetById(Invoice_Data.InvoiceItem[0].SarfaslMHazinehId);
                                        decimal bedSum = 0;
                                        SanadDataM.SanadDate = Invoice_Data.InvoiceDate;
                                        SanadDataM.SanadTime = Invoice_Data.TimeUser;
                                        SanadDataM.StatusId = 1;
                                        // The voucher's user comes from the logged-in user in
                                        // HomePage, not from Invoice_Data.UserId.
                                        SanadDataM.UserId = HomePage.CurrentUser_Data.UserId;
                                        // Voucher numbers are computed through myCommand2, the
                                        // transaction-bound command. SanadNumber2 is derived from
                                        // the SanadNumber1 just obtained, so these two calls must
                                        // stay in this order.
                                        SanadDataM.SanadNumber1 = SanadDA_Global.RetMaxSanadNumber1(SanadDataM.SanadDate, myCommand2);
                                        SanadDataM.SanadNumber2 = SanadDA_Global.RetMaxSanadNumber2(SanadDataM.SanadNumber1, myCommand2);
                                        // The header comment names only the first item's
                                        // warehouse, even if items carry different AnbarId values.
                                        SanadDataM.Comment = "حواله خروج از " + Invoice_Data.InvoiceItem[0].TheAnbar.AnbarName + " و ورود به مرکز هزینه";
                                        for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                        {
                                            // Items whose AvePurchasePrice is 0 or negative get no
                                            // voucher line and add nothing to the total, although
                                            // they were already inserted and removed from stock
                                            // above.
                                            if (Invoice_Data.InvoiceItem[i].AvePurchasePrice > 0)
                                            {
                                                Telbelor.Model.Data.SanadDetailDATA SanadDetailData = new Telbelor.Model.Data.SanadDetailDATA();
                                                mySarfaslData = SarfaslDA_Global.GetById(Invoice_Data.InvoiceItem[i].SarfaslMHazinehId);
                                                SanadDetailData.Col_Code = mySarfaslData.Col_Code;
                                                SanadDetailData.Moien_Code = mySarfaslData.Moien_Code;
                                                SanadDetailData.Tafzili_Code = mySarfaslData.Tafzili_Code;
                                                // The debit is the average purchase price times the
                                                // quantity. For example, a price of 12,000 and a Few
                                                // of 2.5 gives a debit of 30,000.
                                                SanadDetailData.Bed = Invoice_Data.InvoiceItem[i].AvePurchasePrice * Invoice_Data.InvoiceItem[i].Few;
                                                SanadDetailData.Bes = 0;
                                                // Only an exact empty string selects the shorter
                                                // text. A null Description goes to this branch,
                                                // where concatenation treats it as empty and leaves
                                                // a trailing separator.
                                                if (Invoice_Data.InvoiceItem[i].Description != "")
                                                {
                                                    // The line text is the product name, a line break,
                                                    // the quantity through FixedMyNumber, the unit name,
                                                    // the purchase unit price through FixedMyNumber, and
                                                    // then the item description.
                                                    SanadDetailData.CommentLine = Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + CommonDA_Global.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString())
                                                    + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + CommonDA_Global.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString())
                                                    + " \n " + Invoice_Data.InvoiceItem[i].Description;
                                                }
                                                else
                                                {
                                                    SanadDetailData.CommentLine = Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + CommonDA_Global.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString())
                                                    + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + CommonDA_Global.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString());
                                                }
                                                // Each item line carries its own expense center. The
                                                // balancing line below always uses 0.
                                                SanadDetailData.ExpenseCenterId = Invoice_Data.InvoiceItem[i].ExpenseCenterId;
                                                bedSum += SanadDetailData.Bed;
                                                SanadDataM.SanadDetails.Add(SanadDetailData);
                                            }
                                        }
                                        // The voucher is written only when the debit total is
                                        // positive. One credit line of exactly that total balances
                                        // it: items of 30,000 and 15,000 give a single 45,000
                                        // credit to the intermediary account.
                                        if (bedSum > 0)
                                        {
                                            Telbelor.Model.Data.SanadDetailDATA SanadDetailDataBes = new Telbelor.Model.Data.SanadDetailDATA();
                                            SanadDetailDataBes.Col_Code = sarfaslDeptData.Col_Code;
                                            SanadDetailDataBes.Moien_Code = sarfaslDeptData.Moien_Code;
                                            SanadDetailDataBes.Tafzili_Code = sarfaslDeptData.Tafzili_Code;
                                            // The balancing line's text is the name of the account
                                            // held in mySarfaslData after the loop, which is the
                                            // last priced item's account.
                                            SanadDetailDataBes.CommentLine = mySarfaslData.SarfaslName;
                                            SanadDetailDataBes.Bed = 0;
                                            SanadDetailDataBes.Bes = bedSum;
                                            SanadDetailDataBes.ExpenseCenterId = 0;
                                            SanadDataM.SanadDetails.Add(SanadDetailDataBes);
                                            mySanadId = SanadDA_Global.Insert(SanadDataM, myCommand2);
                                        }
                                        // When no voucher was written, for example because all
                                        // prices were 0, both invoices keep the SanadId they were
                                        // given and no index rows are added.
                                        if (mySanadId > 0)
                                        {
                                            // The displayed voucher number is SanadNumber1 alone,
                                            // or "SanadNumber1/SanadNumber2" when the second part
                                            // is positive; 57 and 3 give "57/3".
                                            string mysn = SanadDataM.SanadNumber1.ToString();
                                            if (SanadDataM.SanadNumber2 > 0)
                                                mysn += "/" + SanadDataM.SanadNumber2.ToString();
                                            // Both invoices are updated with the same voucher id
                                            // and number text, through myCommand2 so the updates
                                            // belong to this transaction.
                                            Update(invo_Id, mySanadId, mysn, myCommand2);
                                            Update(InvoId, mySanadId, mysn, myCommand2);
                                            //ثبت ایندکس و تزریق فاکتوره فروش و خرید به سند
                                            Telbelor.Model.Data.SanadIndexDATA SanadIndexData = new Telbelor.Model.Data.SanadIndexDATA();
                                            // Two index rows link the voucher to each invoice,
                                            // both with CheckId 0. A fresh object is made for the
                                            // second row so the first row's values are not reused.
                                            SanadIndexData.InvoiceId = invo_Id;
                                            SanadIndexData.CheckId = 0;
                                            SanadIndexData.SanadId = mySanadId;
                                            SanadIndexDA.Insert(SanadIndexData, myCommand2);
                                            SanadIndexData = new Telbelor.Model.Data.SanadIndexDATA();
                                            SanadIndexData.InvoiceId = InvoId;
                                            SanadIndexData.CheckId = 0;
                                            SanadIndexData.SanadId = mySanadId;
                                            SanadIndexDA.Insert(SanadIndexData, myCommand2);
                                        }
                                    }
                                    else if (Invoice_Data.InvoiceType == 'G')////ورود به انبار
                                    {
                                        // The incoming case mirrors the branch above with the
                                        // sides swapped: item lines are credits to each item's
                                        // expense-center account, and the balancing line is a
                                        // debit to the intermediary account.
                                        Telbelor.Model.Data.SanadDATA SanadDataM = new Telbelor.Model.Data.SanadDATA();
                                        Telbelor.Model.Data.SarfaslDATA mySarfaslData = new Telbelor.Model.Data.SarfaslDATA();
                                        mySarfaslData = SarfaslDA_Global.GetById(Invoice_Data.InvoiceItem[0].SarfaslMHazinehId);
                                        decimal bedSum = 0;
                                        SanadDataM.SanadDate = Invoice_Data.InvoiceDate;
                                        SanadDataM.SanadTime = Invoice_Data.TimeUser;
                                        SanadDataM.StatusId = 1;
                                        SanadDataM.UserId = HomePage.CurrentUser_Data.UserId;
                                        SanadDataM.SanadNumber1 = SanadDA_Global.RetMaxSanadNumber1(SanadDataM.SanadDate, myCommand2);
                                        SanadDataM.SanadNumber2 = SanadDA_Global.RetMaxSanadNumber2(SanadDataM.SanadNumber1, myCommand2);
                                        // The header comment again names only the first item's
                                        // warehouse.
                                        SanadDataM.Comment = "حواله برگشتی از مرکز هزینه  و ورود به"  + Invoice_Data.InvoiceItem[0].TheAnbar.AnbarName;
                                        for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                        {
                                            if (Invoice_Data.InvoiceItem[i].AvePurchasePrice > 0)
                                            {
                                                Telbelor.Model.Data.SanadDetailDATA SanadDetailData = new Telbelor.Model.Data.SanadDetailDATA();
                                                // As in the outgoing branch, this reassignment
                                                // leaves mySarfaslData on the last priced item, and
                                                // its name labels the balancing line.
                                                mySarfaslData = SarfaslDA_Global.GetById(Invoice_Data.InvoiceItem[i].SarfaslMHazinehId);
                                                SanadDetailData.Col_Code = mySarfaslData.Col_Code;
                                                SanadDetailData.Moien_Code = mySarfaslData.Moien_Code;
                                                SanadDetailData.Tafzili_Code = mySarfaslData.Tafzili_Code;
                                                SanadDetailData.Bed = 0;
                                                // The credit is price times quantity. A price of
                                                // 8,000 and a Few of 3 gives a credit of 24,000.
                                                SanadDetailData.Bes = Invoice_Data.InvoiceItem[i].AvePurchasePrice * Invoice_Data.InvoiceItem[i].Few;
                                                if (Invoice_Data.InvoiceItem[i].Description != "")
                                                {
                                                    // Item text gets the same layout as the outgoing
                                                    // case, prefixed with a return label. The same
                                                    // empty-string rule applies to Description.
                                                    SanadDetailData.CommentLine = "حواله برگشتی "+Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + CommonDA_Global.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString())
                                                    + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + CommonDA_Global.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString())
                                                    + " \n " + Invoice_Data.InvoiceItem[i].Description;
                                                }
                                                else
                                                {
                                                    SanadDetailData.CommentLine = "حواله برگشتی "+Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + CommonDA_Global.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString())
                                                    + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + CommonDA_Global.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString());
                                                }
                                                SanadDetailData.ExpenseCenterId = Invoice_Data.InvoiceItem[i].ExpenseCenterId;
                                                // Here bedSum accumulates credits, not debits. Its
                                                // name is shared with the other branch, but it
                                                // totals the Bes column.
                                                bedSum += SanadDetailData.Bes;
                                                SanadDataM.SanadDetails.Add(SanadDetailData);
                                            }
                                        }
                                        // The voucher is written only for a positive total. The
                                        // balancing debit equals the summed credits, so the
                                        // voucher balances.
                                        if (bedSum > 0)
                                        {
                                            Telbelor.Model.Data.SanadDetailDATA SanadDetailDataBes = new Telbelor.Model.Data.SanadDetailDATA();
                                            SanadDetailDataBes.Col_Code = sarfaslDeptData.Col_Code;
                                            SanadDetailDataBes.Moien_Code = sarfaslDeptData.Moien_Code;
                                            SanadDetailDataBes.Tafzili_Code = sarfaslDeptData.Tafzili_Code;
                                            SanadDetailDataBes.CommentLine = mySarfaslData.SarfaslName;
                                            SanadDetailDataBes.Bed = bedSum;
                                            SanadDetailDataBes.Bes = 0;
                                            SanadDetailDataBes.ExpenseCenterId = 0;
                                            SanadDataM.SanadDetails.Add(SanadDetailDataBes);
                                            mySanadId = SanadDA_Global.Insert(SanadDataM, myCommand2);
                                        }
                                        // Linking follows the same rules as the outgoing branch:
                                        // the same number format, both invoice updates, and two
                                        // index rows.
                                        if (mySanadId > 0)
                                        {
                                            string mysn = SanadDataM.SanadNumber1.ToString();
                                            if (SanadDataM.SanadNumber2 > 0)
                                                mysn += "/" + SanadDataM.SanadNumber2.ToString();
                                            Update(invo_Id, mySanadId, mysn, myCommand2);
                                            Update(InvoId, mySanadId, mysn, myCommand2);
                                            //ثبت ایندکس و تزریق فاکتوره فروش و خرید به سند
                                            Telbelor.Model.Data.SanadIndexDATA SanadIndexData = new Telbelor.Model.Data.SanadIndexDATA();
                                            SanadIndexData.InvoiceId = invo_Id;
                                            SanadIndexData.CheckId = 0;
                                            SanadIndexData.SanadId = mySanadId;
                                            SanadIndexDA.Insert(SanadIndexData, myCommand2);
                                            SanadIndexData = new Telbelor.Model.Data.SanadIndexDATA();
                                            SanadIndexData.InvoiceId = InvoId;
                                            SanadIndexData.CheckId = 0;
                                            SanadIndexData.SanadId = mySanadId;
                                            SanadIndexDA.Insert(SanadIndexData, myCommand2);
                                        }
                                    }
                                    // The transfer is accepted only if the destination invoice got
                                    // the id immediately after the source invoice. Ids 1040 and
                                    // 1041 commit; if another insert took 1041 and the destination
                                    // got 1042, the whole unit of work, stock changes included, is
                                    // rolled back.
                                    if (invo_Id + 1 != (InvoId))
                                    {
                                        // The message is shown before Rollback, so the transaction
                                        // stays open until the user dismisses the dialog.
                                        MessageBox.Show("بعلت ترافیک کاری ، لطفا دوباره ثبت نمایید");
                                        rt = false;
                                        trans.Rollback();
                                    }
                                    else
                                    {
                                        // This is the only commit. Invoices, items, stock changes,
                                        // voucher and index rows become permanent together or not
                                        // at all.
                                        trans.Commit();
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                // Any failure inside the transaction lands here, such as a
                                // database error, an empty item list, a null TheAnbar, TheProduct
                                // or theUOM, or a DBNull id. All work is rolled back and the error
                                // text is shown in a right-to-left dialog.
                                rt = false;
                                trans.Rollback();
                                Telbelor.MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    catch (Exception ex2)
                    {
                        // This catch handles failures of Open or BeginTransaction, and anything
                        // thrown by the inner catch's Rollback or dialog. It only reports the
                        // message and returns false.
                        rt = false;
                        MessageBox.Show(ex2.Message);
                    }
                }
            }
            // False means nothing was committed. The caller's invoice objects may still carry the
            // ids assigned before the rollback.
            return rt;
        }

        public void UpdateSanadNumberOfInvoice(string SanandNumber, SqlCommand _theCommand)
        {

        }
    }
}
