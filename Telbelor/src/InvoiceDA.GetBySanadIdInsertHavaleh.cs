/*
 * Reads and writes rows of the Invoice table through ADO.NET, using the class's _ConSTR connection
 * string. GetBySanadId works in two stages: it first copies one matching row column by column,
 * then fills related objects through other data-access classes, such as customer, status, user,
 * items, checks, accounts, shift, location, serials, branch and attachments. A failure in either
 * stage returns null. InsertForHavaleh writes a source invoice and a destination invoice in one
 * SQL transaction, along with their items, serial links and stock calls. It commits only when the
 * two new ids are consecutive, and it reports failures in message boxes and a false return value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns the invoice whose SanadId matches, or null when no row matches or any read or
        /// lookup throws. Only the first row the reader yields is used. The query has no ORDER BY,
        /// so if several invoices share the sanad id, which one is returned depends on the server.
        /// </summary>
        public InvoiceData GetBySanadId(int Sanad_Id)
        {
            // Created before the query so that any column read as NULL simply leaves the matching
            // property at whatever value InvoiceData starts with.
            InvoiceData Invoice = new InvoiceData();


            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    // ISNULL supplies fallbacks in SQL for BranchSerial, RFID, TasviehShodeh,
                    // TasviehKonandehName and SharjRFID, so their IsDBNull checks below never skip
                    // them. Every other column can still arrive as NULL and be skipped.
                    cm.CommandText = @"SELECT     InvoiceId,CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId , BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId,GerdShodeh,MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, myTimeStamp, ISNULL(RFID, '') as RFID ,  TakhfifPersent, TotalVazn , SumMaliat, SumAvarez, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh, ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName,  ISNULL(SharjRFID,0) AS SharjRFID " +
       " FROM         dbo.Invoice where SanadId=@SanadId";

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@SanadId", Sanad_Id);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {


                            // The result of Read is not checked. When no row matches, GetOrdinal
                            // still succeeds from the result schema, but the first IsDBNull call
                            // throws InvalidOperationException, which the catch below turns into a
                            // null result.
                            dr.Read();

                            // Each ordinal is looked up by name once, so the mapping does not
                            // depend on the order of columns in the SELECT. A column renamed or
                            // dropped from the query makes GetOrdinal throw, and the method
                            // returns null.
                            int CustomerId = dr.GetOrdinal("CustomerId");
                            int InvoiceId = dr.GetOrdinal("InvoiceId");
                            int StatusId = dr.GetOrdinal("StatusId");
                            int UserId = dr.GetOrdinal("UserId");
                            int InvoiceType = dr.GetOrdinal("InvoiceType");
                            int InvoiceNumber = dr.GetOrdinal("InvoiceNumber");
                            int InvoiceDate = dr.GetOrdinal("InvoiceDate");
                            int FNaghd = dr.GetOrdinal("FNaghd");
                            int Bon = dr.GetOrdinal("Bon");
                            int BonBes = dr.GetOrdinal("BonBes");
                            int SarfaslIdForBon = dr.GetOrdinal("SarfaslIdForBon");
                            int FCart = dr.GetOrdinal("FCart");
                            int FCheck = dr.GetOrdinal("FCheck");
                            int FNesieh = dr.GetOrdinal("FNesieh");
                            int SubTotalPrice = dr.GetOrdinal("SubTotalPrice");
                            int TotalDiscount = dr.GetOrdinal("TotalDiscount");
                            int TotalCharge = dr.GetOrdinal("TotalCharge");
                            int TotalPrice = dr.GetOrdinal("TotalPrice");
                            int TotalProduct = dr.GetOrdinal("TotalProduct");
                            int Description = dr.GetOrdinal("Description");
                            int TasviehDate = dr.GetOrdinal("TasviehDate");
                            int EndComment = dr.GetOrdinal("EndComment");
                            int TimeUser = dr.GetOrdinal("TimeUser");
                            int HasTasviehDate = dr.GetOrdinal("HasTasviehDate");
                            int CaschId = dr.GetOrdinal("CaschId");
                            int BankAccountIdForCart = dr.GetOrdinal("BankAccountIdForCart");
                            int DeskNumber = dr.GetOrdinal("DeskNumber");
                            int Outer_Order = dr.GetOrdinal("Outer_Order");
                            int ShiftId = dr.GetOrdinal("ShiftId");
                            int RestCustom = dr.GetOrdinal("RestCustom");
                            int LocationId = dr.GetOrdinal("LocationId");
                            int Personeli = dr.GetOrdinal("Personeli");
                            int ExpenseCenterId = dr.GetOrdinal("ExpenseCenterId");
                            int GerdShodeh = dr.GetOrdinal("GerdShodeh");
                            int MohlatTasviyehRaas = dr.GetOrdinal("MohlatTasviyehRaas");
                            int BranchSerial = dr.GetOrdinal("BranchSerial");
                            int RFID = dr.GetOrdinal("RFID");
                            int TakhfifPersent = dr.GetOrdinal("TakhfifPersent");
                            int TotalVazn = dr.GetOrdinal("TotalVazn");
                            int SumMaliat = dr.GetOrdinal("SumMaliat");
                            int SumAvarez = dr.GetOrdinal("SumAvarez");
                            int PreInvoiceId = dr.GetOrdinal("PreInvoiceId");
                            int myTimeStamp = dr.GetOrdinal("myTimeStamp");
                            int TasviehShodeh = dr.GetOrdinal("TasviehShodeh");
                            int TasviehKonandehName = dr.GetOrdinal("TasviehKonandehName");
                            int SharjRFID = dr.GetOrdinal("SharjRFID");

                            // Taken from the argument rather than the row; it is the WHERE filter
                            // value, so the two agree for any matched row.
                            Invoice.SanadId = Sanad_Id;


                            // Pattern for every column: copy only when not NULL, and let Convert
                            // turn the boxed reader value into the property's type.
                            if (!dr.IsDBNull(CustomerId)) { Invoice.CustomerId = Convert.ToInt32(dr[CustomerId]); }

                            if (!dr.IsDBNull(InvoiceId)) { Invoice.InvoiceId = Convert.ToInt32(dr[InvoiceId]); }
                            if (!dr.IsDBNull(StatusId)) { Invoice.StatusId = Convert.ToInt32(dr[StatusId]); }
                            if (!dr.IsDBNull(UserId)) { Invoice.UserId = Convert.ToInt32(dr[UserId]); }
                            // Convert.ToChar accepts a numeric code or a string of exactly one
                            // character; any longer text throws, and the whole invoice comes back
                            // null.
                            if (!dr.IsDBNull(InvoiceType)) { Invoice.InvoiceType = Convert.ToChar(dr[InvoiceType]); }
                            if (!dr.IsDBNull(InvoiceNumber)) { Invoice.InvoiceNumber = Convert.ToInt32(dr[InvoiceNumber]); }
                            if (!dr.IsDBNull(InvoiceDate)) { Invoice.InvoiceDate = Convert.ToDateTime(dr[InvoiceDate]); }

                            if (!dr.IsDBNull(FNaghd)) { Invoice.FNaghd = Convert.ToDecimal(dr[FNaghd]); }
                            if (!dr.IsDBNull(Bon)) { Invoice.Bon = Convert.ToDecimal(dr[Bon]); }
                            if (!dr.IsDBNull(BonBes)) { Invoice.BonBes = Convert.ToDecimal(dr[BonBes]); }
                            if (!dr.IsDBNull(SarfaslIdForBon)) { Invoice.SarfaslIdForBon = Convert.ToInt32(dr[SarfaslIdForBon]); }
                            if (!dr.IsDBNull(FCart)) { Invoice.FCart = Convert.ToDecimal(dr[FCart]); }
                            if (!dr.IsDBNull(FCheck)) { Invoice.FCheck = Convert.ToDecimal(dr[FCheck]); }
                            if (!dr.IsDBNull(FNesieh)) { Invoice.FNesieh = Convert.ToDecimal(dr[FNesieh]); }
                            if (!dr.IsDBNull(SubTotalPrice)) { Invoice.SubTotalPrice = Convert.ToDecimal(dr[SubTotalPrice]); }
                            if (!dr.IsDBNull(TotalDiscount)) { Invoice.TotalDiscount = Convert.ToDecimal(dr[TotalDiscount]); }
                            if (!dr.IsDBNull(TotalCharge)) { Invoice.TotalCharge = Convert.ToDecimal(dr[TotalCharge]); }
                            if (!dr.IsDBNull(TotalPrice)) { Invoice.TotalPrice = Convert.ToDecimal(dr[TotalPrice]); }
                            if (!dr.IsDBNull(TotalProduct)) { Invoice.TotalProduct = Convert.ToDecimal(dr[TotalProduct]); }

                            if (!dr.IsDBNull(Description)) { Invoice.Description = dr[Description].ToString(); }
                            if (!dr.IsDBNull(TasviehDate)) { Invoice.TasviehDate = Convert.ToDateTime(dr[TasviehDate]); }
                            if (!dr.IsDBNull(EndComment)) { Invoice.EndComment = dr[EndComment].ToString(); }
                            if (!dr.IsDBNull(TimeUser)) { Invoice.TimeUser = dr[TimeUser].ToString(); }
                            if (!dr.IsDBNull(HasTasviehDate)) { Invoice.HasTasviehDate = Convert.ToBoolean(dr[HasTasviehDate]); }
                            if (!dr.IsDBNull(CaschId)) { Invoice.CaschId = Convert.ToInt32(dr[CaschId]); }
                            if (!dr.IsDBNull(BankAccountIdForCart)) { Invoice.BankAccountIdForCart = Convert.ToInt32(dr[BankAccountIdForCart]); }
                            if (!dr.IsDBNull(DeskNumber)) { Invoice.DeskNumber = Convert.ToDecimal(dr[DeskNumber]); }
                            if (!dr.IsDBNull(Outer_Order)) { Invoice.Outer_Order = Convert.ToBoolean(dr[Outer_Order]); }
                            if (!dr.IsDBNull(ShiftId)) { Invoice.ShiftId = Convert.ToInt32(dr[ShiftId]); }
                            if (!dr.IsDBNull(RestCustom)) { Invoice.RestCustom = Convert.ToBoolean(dr[RestCustom]); }
                            if (!dr.IsDBNull(LocationId)) { Invoice.LocationId = Convert.ToInt32(dr[LocationId]); }
                            if (!dr.IsDBNull(Personeli)) { Invoice.Personeli = Convert.ToBoolean(dr[Personeli]); }
                            if (!dr.IsDBNull(ExpenseCenterId)) { Invoice.ExpenseCenterId = Convert.ToInt32(dr[ExpenseCenterId]); }
                            if (!dr.IsDBNull(GerdShodeh)) { Invoice.GerdShodeh = Convert.ToDecimal(dr[GerdShodeh]); }
                            if (!dr.IsDBNull(MohlatTasviyehRaas)) { Invoice.MohlatTasviyehRaas = Convert.ToInt32(dr[MohlatTasviyehRaas]); }
                            if (!dr.IsDBNull(BranchSerial)) { Invoice.BranchSerial = Convert.ToString(dr[BranchSerial]); }
                            if (!dr.IsDBNull(RFID)) { Invoice.RFID = Convert.ToString(dr[RFID]); }
                            if (!dr.IsDBNull(TakhfifPersent)) { Invoice.TakhfifPersent = Convert.ToDecimal(dr[TakhfifPersent]); }

                            if (!dr.IsDBNull(TotalVazn)) { Invoice.TotalVazn = Convert.ToDecimal(dr[TotalVazn]); }
                            // The SumMaliat and SumAvarez columns are stored in the SumMaliatSatri
                            // and SumAvarezSatri properties; the column and property names differ
                            // here.
                            if (!dr.IsDBNull(SumMaliat)) { Invoice.SumMaliatSatri = Convert.ToDecimal(dr[SumMaliat]); }
                            if (!dr.IsDBNull(SumAvarez)) { Invoice.SumAvarezSatri = Convert.ToDecimal(dr[SumAvarez]); }
                            if (!dr.IsDBNull(PreInvoiceId)) { Invoice.PreInvoiceId = Convert.ToInt32(dr[PreInvoiceId]); }
                            // Cast directly to byte[] with no Convert call, so the column must
                            // come back as binary data; any other type throws InvalidCastException
                            // and the method returns null.
                            if (!dr.IsDBNull(myTimeStamp)) { Invoice.MyTimeStamp = (byte[])dr[myTimeStamp]; }
                            if (!dr.IsDBNull(TasviehShodeh)) { Invoice.TasviehShodeh = Convert.ToBoolean(dr[TasviehShodeh]); }
                            if (!dr.IsDBNull(TasviehKonandehName)) { Invoice.TasviehKonandehName = Convert.ToString(dr[TasviehKonandehName]); }
                            if (!dr.IsDBNull(SharjRFID)) { Invoice.SharjRFID = Convert.ToDecimal(dr[SharjRFID]); }
                        }
                    }
                    catch (Exception)
                    {

                        // Any failure while opening, querying or mapping discards the partly
                        // filled object. The second stage still runs, but its first access to
                        // Invoice then throws NullReferenceException, and that stage's own catch
                        // maps the result back to null.
                        Invoice = null;
                    }
                }
            }

            // Second stage: each related object is fetched in turn by a fresh data-access object.
            // The stage is all-or-nothing, so an exception in any single lookup returns null
            // rather than an invoice with some related data missing.
            try
            {
                // Invoice types Z, Q, G, H, M and N skip the customer lookup. The same six types
                // also skip the CaschId lookup further down, so theCustomer and theCasch are left
                // untouched for them.
                if (Invoice.InvoiceType != 'Z' && Invoice.InvoiceType != 'Q' && Invoice.InvoiceType != 'G' && Invoice.InvoiceType != 'H' && Invoice.InvoiceType != 'M' && Invoice.InvoiceType != 'N')
                {
                    CustomerDA Customer_DA = new CustomerDA();
                    Invoice.theCustomer = Customer_DA.GetById(Invoice.CustomerId);
                }

                StatusDA Status_DA = new StatusDA();
                Invoice.theStatus = Status_DA.GetById(Invoice.StatusId);

                // Only a positive sanad id triggers the sanad lookup. Because SanadId came from
                // the argument, this depends on what the caller passed.
                if (Invoice.SanadId > 0)
                {
                    Telbelor.DA.SanadDA Sanad_DA = new Telbelor.DA.SanadDA();
                    Invoice.theSanad = Sanad_DA.GetById(Invoice.SanadId);
                }
                Telbelor.DA.UserDA Users_DA = new Telbelor.DA.UserDA();
                Invoice.theUsers = Users_DA.GetById(Invoice.UserId);

                InvoiceItemDA InvoiceItemData = new InvoiceItemDA();
                // Items are loaded by the InvoiceId read from the row, so they belong to the
                // single row chosen above.
                Invoice.InvoiceItem = InvoiceItemData.FillInvoiceList(Invoice.InvoiceId);

                DA.SanadIndexDA SanadIndexData = new DA.SanadIndexDA();
                // FindCheckId gives the ids of checks tied to both this sanad and this invoice.
                // Each id is loaded in full and placed in one of two lists.
                IList<Int32> Checks = SanadIndexData.FindCheckId(Invoice.SanadId, Invoice.InvoiceId);
                DA.CheckDA theCheckDA = new DA.CheckDA();
                CheckDATA theCheckData;
                for (int i = 0; i < Checks.Count; i++)
                {
                    theCheckData = theCheckDA.GetById(Checks[i]);
                    // Placement rule: a check with a positive KharjSanadId goes to theFCheckKharji
                    // unless the invoice type is F or X. Every other check goes to theFCheck.
                    // Example: on a type F invoice, checks with KharjSanadId 7 and 0 both land in
                    // theFCheck; on a type B invoice, the first lands in theFCheckKharji and the
                    // second in theFCheck.
                    if (theCheckData.KharjSanadId > 0)
                    {
                        if (Invoice.InvoiceType == 'F' || Invoice.InvoiceType == 'X')
                        {
                            Invoice.theFCheck.Add(theCheckData);
                        }
                        else
                        {
                            Invoice.theFCheckKharji.Add(theCheckData);
                        }
                    }
                    else
                    {
                        Invoice.theFCheck.Add(theCheckData);
                    }

                }
                if (Invoice.InvoiceType != 'Z' && Invoice.InvoiceType != 'Q' && Invoice.InvoiceType != 'G' && Invoice.InvoiceType != 'H' && Invoice.InvoiceType != 'M' && Invoice.InvoiceType != 'N')
                {
                    DA.SarfaslDA theSarfaslDA = new DA.SarfaslDA();
                    Invoice.theCasch = theSarfaslDA.GetById(Invoice.CaschId);
                }
                #region New Change Puting...
                // The FCheck value read from the row is overwritten here. Both totals are rebuilt
                // from the Price of the loaded checks. Example: theFCheck holding prices 100 and
                // 250 with an empty theFCheckKharji gives FCheck 350 and FCheckKharji 0.
                Invoice.FCheck = 0;
                Invoice.FCheckKharji = 0;
                for (int i = 0; i < Invoice.theFCheck.Count; i++)
                {
                    Invoice.FCheck += Invoice.theFCheck[i].Price;
                }
                for (int i = 0; i < Invoice.theFCheckKharji.Count; i++)
                {
                    Invoice.FCheckKharji += Invoice.theFCheckKharji[i].Price;
                }

                #endregion
                // The optional links from here on follow one rule: a lookup runs only for an id
                // greater than zero, and otherwise the reference property is left unset.
                if (Invoice.SarfaslIdForBon > 0)
                {
                    DA.SarfaslDA theSarfaslDA = new DA.SarfaslDA();
                    Invoice.TheSarfaslForBon = theSarfaslDA.GetById(Invoice.SarfaslIdForBon);
                }
                if (Invoice.BankAccountIdForCart > 0)
                {
                    DA.BankAccountsDA BankAccountsDA = new DA.BankAccountsDA();
                    Invoice.TheBankAccountForCart = BankAccountsDA.GetById(Invoice.BankAccountIdForCart);
                }
                // Vaseteh and adjustment data are fetched for every invoice, whatever its type.
                // The vaseteh lookup is keyed by both the invoice id and the sanad id.
                Telbelor.DA.InvoiceVasetehDA theInvoiceVasetehDA = new DA.InvoiceVasetehDA();
                Invoice.TheInvoiceVaseteh = theInvoiceVasetehDA.GetVasetehhaByInvoiceId(Invoice.InvoiceId, Invoice.SanadId);

                Telbelor.DA.InvoiceAdjustmentDA theInvoiceAdjustmentDA = new DA.InvoiceAdjustmentDA();
                Invoice.TheInvoiceAdjustment = theInvoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(Invoice.InvoiceId);

                if (Invoice.ShiftId > 0)
                {
                    Telbelor.DA.RestShiftDA theRestShiftDA = new RestShiftDA();
                    Invoice.TheShist = theRestShiftDA.GetById(Invoice.ShiftId);
                }
                if (Invoice.LocationId > 0)
                {
                    Telbelor.DA.RestInvoiceLocationDA theRestInvoiceLocationDA = new Telbelor.DA.RestInvoiceLocationDA();
                    Invoice.TheLocation = theRestInvoiceLocationDA.GetById(Invoice.LocationId);
                }
                // _Kit is searched as plain text. IndexOf returns -1 when the text is absent, and
                // the > 0 test also rejects a match at index 0, so the serial list loads only when
                // the name appears after the first character.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    Telbelor.DA.Product_SerialDA theProduct_SerialDA = new DA.Product_SerialDA();
                    Invoice.TheProduct_SerialList = theProduct_SerialDA.FindAllSerialOfProductIdInInvoice(Invoice.InvoiceId);
                }
                // Branch invoice data loads only when _Kit contains MainServer under the same > 0
                // rule, the type is F, and BranchSerial is non-empty. Because the query turns a
                // NULL serial into an empty string, such invoices fail this test.
                if ((SplashForm._Kit.IndexOf("MainServer") > 0 && Invoice.InvoiceType == 'F' && Invoice.BranchSerial != ""))
                {
                    Telbelor.DA.BranchInvoiceDA theBranchInvoiceDA = new DA.BranchInvoiceDA();
                    Invoice.TheBranchInvoice = theBranchInvoiceDA.GetByInvoiceId(Invoice.InvoiceId);
                }
                Telbelor.DA.SanadAttachmentDA theSanadAttachmentDA = new DA.SanadAttachmentDA();
                // Attachments are listed by sanad id rather than invoice id.
                Invoice.TheSanadAttachment = theSanadAttachmentDA.FillSanadAttachmentList(Invoice.SanadId);
            }
            catch (Exception)
            {

               // Same outcome as the first stage's catch: callers get null, never a partly loaded
               // invoice, and the exception itself is not passed on.
               Invoice=null;
            }
            

            return Invoice;
        }
        /// <summary>
        /// Inserts Invoice_Data and then Invoice_DataDest inside one transaction and returns true
        /// only when that transaction is committed. No exception reaches the caller; every failure
        /// is shown in a message box and returned as false.
        /// </summary>
        public bool InsertForHavaleh(InvoiceData Invoice_Data, InvoiceData Invoice_DataDest)
        {
            // Starts true and is set to false on each failure path. Those paths are an id
            // mismatch, an exception inside the transaction, or a failure to open the connection
            // or begin the transaction.
            bool IsOk = true;
            // These helpers serve both invoices. Each write call receives cm or cm1, which carry
            // the open connection and transaction T.
            InvoiceItemDA IDA = new InvoiceItemDA();
            Telbelor.DA.Product_AnbarDA PADA = new DA.Product_AnbarDA();
            ProductDA PDA = new ProductDA();
            Telbelor.DA.SoftwareSettingDA SDA = new SoftwareSettingDA();
            Telbelor.DA.MyPcDefaultDA MyPcDefaultData = new DA.MyPcDefaultDA();
            Telbelor.DA.Product_Serial_InvoiceDA thePSBDA = new DA.Product_Serial_InvoiceDA();
            Telbelor.DA.Product_SerialDA theProduct_SerialDA = new DA.Product_SerialDA();
            // The ids of the two new invoice rows. Each stays 0 if its ExecuteScalar returns null.
            int IId = 0;
            int IId1 = 0;
            #region (0) Declaration
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.StoredProcedure;
                    // The scalar result of the InsertToInvoice stored procedure is taken as the
                    // new invoice's id.
                    cm.CommandText = "InsertToInvoice";
                    cm.Parameters.Clear();

                    cm.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId);
                    cm.Parameters.AddWithValue("@SanadId", Invoice_Data.SanadId);
                    cm.Parameters.AddWithValue("@StatusId", Invoice_Data.StatusId);
                    cm.Parameters.AddWithValue("@UserId", Invoice_Data.UserId);
                    cm.Parameters.AddWithValue("@InvoiceType", Invoice_Data.InvoiceType);
                    cm.Parameters.AddWithValue("@InvoiceNumber", Invoice_Data.InvoiceNumber);
                    cm.Parameters.AddWithValue("@InvoiceDate", Invoice_Data.InvoiceDate);
                    cm.Parameters.AddWithValue("@FNaghd", Invoice_Data.FNaghd);
                    cm.Parameters.AddWithValue("@FCart", Invoice_Data.FCart);
                    cm.Parameters.AddWithValue("@FCheck", Invoice_Data.FCheck);
                    cm.Parameters.AddWithValue("@FNesieh", Invoice_Data.FNesieh);
                    cm.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.SubTotalPrice);
                    cm.Parameters.AddWithValue("@TotalDiscount", Invoice_Data.TotalDiscount);
                    cm.Parameters.AddWithValue("@TotalCharge", Invoice_Data.TotalCharge);
                    cm.Parameters.AddWithValue("@TotalPrice", Invoice_Data.TotalPrice);
                    cm.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);
                    cm.Parameters.AddWithValue("@Description", Invoice_Data.Description);
                    cm.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
                    cm.Parameters.AddWithValue("@EndComment", Invoice_Data.EndComment);
                    cm.Parameters.AddWithValue("@TimeUser", Invoice_Data.TimeUser);
                    cm.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);
                    cm.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId);
                    cm.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart);
                    cm.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
                    cm.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
                    cm.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId);
                    cm.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);
                    cm.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId);
                    // Bon, BonBes, SarfaslIdForBon, FewGuest, Personeli, ExpenseCenterId,
                    // SumMaliat, SumAvarez, GerdShodeh, MohlatTasviyehRaas, BranchSerial, RFID and
                    // TakhfifPersent are fixed to zero, false or empty for both invoices, whatever
                    // the passed objects hold.
                    cm.Parameters.AddWithValue("@Bon", 0);
                    cm.Parameters.AddWithValue("@BonBes", 0);
                    cm.Parameters.AddWithValue("@SarfaslIdForBon", 0);
                    cm.Parameters.AddWithValue("@FewGuest", 0);
                    cm.Parameters.AddWithValue("@Personeli", false);
                    cm.Parameters.AddWithValue("@ExpenseCenterId", 0);
                    cm.Parameters.AddWithValue("@SumMaliat", 0);
                    cm.Parameters.AddWithValue("@SumAvarez", 0);
                    cm.Parameters.AddWithValue("@GerdShodeh", 0);
                    cm.Parameters.AddWithValue("@MohlatTasviyehRaas", 0);
                    cm.Parameters.AddWithValue("@BranchSerial", "");
                    cm.Parameters.AddWithValue("@RFID", "");
                    cm.Parameters.AddWithValue("@TakhfifPersent", 0);
                    cm.Parameters.AddWithValue("@TotalVazn", Invoice_Data.TotalVazn);
                    cm.Parameters.AddWithValue("@PreInvoiceId", Invoice_Data.PreInvoiceId);
                    cm.Parameters.AddWithValue("@SharjRFID", Invoice_Data.SharjRFID);
                    #endregion
                    try
                    {
                        cn.Open();
                        // Both invoice inserts, their items, serial links and stock calls share
                        // transaction T, so a rollback undoes all of them together.
                        using (SqlTransaction T = cn.BeginTransaction())
                        {
                            cm.Transaction = T;
                            try
                            {


                                #region (1) Insert Into Invoice
                                object vi = cm.ExecuteScalar();
                                if (vi != null)
                                {
                                    IId = Convert.ToInt32(vi);
                                }
                                // Written back to the caller's object before the commit. This id,
                                // and the item InvoiceIds set below, stay on the passed objects
                                // even when the transaction is later rolled back.
                                Invoice_Data.InvoiceId = IId;
                                // TheProduct_SerialList holds one list of serials per entry. Each
                                // serial gets a link row to the source invoice and is given the
                                // AnbarId of the destination's first item.
                                // Invoice_DataDest.InvoiceItem therefore needs at least one entry
                                // whenever any serial is present; otherwise the index throws and
                                // everything rolls back.
                                for (int j = 0; j < Invoice_Data.TheProduct_SerialList.Count; j++)
                                {
                                    for (int k = 0; k < Invoice_Data.TheProduct_SerialList[j].Count; k++)
                                    {
                                        Telbelor.Model.Data.Product_Serial_InvoiceDATA thePSBData = new Telbelor.Model.Data.Product_Serial_InvoiceDATA();
                                        thePSBData.InvoiceId = IId;
                                        thePSBData.CustomerId = Invoice_Data.CustomerId;
                                        thePSBData.Product_SerialId = Invoice_Data.TheProduct_SerialList[j][k].Product_SerialId;
                                        thePSBDA.Insert(thePSBData, cm);
                                        theProduct_SerialDA.UpdateForAnbarId(Invoice_Data.TheProduct_SerialList[j][k].Product_SerialId, Invoice_DataDest.InvoiceItem[0].AnbarId, cm);
                                    }
                                }
                                // Source items are bound to the new id, inserted, and passed to
                                // UpdateExistMinus with their AnbarId, ProductId and Few. The
                                // destination loop further down makes the matching UpdateExistPlus
                                // calls.
                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    Invoice_Data.InvoiceItem[i].InvoiceId = IId;
                                    IDA.Insert(Invoice_Data.InvoiceItem[i], cm);
                                    PADA.UpdateExistMinus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few, cm);
                                }
                                #endregion
                                #region (2) Insert Into Invoice For Hafeth Ebtedai
                                // A second command on the same connection carries the destination
                                // insert. It must be given T explicitly, because SqlClient refuses
                                // to run a command on a connection with a pending local
                                // transaction unless its Transaction property is set.
                                using (SqlCommand cm1 = new SqlCommand())
                                {
                                    cm1.Transaction = T;
                                    cm1.Connection = cn;
                                    cm1.CommandType = CommandType.StoredProcedure;
                                    cm1.CommandText = "InsertToInvoice";
                                    cm1.Parameters.Clear();

                                    cm1.Parameters.AddWithValue("@CustomerId", Invoice_DataDest.CustomerId);
                                    cm1.Parameters.AddWithValue("@SanadId", Invoice_DataDest.SanadId);
                                    cm1.Parameters.AddWithValue("@StatusId", Invoice_DataDest.StatusId);
                                    cm1.Parameters.AddWithValue("@UserId", Invoice_DataDest.UserId);
                                    cm1.Parameters.AddWithValue("@InvoiceType", Invoice_DataDest.InvoiceType);
                                    cm1.Parameters.AddWithValue("@InvoiceNumber", Invoice_DataDest.InvoiceNumber);
                                    cm1.Parameters.AddWithValue("@InvoiceDate", Invoice_DataDest.InvoiceDate);
                                    cm1.Parameters.AddWithValue("@FNaghd", Invoice_DataDest.FNaghd);
                                    cm1.Parameters.AddWithValue("@FCart", Invoice_DataDest.FCart);
                                    cm1.Parameters.AddWithValue("@FCheck", Invoice_DataDest.FCheck);
                                    cm1.Parameters.AddWithValue("@FNesieh", Invoice_DataDest.FNesieh);
                                    cm1.Parameters.AddWithValue("@SubTotalPrice", Invoice_DataDest.SubTotalPrice);
                                    cm1.Parameters.AddWithValue("@TotalDiscount", Invoice_DataDest.TotalDiscount);
                                    cm1.Parameters.AddWithValue("@TotalCharge", Invoice_DataDest.TotalCharge);
                                    cm1.Parameters.AddWithValue("@TotalPrice", Invoice_DataDest.TotalPrice);
                                    cm1.Parameters.AddWithValue("@TotalProduct", Invoice_DataDest.TotalProduct);
                                    cm1.Parameters.AddWithValue("@Description", Invoice_DataDest.Description);
                                    cm1.Parameters.AddWithValue("@TasviehDate", Invoice_DataDest.TasviehDate);
                                    cm1.Parameters.AddWithValue("@EndComment", Invoice_DataDest.EndComment);
                                    cm1.Parameters.AddWithValue("@TimeUser", Invoice_DataDest.TimeUser);
                                    cm1.Parameters.AddWithValue("@HasTasviehDate", Invoice_DataDest.HasTasviehDate);
                                    cm1.Parameters.AddWithValue("@CaschId", Invoice_DataDest.CaschId);
                                    cm1.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_DataDest.BankAccountIdForCart);
                                    cm1.Parameters.AddWithValue("@DeskNumber", Invoice_DataDest.DeskNumber);
                                    cm1.Parameters.AddWithValue("@Outer_Order", Invoice_DataDest.Outer_Order);
                                    cm1.Parameters.AddWithValue("@ShiftId", Invoice_DataDest.ShiftId);
                                    cm1.Parameters.AddWithValue("@RestCustom", Invoice_DataDest.RestCustom);
                                    cm1.Parameters.AddWithValue("@LocationId", Invoice_DataDest.LocationId);
                                    cm1.Parameters.AddWithValue("@Bon", 0);
                                    cm1.Parameters.AddWithValue("@BonBes", 0);
                                    cm1.Parameters.AddWithValue("@SarfaslIdForBon", 0);
                                    cm1.Parameters.AddWithValue("@FewGuest", 0);
                                    cm1.Parameters.AddWithValue("@Personeli", false);
                                    cm1.Parameters.AddWithValue("@ExpenseCenterId", 0);
                                    cm1.Parameters.AddWithValue("@SumMaliat", 0);
                                    cm1.Parameters.AddWithValue("@SumAvarez", 0);
                                    cm1.Parameters.AddWithValue("@GerdShodeh", 0);
                                    cm1.Parameters.AddWithValue("@MohlatTasviyehRaas", 0);
                                    cm1.Parameters.AddWithValue("@BranchSerial", "");
                                    cm1.Parameters.AddWithValue("@RFID", "");
                                    cm1.Parameters.AddWithValue("@TakhfifPersent", 0);
                                    cm1.Parameters.AddWithValue("@TotalVazn", Invoice_DataDest.TotalVazn);
                                    cm1.Parameters.AddWithValue("@PreInvoiceId", Invoice_DataDest.PreInvoiceId);
                                    cm1.Parameters.AddWithValue("@SharjRFID", Invoice_DataDest.SharjRFID);
                                    #endregion
                                    #region(3) Insert to InvoiceItem
                                    // The destination invoice is inserted only after every source
                                    // write has succeeded on cm, so IId is already known when IId1
                                    // is compared with it below.
                                    object vi1 = cm1.ExecuteScalar();
                                    if (vi1 != null)
                                    {
                                        IId1 = Convert.ToInt32(vi1);
                                    }
                                    Invoice_DataDest.InvoiceId = IId1;
                                    #region Product_Serial_Invoice
                                    // The serial links are repeated for the destination invoice.
                                    // They still come from Invoice_Data's list and still use the
                                    // source CustomerId, and unlike the source loop there is no
                                    // UpdateForAnbarId call.
                                    for (int i = 0; i < Invoice_Data.TheProduct_SerialList.Count; i++)
                                    {
                                        for (int j = 0; j < Invoice_Data.TheProduct_SerialList[i].Count; j++)
                                        {
                                            Telbelor.Model.Data.Product_Serial_InvoiceDATA thePSBData = new Telbelor.Model.Data.Product_Serial_InvoiceDATA();
                                            thePSBData.InvoiceId = IId1;
                                            thePSBData.CustomerId = Invoice_Data.CustomerId;
                                            thePSBData.Product_SerialId = Invoice_Data.TheProduct_SerialList[i][j].Product_SerialId;
                                            thePSBDA.Insert(thePSBData, cm1);
                                        }
                                    }
                                    #endregion
                                    // Destination items are bound to IId1, inserted, and passed to
                                    // UpdateExistPlus with their own AnbarId, ProductId and Few.
                                    for (int i = 0; i < Invoice_DataDest.InvoiceItem.Count; i++)
                                    {
                                        Invoice_DataDest.InvoiceItem[i].InvoiceId = IId1;
                                        IDA.Insert(Invoice_DataDest.InvoiceItem[i], cm1);
                                        PADA.UpdateExistPlus(Invoice_DataDest.InvoiceItem[i].AnbarId, Invoice_DataDest.InvoiceItem[i].ProductId, Invoice_DataDest.InvoiceItem[i].Few, cm1);
                                    }
                                    #endregion
                                    // The pair is kept only when the destination id directly
                                    // follows the source id. Example: source 500 with destination
                                    // 501 commits, while source 500 with destination 502 rolls
                                    // back every write made above and returns false.
                                    if ((IId + 1) != IId1)
                                    {
                                        IsOk = false;
                                        T.Rollback();
                                        // The message asks the user to submit the operation again.
                                        MessageBox.Show("بعلت ترافیک کاری ، لطفا دوباره ثبت نمایید");
                                    }
                                    else
                                    {
                                        T.Commit();
                                    }
                                }
                            }
                            catch (Exception r)
                            {
                                // Any exception from the inserts, serial calls, stock calls or the
                                // commit lands here. The transaction is rolled back, and the
                                // exception text is shown through MsgBox with right-to-left
                                // layout.
                                IsOk = false;
                                T.Rollback();
                               MsgBox.ShowMessage(0,r.Message,"خطا  ","تائید","",""
                                   ,MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception p)
                    {
                        // Reached when opening the connection or beginning the transaction fails,
                        // which happens before any write. It also catches an exception thrown by
                        // the rollback or by the message display in the inner catch.
                        IsOk = false;
                        MessageBox.Show(p.Message);
                    }
                }
            }
            // True only when the path through T.Commit finished without an exception.
            return IsOk;
        }
    }


}
