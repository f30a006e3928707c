/*
 * Saves an edited pair of linked invoices, a source and a destination, in one database
 * transaction, after checking that neither stored row has changed since the caller read it. The
 * stored row-version arrays are compared first. A missing invoice sets NetWorkCode to -1 and a
 * version mismatch sets it to 1, both before any write. Inside the transaction both headers are
 * overwritten and the old items of both invoices are replaced, while stock moves only for the
 * source's items. For types 'H' and 'G' the source's voucher is rebuilt from item costs and linked
 * to both invoices; any failure rolls back, sets -1 and shows an error box.
 */
using System;
using System.Data.SqlClient;
using System.Data; 
using System.Windows.Forms ;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor
{
    public partial class InvoiceDA
    {
        #region 'Fields"
        #endregion
        #region public Methods


        /// <summary>
        /// NetWorkCode reports the result: 0 on success, 1 when either invoice's stored version
        /// differs from the argument's copy, and -1 when an invoice is missing or a database step
        /// fails. For types 'H' and 'G', Invoice_Data.theSanad is edited in place, and every item's
        /// InvoiceId is overwritten with its invoice's id.
        /// </summary>
        public void UpdateHavalehMHazineh(InvoiceData Invoice_Data, InvoiceData Invoice_DataDest, out int NetWorkCode)
        {
            InvoiceItemDA msi = new InvoiceItemDA();
            Telbelor.DA.Product_AnbarDA ma = new Telbelor.DA.Product_AnbarDA();
            ProductDA mp = new ProductDA();
            Telbelor.DA.SarfaslDA saf = new Telbelor.DA.SarfaslDA();


            Telbelor.DA.SanadDA ss = new Telbelor.DA.SanadDA();
            Telbelor.DA.SanadDetailDA sd = new Telbelor.DA.SanadDetailDA();
            Telbelor.DA.CommonDA com = new Telbelor.DA.CommonDA();
            Telbelor.DA.SanadIndexDA sin = new Telbelor.DA.SanadIndexDA();
            Telbelor.DA.SoftwareSettingDA ss1 = new Telbelor.DA.SoftwareSettingDA();
            Telbelor.DA.MyPcDefaultDA mypc = new Telbelor.DA.MyPcDefaultDA();

            // The heading id is read from software settings by name, and s1 supplies the account
            // codes of the balancing voucher line that both the 'H' and 'G' branches write.
            int _Id = ss1.GetIdByName("MHazinehSarfaslVasetehId");
            Telbelor.Model.Data.SarfaslDATA s1 = saf.GetById(_Id);


            // Starts as success; each early return below overwrites it before leaving.
            NetWorkCode = 0;
            InvoiceData invch = GetById(Invoice_Data.InvoiceId);
            if (invch == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the stored row's array, and each element is compared as
            // text with the caller's copy at the same position. A single differing element returns
            // 1 without writing anything.
            int lenghtt = invch.MyTimeStamp.GetLength(0);
            string jadid = "", ghadimi = "";
            for (int i = 0; i < lenghtt; i++)
            {
                jadid = Invoice_Data.MyTimeStamp.GetValue(i).ToString();
                ghadimi = invch.MyTimeStamp.GetValue(i).ToString();
                if (jadid != ghadimi)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // The destination invoice gets the same existence and version check, so a stale copy
            // of either invoice blocks the whole save.
            invch = GetById(Invoice_DataDest.InvoiceId);
            if (invch == null)
            {
                NetWorkCode = -1;
                return;
            }
            lenghtt = invch.MyTimeStamp.GetLength(0);
            for (int i = 0; i < lenghtt; i++)
            {
                jadid = Invoice_DataDest.MyTimeStamp.GetValue(i).ToString();
                ghadimi = invch.MyTimeStamp.GetValue(i).ToString();
                if (jadid != ghadimi)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // Both invoices are read again to keep their stored item lists. The stock reversal
            // below works from these in-memory copies after their rows have been deleted.
            InvoiceData invDataGheDi = GetById(Invoice_Data.InvoiceId);
            InvoiceData invDataDestGheDi = GetById(Invoice_DataDest.InvoiceId);

            // Cmd1 carries the source header update and is also passed to every helper inside the
            // transaction, so that work shares this connection and the transaction attached below.
            using (SqlConnection Conn1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd1 = new SqlCommand())
                {
                    Cmd1.Connection = Conn1;
                    Cmd1.CommandType = CommandType.Text;
                    // Overwrites every listed header column of the source row with the caller's
                    // values; totals and payment splits are written as given, not recomputed here.
                    Cmd1.CommandText = @"Update Invoice  set InvoiceNumber=@InvoiceNumber,customerId=@CustomerId,InvoiceDate=@InvoiceDate,FNaghd=@FNaghd,FCart=@FCart,FCheck=@FCheck,FNesieh=@FNesieh,SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,Description=@Description,EndComment=@EndComment,TimeUser=@TimeUser,TasviehDate=@TasviehDate,HasTasviehDate=@HasTasviehDate,CaschId=@CaschId,BankAccountIdForCart=@BankAccountIdForCart,DeskNumber=@DeskNumber ,Outer_Order=@Outer_Order ,ShiftId=@ShiftId ,RestCustom=@RestCustom ,LocationId=@LocationId  where InvoiceId=@InvoiceId";

                    Cmd1.Parameters.Clear();
                    Cmd1.Parameters.AddWithValue("@InvoiceID", Invoice_Data.InvoiceId);
                    Cmd1.Parameters.AddWithValue("@InvoiceNumber", Invoice_Data.InvoiceNumber);
                    Cmd1.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId);
                    Cmd1.Parameters.AddWithValue("@InvoiceDate", Invoice_Data.InvoiceDate);
                    Cmd1.Parameters.AddWithValue("@FNaghd", Invoice_Data.FNaghd);
                    Cmd1.Parameters.AddWithValue("@FCart", Invoice_Data.FCart);
                    Cmd1.Parameters.AddWithValue("@FCheck", Invoice_Data.FCheck);
                    Cmd1.Parameters.AddWithValue("@FNesieh", Invoice_Data.FNesieh);
                    Cmd1.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.SubTotalPrice);
                    Cmd1.Parameters.AddWithValue("@TotalDiscount", Invoice_Data.TotalDiscount);
                    Cmd1.Parameters.AddWithValue("@TotalCharge", Invoice_Data.TotalCharge);
                    Cmd1.Parameters.AddWithValue("@TotalPrice", Invoice_Data.TotalPrice);
                    Cmd1.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);
                    Cmd1.Parameters.AddWithValue("@Description", Invoice_Data.Description);
                    Cmd1.Parameters.AddWithValue("@EndComment", Invoice_Data.EndComment);
                    Cmd1.Parameters.AddWithValue("@TimeUser", Invoice_Data.TimeUser);
                    Cmd1.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId);
                    Cmd1.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart);
                    Cmd1.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
                    Cmd1.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);

                    Cmd1.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
                    Cmd1.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
                    Cmd1.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId);
                    Cmd1.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId);
                    Cmd1.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);



                    // The outer catch covers opening the connection and starting the transaction;
                    // the inner catch covers the writes and rolls them back.
                    try
                    {
                        Conn1.Open();
                        using (SqlTransaction objTrans = Conn1.BeginTransaction())
                        {
                            Cmd1.Transaction = objTrans;
                            try
                            {
                                Cmd1.ExecuteNonQuery();
                                // Cmd3 applies the same header update to the destination invoice
                                // with its own values, enlisted in the same transaction so both
                                // headers commit or roll back together.
                                using (SqlCommand Cmd3 = new SqlCommand())
                                {

                                    Cmd3.Transaction = objTrans;
                                    Cmd3.Connection = Conn1;
                                    Cmd3.CommandType = CommandType.Text;
                                    Cmd3.CommandText = @"Update Invoice  set InvoiceNumber=@InvoiceNumber,customerId=@CustomerId,InvoiceDate=@InvoiceDate,FNaghd=@FNaghd,FCart=@FCart,FCheck=@FCheck,FNesieh=@FNesieh,SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,Description=@Description,EndComment=@EndComment,TimeUser=@TimeUser,TasviehDate=@TasviehDate,HasTasviehDate=@HasTasviehDate,CaschId=@CaschId,BankAccountIdForCart=@BankAccountIdForCart,DeskNumber=@DeskNumber ,Outer_Order=@Outer_Order ,ShiftId=@ShiftId ,RestCustom=@RestCustom ,LocationId=@LocationId  where InvoiceId=@InvoiceId";

                                    Cmd3.Parameters.Clear();
                                    Cmd3.Parameters.AddWithValue("@InvoiceID", Invoice_DataDest.InvoiceId);
                                    Cmd3.Parameters.AddWithValue("@InvoiceNumber", Invoice_DataDest.InvoiceNumber);
                                    Cmd3.Parameters.AddWithValue("@CustomerId", Invoice_DataDest.CustomerId);
                                    Cmd3.Parameters.AddWithValue("@InvoiceDate", Invoice_DataDest.InvoiceDate);
                                    Cmd3.Parameters.AddWithValue("@FNaghd", Invoice_DataDest.FNaghd);
                                    Cmd3.Parameters.AddWithValue("@FCart", Invoice_DataDest.FCart);
                                    Cmd3.Parameters.AddWithValue("@FCheck", Invoice_DataDest.FCheck);
                                    Cmd3.Parameters.AddWithValue("@FNesieh", Invoice_DataDest.FNesieh);
                                    Cmd3.Parameters.AddWithValue("@SubTotalPrice", Invoice_DataDest.SubTotalPrice);
                                    Cmd3.Parameters.AddWithValue("@TotalDiscount", Invoice_DataDest.TotalDiscount);
                                    Cmd3.Parameters.AddWithValue("@TotalCharge", Invoice_DataDest.TotalCharge);
                                    Cmd3.Parameters.AddWithValue("@TotalPrice", Invoice_DataDest.TotalPrice);
                                    Cmd3.Parameters.AddWithValue("@TotalProduct", Invoice_DataDest.TotalProduct);
                                    Cmd3.Parameters.AddWithValue("@Description", Invoice_DataDest.Description);
                                    Cmd3.Parameters.AddWithValue("@EndComment", Invoice_DataDest.EndComment);
                                    Cmd3.Parameters.AddWithValue("@TimeUser", Invoice_DataDest.TimeUser);
                                    Cmd3.Parameters.AddWithValue("@CaschId", Invoice_DataDest.CaschId);
                                    Cmd3.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_DataDest.BankAccountIdForCart);
                                    Cmd3.Parameters.AddWithValue("@TasviehDate", Invoice_DataDest.TasviehDate);
                                    Cmd3.Parameters.AddWithValue("@HasTasviehDate", Invoice_DataDest.HasTasviehDate);

                                    Cmd3.Parameters.AddWithValue("@DeskNumber", Invoice_DataDest.DeskNumber);
                                    Cmd3.Parameters.AddWithValue("@Outer_Order", Invoice_DataDest.Outer_Order);
                                    Cmd3.Parameters.AddWithValue("@ShiftId", Invoice_DataDest.ShiftId);
                                    Cmd3.Parameters.AddWithValue("@LocationId", Invoice_DataDest.LocationId);
                                    Cmd3.Parameters.AddWithValue("@RestCustom", Invoice_DataDest.RestCustom);


                                    Cmd3.ExecuteNonQuery();

                                }

                                // p_uda looks up the unit-of-measure conversion, and factor turns
                                // an item quantity into base units for the stock updates.
                                Telbelor.DA.Pro_UOMDA p_uda = new Telbelor.DA.Pro_UOMDA ();
                                Telbelor.Model.Data.Pro_UOMDATA p_ud = new Telbelor.Model.Data.Pro_UOMDATA ();

                                decimal factor = 1;

                                //hazfe jozvatee ghadimi
                                msi.Delete(invDataGheDi.InvoiceId, Cmd1);
                                // The source's stored items were deleted just above, and each one
                                // is now reversed in stock using the copy read before the
                                // transaction.
                                for (int i = 0; i < invDataGheDi.InvoiceItem.Count; i++)
                                {
                                    p_ud = p_uda.GetByProductId_UOMId(invDataGheDi.InvoiceItem[i].ProductId, invDataGheDi.InvoiceItem[i].UOMId, Cmd1);
                                    // A Pro_UOMId of 0 means no conversion row exists for this
                                    // product and unit, so the quantity counts as base units. For
                                    // example, 3 of a unit with factor 12 moves 36 base units,
                                    // while with no row it moves 3.
                                    if (p_ud.Pro_UOMId == 0)
                                    {
                                        factor = 1;
                                    }
                                    else
                                    {
                                        factor = p_ud.ConvertionFactor;
                                    }

                                    // Items whose product model holds this marker are not stocked,
                                    // so no warehouse quantity changes for them.
                                    if (invDataGheDi.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        // Adds the old converted quantity back to the item's
                                        // warehouse, undoing what the previous save took out.
                                        ma.UpdateExistPlus(invDataGheDi.InvoiceItem[i].AnbarId, invDataGheDi.InvoiceItem[i].ProductId, invDataGheDi.InvoiceItem[i].Few * factor, Cmd1);
                                    }
                                }

                                //hazfe jozvatee ghadimi

                                msi.Delete(invDataDestGheDi.InvoiceId, Cmd1);
                                //daraj jozvat jadid
                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    // The destination's old items were removed just above without
                                    // any stock change. Each new source item is stamped with the
                                    // source id, inserted, and its converted quantity taken from
                                    // its warehouse, so the net stock effect is new minus old
                                    // quantity.
                                    Invoice_Data.InvoiceItem[i].InvoiceId = Invoice_Data.InvoiceId;
                                    msi.Insert(Invoice_Data.InvoiceItem[i], Cmd1);

                                    p_ud = p_uda.GetByProductId_UOMId(Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOMId, Cmd1);
                                    if (p_ud.Pro_UOMId == 0)
                                    {
                                        factor = 1;
                                    }
                                    else
                                    {
                                        factor = p_ud.ConvertionFactor;
                                    }

                                    if (Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        ma.UpdateExistMinus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few * factor, Cmd1);
                                    }

                                }
                                // Destination items are only stored; the destination invoice
                                // causes no warehouse movement here.
                                for (int i = 0; i < Invoice_DataDest.InvoiceItem.Count; i++)
                                {
                                    Invoice_DataDest.InvoiceItem[i].InvoiceId = Invoice_DataDest.InvoiceId;
                                    msi.Insert(Invoice_DataDest.InvoiceItem[i], Cmd1);
                                }

                                // The voucher id comes from the source invoice and is linked to
                                // both invoices below.
                                int sanadId = Invoice_Data.SanadId;


                                // 'H' posts item costs as debits against a single credit to the
                                // heading from settings, and 'G' swaps the sides. Any other type
                                // skips the voucher and index updates entirely.
                                if (Invoice_Data.InvoiceType == 'H')
                                {
                                    // The caller's voucher object is modified and saved, so its id
                                    // and other fields come from the caller; only date, time,
                                    // status and user are reset here.
                                    Telbelor.Model.Data.SanadDATA sa = Invoice_Data.theSanad;
                                    Telbelor.Model.Data.SarfaslDATA s2 = new Telbelor.Model.Data.SarfaslDATA();
                                    // s2 is reassigned inside the loop, so by the time the
                                    // balancing line is built it holds the heading of the last
                                    // item that had a cost.
                                    s2 = saf.GetById(Invoice_Data.InvoiceItem[0].SarfaslMHazinehId);

                                    decimal bes1 = 0;
                                    sa.SanadDate = Invoice_Data.InvoiceDate;
                                    sa.SanadTime = Invoice_Data.TimeUser;
                                    sa.StatusId = 1;
                                    // The user comes from the logged-in session, not from the
                                    // invoice.
                                    sa.UserId = HomePage.CurrentUser_Data.UserId;

                                    // Details are rebuilt from scratch on each save rather than
                                    // merged with the previous lines.
                                    sa.SanadDetails.Clear();
                                    for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                    {
                                        // Items with no positive average purchase price add no
                                        // line and nothing to the total.
                                        if (Invoice_Data.InvoiceItem[i].AvePurchasePrice > 0)
                                        {
                                            Telbelor.Model.Data.SanadDetailDATA sd1 = new Telbelor.Model.Data.SanadDetailDATA();
                                            s2 = saf.GetById(Invoice_Data.InvoiceItem[i].SarfaslMHazinehId);
                                            sd1.Col_Code = s2.Col_Code;
                                            sd1.Moien_Code = s2.Moien_Code;
                                            sd1.Tafzili_Code = s2.Tafzili_Code;
                                            // The debit is unit cost times the quantity as
                                            // entered, without the unit factor. For example, cost
                                            // 500 and Few 4 give 2000.
                                            sd1.Bed = Invoice_Data.InvoiceItem[i].AvePurchasePrice * Invoice_Data.InvoiceItem[i].Few;
                                            sd1.Bes = 0;
                                            // The line comment joins product name, formatted
                                            // quantity, unit name and purchase cost, and appends
                                            // the item description only when it is not empty.
                                            if (Invoice_Data.InvoiceItem[i].Description != "")
                                            {
                                                sd1.CommentLine = Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + com.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + com.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString()) + " \n " + Invoice_Data.InvoiceItem[i].Description;
                                            }
                                            else
                                            {
                                                sd1.CommentLine = Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + com.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + com.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString());
                                            }
                                            sd1.ExpenseCenterId = Invoice_Data.InvoiceItem[i].ExpenseCenterId;
                                            // bes1 adds up the debits so the balancing credit
                                            // equals their sum. For example, lines of 2000 and 750
                                            // give a single credit of 2750.
                                            bes1 = bes1 + sd1.Bed;
                                            sa.SanadDetails.Add(sd1);
                                        }
                                    }

                                    // When no item has a cost, the voucher is not saved: its
                                    // cleared details stay only in memory and the stored lines are
                                    // left unchanged.
                                    if (bes1 > 0)
                                    {
                                        Telbelor.Model.Data.SanadDetailDATA sd2 = new Telbelor.Model.Data.SanadDetailDATA();
                                        sd2.Col_Code = s1.Col_Code;
                                        sd2.Moien_Code = s1.Moien_Code;
                                        sd2.Tafzili_Code = s1.Tafzili_Code;
                                        sd2.CommentLine = s2.SarfaslName;
                                        sd2.Bed = 0;
                                        sd2.Bes = bes1;
                                        sd2.ExpenseCenterId = 0;
                                        sa.SanadDetails.Add(sd2);
                                        // Saving through Cmd1 keeps the voucher inside the same
                                        // transaction as the invoice writes.
                                        ss.Update(sa, Cmd1);
                                    }

                                    // Each invoice gets an index row tying it to the voucher with
                                    // CheckId 0, and both rows use the source's voucher id.
                                    Telbelor.Model.Data.SanadIndexDATA sin1 = new Telbelor.Model.Data.SanadIndexDATA();
                                    sin1.InvoiceId = Invoice_Data.InvoiceId;
                                    sin1.CheckId = 0;
                                    sin1.SanadId = sanadId;
                                    sin.Update(sin1, Cmd1);

                                    Telbelor.Model.Data.SanadIndexDATA sin2 = new Telbelor.Model.Data.SanadIndexDATA();
                                    sin2.InvoiceId = Invoice_DataDest.InvoiceId;
                                    sin2.CheckId = 0;
                                    sin2.SanadId = sanadId;
                                    sin.Update(sin2, Cmd1);

                                }
                                else if (Invoice_Data.InvoiceType == 'G')
                                {

                                    // The return case follows the same steps as 'H' with debit and
                                    // credit swapped.
                                    Telbelor.Model.Data.SanadDATA sa = Invoice_Data.theSanad;
                                    Telbelor.Model.Data.SarfaslDATA s2 = new Telbelor.Model.Data.SarfaslDATA();

                                    s2 = saf.GetById(Invoice_Data.InvoiceItem[0].SarfaslMHazinehId);

                                    decimal bed1 = 0;
                                    sa.SanadDate = Invoice_Data.InvoiceDate;
                                    sa.SanadTime = Invoice_Data.TimeUser;
                                    sa.StatusId = 1;
                                    sa.UserId = HomePage.CurrentUser_Data.UserId;

                                    sa.SanadDetails.Clear();
                                    for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                    {
                                        if (Invoice_Data.InvoiceItem[i].AvePurchasePrice > 0)
                                        {
                                            Telbelor.Model.Data.SanadDetailDATA sd1 = new Telbelor.Model.Data.SanadDetailDATA();
                                            s2 = saf.GetById(Invoice_Data.InvoiceItem[i].SarfaslMHazinehId);
                                            sd1.Col_Code = s2.Col_Code;
                                            sd1.Moien_Code = s2.Moien_Code;
                                            sd1.Tafzili_Code = s2.Tafzili_Code;
                                            sd1.Bed = 0;
                                            // Items become credits here, each comment starting
                                            // with a fixed return label. bed1 adds them up for a
                                            // single debit to the heading from settings.
                                            sd1.Bes = Invoice_Data.InvoiceItem[i].AvePurchasePrice * Invoice_Data.InvoiceItem[i].Few;
                                            if (Invoice_Data.InvoiceItem[i].Description != "")
                                            {
                                                sd1.CommentLine = "حواله برگشتی " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + com.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + com.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString()) + " \n " + Invoice_Data.InvoiceItem[i].Description;
                                            }
                                            else
                                            {
                                                sd1.CommentLine = "حواله برگشتی " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + com.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + com.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString());
                                            }
                                            sd1.ExpenseCenterId = Invoice_Data.InvoiceItem[i].ExpenseCenterId;
                                            bed1 = bed1 + sd1.Bes;
                                            sa.SanadDetails.Add(sd1);
                                        }
                                    }

                                    // Skipped when no item has a cost, which leaves the stored
                                    // voucher untouched.
                                    if (bed1 > 0)
                                    {
                                        Telbelor.Model.Data.SanadDetailDATA sd2 = new Telbelor.Model.Data.SanadDetailDATA();
                                        sd2.Col_Code = s1.Col_Code;
                                        sd2.Moien_Code = s1.Moien_Code;
                                        sd2.Tafzili_Code = s1.Tafzili_Code;
                                        sd2.CommentLine = s2.SarfaslName;
                                        sd2.Bed = bed1;
                                        sd2.Bes = 0;
                                        sd2.ExpenseCenterId = 0;
                                        sa.SanadDetails.Add(sd2);
                                        ss.Update(sa, Cmd1);

                                    }

                                    // Writes the same two index links as the 'H' case.
                                    Telbelor.Model.Data.SanadIndexDATA sin1 = new Telbelor.Model.Data.SanadIndexDATA();
                                    sin1.InvoiceId = Invoice_Data.InvoiceId;
                                    sin1.CheckId = 0;
                                    sin1.SanadId = sanadId;
                                    sin.Update(sin1, Cmd1);

                                    Telbelor.Model.Data.SanadIndexDATA sin2 = new Telbelor.Model.Data.SanadIndexDATA();
                                    sin2.InvoiceId = Invoice_DataDest.InvoiceId;
                                    sin2.CheckId = 0;
                                    sin2.SanadId = sanadId;
                                    sin.Update(sin2, Cmd1);

                                }

                                // Commits only after every header, item, stock, voucher and index
                                // write has succeeded; NetWorkCode then stays 0.
                                objTrans.Commit();
                                
                            }
                            catch (Exception ex)
                            {
                                // Rollback undoes every write made through this transaction,
                                // including the stock changes. The error text is shown in a
                                // right-to-left message box and -1 is returned.
                                objTrans.Rollback();
                                NetWorkCode = -1;
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Handles failures outside the inner handler, such as opening the
                        // connection or starting the transaction, and reports them the same way.
                        NetWorkCode = -1;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        #endregion
    }
}
