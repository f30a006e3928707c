/*
 * Saves print orders in the SefareshChap table and keeps everything that hangs off an order in
 * step with it: the accounting vouchers (Sanad), the production invoice (Invoice_Tolid with its
 * items, cost lines and inner formulas) and the warehouse stock. Insert, Update and Delete each
 * use one connection and one SqlTransaction. They write the order row first, then pass commands
 * bound to that transaction to the other DA classes and to the helper updaters here, so any
 * failure rolls all of it back. Every stock move made on create is undone on delete, and undone
 * then redone on update. Read methods load one row and then fill its related objects. Errors are
 * shown in a message box and never thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
    /// <summary>
    /// The only state is the connection string, so one instance can serve many calls. Each public
    /// method either opens and disposes its own connection, or works on a SqlCommand the caller
    /// passes in and so joins that caller's connection and transaction.
    /// </summary>
    public class SefareshChapDA
    {
        /// <summary>
        /// This is a copy of SplashForm.ConStr taken when the instance is built. If
        /// SplashForm.ConStr is later assigned a new string, an existing instance keeps the old
        /// one.
        /// </summary>
        string _ConSTR;

        public SefareshChapDA()
        {
            // Because the string is read here, SplashForm.ConStr must already be set before any
            // SefareshChapDA is constructed; otherwise every method works with whatever value it
            // held at that moment.
            _ConSTR = SplashForm.ConStr;
        }

        #region CRUD

        #region Insert

        /// <summary>
        /// Creates the order row and, in the same transaction, its down-payment voucher and, when
        /// HasProductTolidi is set, the whole production invoice with its stock moves and cost
        /// voucher. Returns the new SefareshChapId, or 0 when anything fails. On failure the
        /// transaction is rolled back and the error is shown. As a side effect, the argument's
        /// SefareshChapId and the Invoice_TolidId of its child DATA objects are filled in.
        /// </summary>
        public int Insert(SefareshChapDATA SefareshChapData)
        {
            SanadDA theSanadDA = new Telbelor.DA.SanadDA();
            SanadIndexDA theSanadIndexDA = new SanadIndexDA();
            Invoice_TolidItemDA theInvoice_TolidItemDA = new Invoice_TolidItemDA();
            Invoice_TolidHazinehSarfaslDA theInvoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            ProductDA theProductDA = new ProductDA();
            Product_AnbarDA theProduct_AnbarDA = new Product_AnbarDA();
            Pro_UOMDA theProUOMDA = new Pro_UOMDA();
            // The lookup inside the item loop replaces this instance before it is read, so its
            // initial empty state never matters.
            Pro_UOMDATA theProUOMDATA = new Pro_UOMDATA();
            UOMDA theUOMDA = new UOMDA();
            AnbarDA theAnbarDA = new AnbarDA();
            TolidFormulaDA theTolidFormulaDA = new TolidFormulaDA();
            Invoice_TolidInnerFormulDA theInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
            // Stays 0 unless the header insert runs. Both catch blocks reset it to 0, so the
            // caller can test for 0 to detect a failed save, whether it was the connection or any
            // later step that failed.
            int RetVal = 0;
            // Disposing the connection at the end of this block also closes it. An open
            // transaction that was neither committed nor rolled back would then be discarded by
            // the server, so a half-written order cannot survive a crash between the steps.
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // The trailing SELECT scope_identity() returns the identity made by this
                    // INSERT in this scope, so ExecuteScalar yields the new SefareshChapId even if
                    // other sessions insert at the same time. BeyanehSanadId is written from the
                    // argument here and overwritten below once a down-payment voucher exists.
                    com.CommandText = "Insert Into SefareshChap " +
                                        "(ShomarehKol,CustomerId,BeyanehSanadId,SefareshType,SefareshNumber,DaftarRabetNumber,SefareshDate,SefareshTime, " +
                                        "TahvilDate,TahvilTime,ReferPrice,Comment,BeyanehNaghd,CaschId, BeyanehCart,BeyanehCartAccountId,Description,SanadCommentLine,UserId)  " +
                                        " values                             (@ShomarehKol,@CustomerId,@BeyanehSanadId,@SefareshType,@SefareshNumber,@DaftarRabetNumber,@SefareshDate,@SefareshTime, " +
                                        "@TahvilDate,@TahvilTime,@ReferPrice,@Comment,@BeyanehNaghd,@CaschId, @BeyanehCart,@BeyanehCartAccountId,@Description,@SanadCommentLine,@UserId)      " +

                                        " select scope_identity() as SefareshChapId ";
                    com.Parameters.Clear();
                    // String properties such as Comment, Description and SanadCommentLine must not
                    // be null. AddWithValue with a null value sends no value at all, and the
                    // INSERT then fails with a missing-parameter error instead of storing NULL.
                    com.Parameters.AddWithValue("@ShomarehKol", SefareshChapData.ShomarehKol);
                    com.Parameters.AddWithValue("@CustomerId", SefareshChapData.CustomerId);
                    com.Parameters.AddWithValue("@BeyanehSanadId", SefareshChapData.BeyanehSanadId);
                    com.Parameters.AddWithValue("@SefareshType", SefareshChapData.SefareshType);
                    com.Parameters.AddWithValue("@SefareshNumber", SefareshChapData.SefareshNumber);
                    com.Parameters.AddWithValue("@DaftarRabetNumber", SefareshChapData.DaftarRabetNumber);
                    com.Parameters.AddWithValue("@SefareshDate", SefareshChapData.SefareshDate);
                    com.Parameters.AddWithValue("@SefareshTime", SefareshChapData.SefareshTime);
                    com.Parameters.AddWithValue("@TahvilDate", SefareshChapData.TahvilDate);
                    com.Parameters.AddWithValue("@TahvilTime", SefareshChapData.TahvilTime);
                    com.Parameters.AddWithValue("@ReferPrice", SefareshChapData.ReferPrice);
                    com.Parameters.AddWithValue("@Comment", SefareshChapData.Comment);
                    com.Parameters.AddWithValue("@BeyanehNaghd", SefareshChapData.BeyanehNaghd);
                    com.Parameters.AddWithValue("@CaschId", SefareshChapData.CaschId);
                    com.Parameters.AddWithValue("@BeyanehCart", SefareshChapData.BeyanehCart);
                    com.Parameters.AddWithValue("@BeyanehCartAccountId", SefareshChapData.BeyanehCartAccountId);
                    com.Parameters.AddWithValue("@Description", SefareshChapData.Description);
                    com.Parameters.AddWithValue("@SanadCommentLine", SefareshChapData.SanadCommentLine);
                    com.Parameters.AddWithValue("@UserId", SefareshChapData.UserId);
                    try
                    {
                        // Opening sits inside the outer try, so a connection failure is reported
                        // by the outer catch and Insert returns 0 before any transaction exists.
                        con.Open();
                        // Every command used from here to Commit must carry trn. SqlClient refuses
                        // to run a command on a connection with a pending local transaction unless
                        // the command is enlisted in it, which is why each nested command below
                        // sets Transaction explicitly.
                        using (SqlTransaction trn = con.BeginTransaction())
                        {
                            com.Transaction = trn;
                            try
                            {
                                // scope_identity() comes back as a decimal, and Convert.ToInt32
                                // turns it into the int key. Example: 1234 (decimal) becomes 1234.
                                RetVal = Convert.ToInt32(com.ExecuteScalar());
                                // Written back onto the argument because UpdateInvoice_TolidId and
                                // UpdateTolidSanadIdOfHezineha below take their key from
                                // SefareshChapData.SefareshChapId, not from RetVal.
                                SefareshChapData.SefareshChapId = RetVal;
                                // A down-payment voucher is made only when cash plus card is
                                // positive. For example, 0 + 0 skips it, while 200 + 0 or 0 + 150
                                // creates it. Its lines come ready-made in TheBeyanehSanad from
                                // the caller; nothing here builds them.
                                if (SefareshChapData.BeyanehNaghd + SefareshChapData.BeyanehCart > 0)
                                {
                                    // The header command com is handed over. It still carries the
                                    // open connection and trn, so the voucher is written inside
                                    // this transaction, but from here on com's text and parameters
                                    // belong to whatever SanadDA left in it.
                                    int BeyanehSanadId = theSanadDA.Insert(SefareshChapData.TheBeyanehSanad, com);
                                    // A fresh command is used for the back-link, so the state
                                    // SanadDA left in com does not matter. It is bound to con and
                                    // trn by hand.
                                    using (SqlCommand com2 = new SqlCommand())
                                    {
                                        com2.Connection = con;
                                        com2.CommandType = CommandType.Text;
                                        com2.Transaction = trn;
                                        // Links the new voucher to the order. The header INSERT
                                        // could not set this because the voucher id did not exist
                                        // yet when the header was written.
                                        com2.CommandText = "Update SefareshChap  Set BeyanehSanadId=@BeyanehSanadId  " +
                                        "Where SefareshChapId=@SefareshChapId ";
                                        com2.Parameters.Clear();
                                        com2.Parameters.AddWithValue("@BeyanehSanadId", BeyanehSanadId);
                                        com2.Parameters.AddWithValue("@SefareshChapId", RetVal);
                                        com2.ExecuteNonQuery();
                                    }
                                    // Registers the voucher in SanadIndex with InvoiceId and
                                    // CheckId both 0, the same pattern Update uses when it adds a
                                    // down-payment voucher.
                                    SanadIndexDATA theSanadIndex = new SanadIndexDATA();
                                    theSanadIndex.SanadId = BeyanehSanadId;
                                    theSanadIndex.InvoiceId = 0;
                                    theSanadIndex.CheckId = 0;
                                    theSanadIndexDA.Insert(theSanadIndex, com);
                                }

                                // HasProductTolidi decides whether a production invoice is built.
                                // When it is true, My_Invoice_TolidDATA, its TheProduct and
                                // TheUOM, and all its child lists must be filled, because they are
                                // read without null checks.
                                if (SefareshChapData.HasProductTolidi)
                                {
                                    #region Invoice_Tolid

                                    // com1 serves the whole production block. Every DA call below
                                    // receives it, so they all run on con inside trn. Each helper
                                    // overwrites its text and parameters, so nothing carries over
                                    // from one call to the next.
                                    using (SqlCommand com1 = new SqlCommand())
                                    {
                                        com1.Connection = con;
                                        com1.Transaction = trn;
                                        com1.CommandType = CommandType.StoredProcedure;
                                        // The stored procedure InsertToInvoice_Tolid must return
                                        // the new Invoice_TolidId as the first column of its first
                                        // row, because only that value is taken from
                                        // ExecuteScalar.
                                        com1.CommandText = "InsertToInvoice_Tolid";
                                        com1.Parameters.Clear();
                                        com1.Parameters.AddWithValue("@AnbarId", SefareshChapData.My_Invoice_TolidDATA.AnbarId);
                                        com1.Parameters.AddWithValue("@ProductId", SefareshChapData.My_Invoice_TolidDATA.ProductId);
                                        com1.Parameters.AddWithValue("@ProductCode", SefareshChapData.My_Invoice_TolidDATA.ProductCode);
                                        com1.Parameters.AddWithValue("@UOMId", SefareshChapData.My_Invoice_TolidDATA.UOMId);
                                        com1.Parameters.AddWithValue("@InvoiceType", SefareshChapData.My_Invoice_TolidDATA.InvoiceType);
                                        com1.Parameters.AddWithValue("@InvoiceNumber", SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber);
                                        com1.Parameters.AddWithValue("@InvoiceDate", SefareshChapData.My_Invoice_TolidDATA.InvoiceDate);
                                        com1.Parameters.AddWithValue("@InvoiceTime", SefareshChapData.My_Invoice_TolidDATA.InvoiceTime);
                                        com1.Parameters.AddWithValue("@Few", SefareshChapData.My_Invoice_TolidDATA.Few);
                                        com1.Parameters.AddWithValue("@Price", SefareshChapData.My_Invoice_TolidDATA.Price);
                                        com1.Parameters.AddWithValue("@Comment", SefareshChapData.My_Invoice_TolidDATA.Comment);
                                        com1.Parameters.AddWithValue("@UserId", SefareshChapData.My_Invoice_TolidDATA.UserId);
                                        com1.Parameters.AddWithValue("@TolidFormulaId", SefareshChapData.My_Invoice_TolidDATA.TolidFormulaId);
                                        // ExecuteScalar returns null when the procedure yields no
                                        // row. In that case Invoice_TolidId stays 0 and all child
                                        // rows below are written against 0.
                                        object result = com1.ExecuteScalar();
                                        int Invoice_TolidId = 0;
                                        if (result != null)
                                        {
                                            Invoice_TolidId = Convert.ToInt32(result);
                                        }
                                        // Links the order to the production invoice straight away,
                                        // reusing com1. The helper switches com1 to text and
                                        // clears its parameters, so the stored-procedure setup is
                                        // gone after this call.
                                        UpdateInvoice_TolidId(SefareshChapData.SefareshChapId, Invoice_TolidId, com1);
                                        // Set on every pass of the loop, so a factor never carries
                                        // from one item to the next.
                                        decimal ConvertionFactor = 0;
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            // Each item gets the parent id before its insert. The
                                            // assignment also changes the caller's object, which
                                            // then shows the saved parent id.
                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Invoice_TolidId = Invoice_TolidId;
                                            theInvoice_TolidItemDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i], com1);

                                            // Looks up the conversion row for this product and
                                            // unit. A Pro_UOMId of 0 means no row exists for the
                                            // pair.
                                            theProUOMDATA = theProUOMDA.GetByProductId_UOMId(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].UOMId);
                                            // Without a conversion row, the quantity is taken as
                                            // already being in the base unit (factor 1). For
                                            // example, 3 cartons with a factor of 12 lower stock
                                            // by 36, while 3 units with no row lower it by 3.
                                            if (theProUOMDATA.Pro_UOMId == 0)
                                            {
                                                ConvertionFactor = 1;
                                            }
                                            else
                                            {
                                                ConvertionFactor = theProUOMDATA.ConvertionFactor;
                                            }
                                            // Products whose Model equals the marker
                                            // "#*Not_Article*#" are not stock-tracked. Their rows
                                            // are saved, but Product_Anbar is left alone. The same
                                            // test guards every stock move in this class.
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                // Subtracts the converted quantity from the item's
                                                // own warehouse (the item's AnbarId), which need not
                                                // be the warehouse the finished product goes into.
                                                theProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                         SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                         SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few * ConvertionFactor, com1);
                                            }
                                        }



                                        // TotalHazinehSarfasl is a cost per produced unit. It is
                                        // multiplied by the produced quantity when the voucher
                                        // lines are built.
                                        decimal TotalHazinehSarfasl = 0;
                                        int BeyanehSanadId = 0;
                                        // A cost voucher is created only when there is at least
                                        // one cost line. With none, the order's
                                        // TolidHazinehaSanadId is not set by this method.
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count > 0)
                                        {
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                // Sums HazinehValue over all cost lines. For
                                                // example, lines of 100 and 40 give a per-unit total
                                                // of 140.
                                                TotalHazinehSarfasl = TotalHazinehSarfasl + SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                            }

                                            string Comment = "";
                                            // The voucher text joins fixed Persian labels with the
                                            // invoice number, the product name, the produced
                                            // quantity and the unit name. TheProduct and TheUOM
                                            // must therefore be loaded on My_Invoice_TolidDATA.
                                            Comment = "تولید شماره " + SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber.ToString();
                                            Comment = Comment + " کالای " + SefareshChapData.My_Invoice_TolidDATA.TheProduct.ProductName;
                                            Comment = Comment + " به تعداد " + SefareshChapData.My_Invoice_TolidDATA.Few.ToString() + " " + SefareshChapData.My_Invoice_TolidDATA.TheUOM.UOMName;


                                            SanadDATA theSanad = new SanadDATA();
                                            // The voucher is dated with the production invoice's
                                            // date and time, not the order's SefareshDate.
                                            theSanad.SanadDate = SefareshChapData.My_Invoice_TolidDATA.InvoiceDate;
                                            theSanad.SanadTime = SefareshChapData.My_Invoice_TolidDATA.InvoiceTime;
                                            // SanadDA picks the voucher numbers, SanadNumber1 from
                                            // the voucher date and SanadNumber2 from SanadNumber1.
                                            // Both lookups go through com, which is on con and
                                            // trn.
                                            theSanad.SanadNumber1 = theSanadDA.RetMaxSanadNumber1(theSanad.SanadDate, com);
                                            theSanad.SanadNumber2 = theSanadDA.RetMaxSanadNumber2(theSanad.SanadNumber1, com);
                                            theSanad.SaveFromAuto = false;
                                            theSanad.SaveFromInvoice = false;
                                            theSanad.UserId = SefareshChapData.My_Invoice_TolidDATA.UserId;
                                            // StatusId 1 and the false SaveFromAuto,
                                            // SaveFromInvoice and End_Save flags are fixed values.
                                            // Update's new-voucher branch sets the same ones, so
                                            // vouchers from both paths look alike.
                                            theSanad.StatusId = 1;
                                            theSanad.End_Save = false;
                                            // The voucher header comment adds the invoice's own
                                            // Comment after the generated text. Each line gets
                                            // only the generated text.
                                            theSanad.Comment = Comment + " " + SefareshChapData.My_Invoice_TolidDATA.Comment;

                                            SanadDetailDATA theSanadDetail = new SanadDetailDATA();
                                            // The single debit line uses the fixed Col_Code "503"
                                            // with empty Moien and Tafzili codes, and carries the
                                            // total of all cost lines.
                                            theSanadDetail.Col_Code = "503";
                                            theSanadDetail.Moien_Code = "";
                                            theSanadDetail.Tafzili_Code = "";

                                            // Debit = produced quantity × per-unit total. For
                                            // example, Few 5 with cost lines of 100 and 40 gives 5
                                            // × 140 = 700.
                                            theSanadDetail.Bed = SefareshChapData.My_Invoice_TolidDATA.Few * TotalHazinehSarfasl;
                                            theSanadDetail.Bes = 0;
                                            theSanadDetail.CommentLine = Comment;
                                            theSanadDetail.TypeLine = "";
                                            theSanad.SanadDetails.Add(theSanadDetail);
                                            // One credit line per cost line, posted to that line's
                                            // own Sarfasl codes. TheSarfasl must be loaded on
                                            // every cost line.
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                theSanadDetail = new SanadDetailDATA();
                                              
                                                theSanadDetail.Col_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Col_Code;
                                                theSanadDetail.Moien_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Moien_Code;
                                                theSanadDetail.Tafzili_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Tafzili_Code;

                                                theSanadDetail.Bed = 0;
                                                // Credit = produced quantity × the line's value. In
                                                // the example above, 5 × 100 = 500 and 5 × 40 = 200,
                                                // which add up to the 700 debit, so the voucher
                                                // balances.
                                                theSanadDetail.Bes = SefareshChapData.My_Invoice_TolidDATA.Few * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                                theSanadDetail.CommentLine = Comment;
                                                theSanadDetail.TypeLine = "";
                                                theSanad.SanadDetails.Add(theSanadDetail);
                                            }
                                            // This BeyanehSanadId is a new local holding the cost
                                            // voucher's id. It is unrelated to the down-payment
                                            // voucher id used in the block above.
                                            BeyanehSanadId = theSanadDA.Insert(theSanad, com1);
                                            SanadIndexDATA theSanadIndex = new SanadIndexDATA();
                                            theSanadIndex.SanadId = BeyanehSanadId;
                                            theSanadIndex.InvoiceId = 0;
                                            theSanadIndex.CheckId = 0;
                                            // Indexed through com, the header command, which
                                            // shares con and trn with com1.
                                            theSanadIndexDA.Insert(theSanadIndex, com);

                                            // Cost lines are saved after the voucher but store
                                            // only the production invoice id. The order, not the
                                            // cost line, points to the voucher.
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].Invoice_TolidId = Invoice_TolidId;
                                                theInvoice_TolidHazinehSarfaslDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i], com1);
                                            }
                                            // Stores the cost voucher id in
                                            // SefareshChap.TolidHazinehaSanadId. Update and Delete
                                            // find the voucher through that column.
                                            UpdateTolidSanadIdOfHezineha(SefareshChapData.SefareshChapId, BeyanehSanadId, com1);
                                       
                                        }

                                        // Inner formulas are inserted whenever the list has
                                        // entries. An empty list simply skips this block.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                        {
                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].Invoice_TolidId = Invoice_TolidId;
                                            // Each inner formula gets the new parent id before it
                                            // is inserted, in the same way as the items above.
                                            theInvoice_TolidInnerFormulDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i], com1);
                                            // Consumption for each inner-formula line is scaled by
                                            // the produced quantity. For example, Few 10,
                                            // FewMasrafi 2, item Few 0.5 and FewInUOM 4 give 10 ×
                                            // 2 × 0.5 × 4 = 40 units removed.
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                for (int j = 0; j < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                {
                                                    // Every item j is charged against the formula line's
                                                    // own AnbarId and ProductId, with the product of all
                                                    // four factors as the amount.
                                                    theProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                             SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                             SefareshChapData.My_Invoice_TolidDATA.Few * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi *
                                                             SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few *
                                                             SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, com1);
                                                }
                                            }
                                        }

                                        // The finished product enters the invoice's warehouse in
                                        // the invoice's own unit, with no conversion factor: Few 5
                                        // adds exactly 5.
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            theProduct_AnbarDA.UpdateExistPlus(SefareshChapData.My_Invoice_TolidDATA.AnbarId, SefareshChapData.My_Invoice_TolidDATA.ProductId, SefareshChapData.My_Invoice_TolidDATA.Few, com1);
                                        }


                                        if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            // Records the production Price on the product through
                                            // ProductDA.UpdatePurchasePrice. Update's creation
                                            // branch does the same, but its rewrite branch does
                                            // not call it.
                                            theProductDA.UpdatePurchasePrice(SefareshChapData.My_Invoice_TolidDATA.ProductId, SefareshChapData.My_Invoice_TolidDATA.Price, com1);
                                        }

                                        #region Update SefareshChap  Set Invoice_TolidId=@Invoice_TolidId  Where SefareshChapId=@SefareshChapId

                                        using (SqlCommand com3 = new SqlCommand())
                                        {

                                            com3.Connection = con;
                                            com3.CommandType = CommandType.Text;
                                            com3.Transaction = trn;
                                            // Writes Invoice_TolidId onto the order row through a
                                            // separate command bound to trn, so the link is part
                                            // of the same commit.
                                            com3.CommandText = "Update SefareshChap  Set Invoice_TolidId=@Invoice_TolidId  " +
                                            "Where SefareshChapId=@SefareshChapId ";
                                            com3.Parameters.Clear();
                                            com3.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
                                            com3.Parameters.AddWithValue("@SefareshChapId", RetVal);
                                            com3.ExecuteNonQuery();
                                        }
                                        #endregion

                                    }
                                    #endregion
                                }


                                // Commits only after every child write has run. Any exception
                                // before this point goes to the catch below, which rolls back the
                                // lot.
                                trn.Commit();
                            }
                            catch (Exception EX1)
                            {
                                // RetVal is reset, so the caller gets 0 even though scope_identity
                                // had already returned an id. That id is thrown away with the
                                // rollback.
                                RetVal = 0;
                                // Undoes the header, both vouchers, the production rows and every
                                // stock move made so far in this transaction.
                                trn.Rollback();
                                // Shows the exception text through MsgBox.ShowMessage as a
                                // right-aligned, right-to-left error box with one OK button. The
                                // exception is not rethrown.
                                MsgBox.ShowMessage(0, EX1.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                    }
                    catch (Exception EX)
                    {
                        // Reached when Open or BeginTransaction throws, or when the rollback
                        // itself fails. The result is still 0.
                        RetVal = 0;
                        MsgBox.ShowMessage(0, EX.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            // Either the committed SefareshChapId or 0. Callers must treat 0 as failure, because
            // the error was already shown.
            return RetVal;
        }

        #region UpdateInvoiceId

        /// <summary>
        /// Stores the sales invoice id on the order over its own connection, with no transaction.
        /// It takes effect at once and cannot be rolled back together with the caller's other work.
        /// A failure is only shown, and the caller is not told.
        /// </summary>
        public void UpdateInvoiceId(int SefareshChapId, int InvoiceId)
        {
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Touches only the InvoiceId column. myTimeStamp may still change if the
                    // column is maintained by the server, which would make a later Update by
                    // another holder of the old bytes report a conflict.
                    com.CommandText = "Update SefareshChap  SET InvoiceId=@InvoiceId where SefareshChapId=@SefareshChapId ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                    com.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        con.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (Exception EX)
                    {
                        MsgBox.ShowMessage(0, EX.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        #endregion

        #region DeleteInvoiceIdAndFinalPrice

        /// <summary>
        /// Clears the sales invoice link and the final price together through the caller's command,
        /// so it joins whatever connection and transaction that command carries. The command's
        /// type, text and parameters are overwritten.
        /// </summary>
        public void DeleteInvoiceIdAndFinalPrice(int SefareshChapId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Both columns are set to 0 rather than NULL, and readers here treat 0 as no invoice.
            // For example, GetById skips loading TheInvoice when InvoiceId is 0.
            theCommand.CommandText = "Update SefareshChap  SET InvoiceId=0,FinalPrice=0  where SefareshChapId=@SefareshChapId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
            theCommand.ExecuteNonQuery();
        }

        #endregion

        #region UpdateFinalPrice

        /// <summary>
        /// Writes the order's final price over its own connection, with no transaction. FinalPrice
        /// is never written by Insert or Update, so this method and DeleteInvoiceIdAndFinalPrice
        /// are its only writers here.
        /// </summary>
        public void UpdateFinalPrice(int SefareshChapId, decimal FinalPrice)
        {
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Only FinalPrice changes. FindDTO shows it directly from the column.
                    com.CommandText = "Update SefareshChap  SET FinalPrice=@FinalPrice where SefareshChapId=@SefareshChapId ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                    com.Parameters.AddWithValue("@FinalPrice", FinalPrice);
                    try
                    {
                        con.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (Exception EX)
                    {
                        MsgBox.ShowMessage(0, EX.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        #endregion

        #region UpdateInvoice_TolidId

        /// <summary>
        /// Uses the caller's command, so the link is written inside the caller's transaction.
        /// CommandType, CommandText and Parameters are replaced, so a caller must set them again
        /// before reusing the command for anything else.
        /// </summary>
        public void UpdateInvoice_TolidId(int SefareshChapId, int Invoice_TolidId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Passing 0 as Invoice_TolidId clears the link. Readers test for > 0 before loading
            // the production invoice.
            theCommand.CommandText = "Update SefareshChap  SET Invoice_TolidId=@Invoice_TolidId where SefareshChapId=@SefareshChapId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
            theCommand.ExecuteNonQuery();
        }

        #endregion

        #region UpdateTolidSanadId

        /// <summary>
        /// Sets the cost voucher link through the caller's command. Passing 0 detaches it, as
        /// Update does when no cost lines remain.
        /// </summary>
        public void UpdateTolidSanadIdOfHezineha(int SefareshChapId, int TolidHazinehaSanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Only this column ties the order to its cost voucher. Delete and GetById rely on it
            // to find that voucher.
            theCommand.CommandText = "Update SefareshChap  SET TolidHazinehaSanadId=@TolidHazinehaSanadId where SefareshChapId=@SefareshChapId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
            theCommand.Parameters.AddWithValue("@TolidHazinehaSanadId", TolidHazinehaSanadId);
            theCommand.ExecuteNonQuery();
        }

        #endregion

        #region UpdateBeyanehSanadId

        /// <summary>
        /// Sets, or clears with 0, the down-payment voucher link through the caller's command,
        /// inside its transaction.
        /// </summary>
        public void UpdateBeyanehSanadId(int SefareshChapId, int BeyanehSanadId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Update calls this with 0 after deleting the voucher, so readers then skip loading
            // TheBeyanehSanad.
            theCommand.CommandText = "Update SefareshChap  SET BeyanehSanadId=@BeyanehSanadId where SefareshChapId=@SefareshChapId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
            theCommand.Parameters.AddWithValue("@BeyanehSanadId", BeyanehSanadId);
            theCommand.ExecuteNonQuery();
        }

        #endregion

        #endregion

        #region Update

        /// <summary>
        /// Saves an edited order. NetWorkCode comes back -1 when the row cannot be loaded, 1 when
        /// its MyTimeStamp differs from the caller's copy, and 0 when the save went ahead. In the
        /// first two cases nothing is written. Otherwise the header, the down-payment voucher and
        /// the production invoice are reconciled in one transaction against the state that was
        /// saved before this call.
        /// </summary>
        public void Update(SefareshChapDATA SefareshChapData, out int NetWorkCode)
        {
            // The DA helpers that receive com, com1 or com4 below write inside the transaction.
            // The lookups made before the connection opens (this.GetById and
            // theInvoice_TolidDA.GetById) run outside it.
            SanadDA theSanadDA = new SanadDA();
            SanadDetailDA theSanadDetailDA = new SanadDetailDA();
            SanadIndexDA theSanadIndexDA = new SanadIndexDA();
            Invoice_TolidDA theInvoice_TolidDA = new Invoice_TolidDA();
            TolidFormulaDA theTolidFormulaDA = new TolidFormulaDA();
            Invoice_TolidHazinehSarfaslDA theInvoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            Pro_UOMDA theProUOMDA = new Pro_UOMDA();
            ProductDA theProductDA = new ProductDA();
            Invoice_TolidItemDA theInvoice_TolidItemDA = new Invoice_TolidItemDA();
            Invoice_TolidInnerFormulDA theInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
            Product_AnbarDA theProduct_AnbarDA = new Product_AnbarDA();
            Invoice_TolidInnerFormulItemDA theInvoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();
            // Out parameter: it must be assigned before any return, and every path below starts
            // from 0.
            NetWorkCode = 0;
            // Read before this method opens its connection, so the old state is a snapshot taken
            // outside the transaction. GetById returns null on any failure, including an id that
            // no longer exists.
            SefareshChapDATA OldMyDATA = this.GetById(SefareshChapData.SefareshChapId);
            if (OldMyDATA == null)
            {
                // The order is gone or unreadable, so no write is attempted.
                NetWorkCode = -1;
                return;
            }
            else
            {
                // Compares the stored MyTimeStamp bytes one by one. Any difference means the row
                // was saved after the caller loaded it. The caller's array must be at least as
                // long as the stored one.
                int MyTimeStampLength = OldMyDATA.MyTimeStamp.GetLength(0);
                for (int i = 0; i < MyTimeStampLength; i++)
                {
                    // ToString on a boxed byte gives its decimal text, for example 7 gives "7", so
                    // comparing the strings is an exact byte comparison.
                    string sourceVersion = SefareshChapData.MyTimeStamp.GetValue(i).ToString();
                    string currentVersion = OldMyDATA.MyTimeStamp.GetValue(i).ToString();
                    if (sourceVersion != currentVersion)
                    {
                        // Concurrency conflict: the method returns before any write. The caller
                        // should reload and retry.
                        NetWorkCode = 1;
                        return;
                    }

                }
            }
            #region Invoice_Tolid


            // An empty Invoice_TolidDATA has Invoice_TolidId 0, which the branch tests below read
            // as no saved production invoice.
            Invoice_TolidDATA OldInvoice_TolidDATA = new Invoice_TolidDATA();
            if (OldMyDATA.Invoice_TolidId > 0)
            {
                // The saved production invoice, with its items and inner formulas, is needed to
                // reverse its stock moves before the new ones are applied.
                OldInvoice_TolidDATA = theInvoice_TolidDA.GetById(OldMyDATA.Invoice_TolidId);
            }
            #endregion
            // One connection carries the header update, the voucher work and the whole production
            // reconciliation under a single transaction.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Rewrites every editable header column. BeyanehSanadId, Invoice_TolidId,
                    // TolidHazinehaSanadId, InvoiceId and FinalPrice are not set here; the steps
                    // below or other methods maintain them.
                    com.CommandText = "Update SefareshChap  set ShomarehKol=@ShomarehKol,CustomerId=@CustomerId,SefareshType=@SefareshType " +
                                        " ,SefareshNumber=@SefareshNumber,DaftarRabetNumber=@DaftarRabetNumber,SefareshDate=@SefareshDate,SefareshTime=@SefareshTime," +
                                        "TahvilDate=@TahvilDate,TahvilTime=@TahvilTime,ReferPrice=@ReferPrice,Comment=@Comment,BeyanehNaghd=@BeyanehNaghd,CaschId=@CaschId,BeyanehCart=@BeyanehCart," +
                                        "BeyanehCartAccountId=@BeyanehCartAccountId,Description=@Description,SanadCommentLine=@SanadCommentLine,UserId=@UserId where SefareshChapId=@SefareshChapId";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@ShomarehKol", SefareshChapData.ShomarehKol);
                    com.Parameters.AddWithValue("@CustomerId", SefareshChapData.CustomerId);
                    com.Parameters.AddWithValue("@SefareshType", SefareshChapData.SefareshType);
                    com.Parameters.AddWithValue("@SefareshNumber", SefareshChapData.SefareshNumber);
                    com.Parameters.AddWithValue("@DaftarRabetNumber", SefareshChapData.DaftarRabetNumber);
                    com.Parameters.AddWithValue("@SefareshDate", SefareshChapData.SefareshDate);
                    com.Parameters.AddWithValue("@SefareshTime", SefareshChapData.SefareshTime);
                    com.Parameters.AddWithValue("@TahvilDate", SefareshChapData.TahvilDate);
                    com.Parameters.AddWithValue("@TahvilTime", SefareshChapData.TahvilTime);
                    com.Parameters.AddWithValue("@ReferPrice", SefareshChapData.ReferPrice);
                    com.Parameters.AddWithValue("@Comment", SefareshChapData.Comment);
                    com.Parameters.AddWithValue("@BeyanehNaghd", SefareshChapData.BeyanehNaghd);
                    com.Parameters.AddWithValue("@CaschId", SefareshChapData.CaschId);
                    com.Parameters.AddWithValue("@BeyanehCart", SefareshChapData.BeyanehCart);
                    com.Parameters.AddWithValue("@BeyanehCartAccountId", SefareshChapData.BeyanehCartAccountId);
                    com.Parameters.AddWithValue("@Description", SefareshChapData.Description);
                    com.Parameters.AddWithValue("@SanadCommentLine", SefareshChapData.SanadCommentLine);
                    com.Parameters.AddWithValue("@UserId", SefareshChapData.UserId);
                    // Parameters are matched by name, so adding the key last does not matter.
                    com.Parameters.AddWithValue("@SefareshChapId", SefareshChapData.SefareshChapId);
                    try
                    {
                        // Connection errors here reach the outer catch. NetWorkCode is already 0,
                        // and nothing is written.
                        con.Open();
                        using (SqlTransaction trn = con.BeginTransaction())
                        {
                            com.Transaction = trn;
                            try
                            {
                                // The header is written first, and any later failure rolls it back
                                // with the rest.
                                com.ExecuteNonQuery();
                                #region Sanad

                                // Only set when a new voucher is inserted. The update and delete
                                // paths use the ids already held by the objects.
                                int BeyanehSanadId = 0;
                                // The down-payment voucher is reconciled in four cases. No saved
                                // voucher and new lines: add one. Saved voucher and new lines:
                                // update it. Saved voucher and no lines: delete it, its details
                                // and index, and unlink it. No saved voucher and no lines: do
                                // nothing.
                                if (OldMyDATA.BeyanehSanadId == 0)
                                {
                                    if (SefareshChapData.TheBeyanehSanad.SanadDetails.Count > 0)
                                    {
                                        // Inserted through com, which still carries the open
                                        // connection and trn.
                                        BeyanehSanadId = theSanadDA.Insert(SefareshChapData.TheBeyanehSanad, com);
                                        this.UpdateBeyanehSanadId(SefareshChapData.SefareshChapId, BeyanehSanadId, com);
                                        SanadIndexDATA theSanadIndex = new SanadIndexDATA();
                                        theSanadIndex.SanadId = BeyanehSanadId;
                                        theSanadIndex.InvoiceId = 0;
                                        theSanadIndex.CheckId = 0;
                                        // Indexed with InvoiceId and CheckId both 0, matching how
                                        // Insert registers its down-payment voucher.
                                        theSanadIndexDA.Insert(theSanadIndex, com);
                                    }
                                }
                                else
                                {
                                    // Any line in TheBeyanehSanad keeps the voucher. An empty list
                                    // removes it.
                                    if (SefareshChapData.TheBeyanehSanad.SanadDetails.Count > 0)
                                    {
                                        theSanadDA.Update(SefareshChapData.TheBeyanehSanad, com);
                                    }
                                    else
                                    {
                                        // Deletes by the caller's BeyanehSanadId, so the argument
                                        // must hold the saved voucher id. Its details and index
                                        // rows go with it.
                                        theSanadDA.Delete(SefareshChapData.BeyanehSanadId, com);
                                        theSanadDetailDA.Delete(SefareshChapData.BeyanehSanadId, com);
                                        // Sets the link to 0 so later reads skip loading
                                        // TheBeyanehSanad.
                                        UpdateBeyanehSanadId(SefareshChapData.SefareshChapId, 0, com);
                                        theSanadIndexDA.DeleteBySanadId(SefareshChapData.BeyanehSanadId, com);
                                    }
                                }
                                #endregion

                                // The production invoice is reconciled in one of three ways. If
                                // both the new data and the saved row have one, it is rewritten in
                                // place. If only the new data has products, one is created as in
                                // Insert. If the new id is 0 but a saved one exists, it is deleted
                                // and its stock reversed. Any other combination leaves production
                                // untouched.
                                if (SefareshChapData.Invoice_TolidId > 0 && OldInvoice_TolidDATA.Invoice_TolidId > 0)
                                {
                                    #region Invoice_Tolid

                                    // com1 carries the whole rewrite, and each helper call
                                    // overwrites its text and parameters.
                                    using (SqlCommand com1 = new SqlCommand())
                                    {
                                        com1.Connection = con;
                                        com1.Transaction = trn;
                                        com1.CommandType = CommandType.Text;
                                        // Rewrites the invoice header in place, keyed by
                                        // My_Invoice_TolidDATA.Invoice_TolidId, so the invoice
                                        // keeps its id.
                                        com1.CommandText = "Update Invoice_Tolid  set AnbarId=@AnbarId,ProductId=@ProductId,ProductCode=@ProductCode, UOMId=@UOMId,InvoiceType=@InvoiceType," +
                                                           "InvoiceNumber=@InvoiceNumber,InvoiceDate=@InvoiceDate,InvoiceTime=@InvoiceTime,Few=@Few,Price=@Price,Comment=@Comment,UserId=@UserId,TolidFormulaId=@TolidFormulaId  where Invoice_TolidId=@Invoice_TolidId";
                                        com1.Parameters.Clear();
                                        com1.Parameters.AddWithValue("@Invoice_TolidId", SefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId);
                                        com1.Parameters.AddWithValue("@AnbarId", SefareshChapData.My_Invoice_TolidDATA.AnbarId);
                                        com1.Parameters.AddWithValue("@ProductId", SefareshChapData.My_Invoice_TolidDATA.ProductId);
                                        com1.Parameters.AddWithValue("@ProductCode", SefareshChapData.My_Invoice_TolidDATA.ProductCode);
                                        com1.Parameters.AddWithValue("@UOMId", SefareshChapData.My_Invoice_TolidDATA.UOMId);
                                        com1.Parameters.AddWithValue("@InvoiceType", SefareshChapData.My_Invoice_TolidDATA.InvoiceType);
                                        com1.Parameters.AddWithValue("@InvoiceNumber", SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber);
                                        com1.Parameters.AddWithValue("@InvoiceDate", SefareshChapData.My_Invoice_TolidDATA.InvoiceDate);
                                        com1.Parameters.AddWithValue("@InvoiceTime", SefareshChapData.My_Invoice_TolidDATA.InvoiceTime);
                                        com1.Parameters.AddWithValue("@Few", SefareshChapData.My_Invoice_TolidDATA.Few);
                                        com1.Parameters.AddWithValue("@Price", SefareshChapData.My_Invoice_TolidDATA.Price);
                                        com1.Parameters.AddWithValue("@Comment", SefareshChapData.My_Invoice_TolidDATA.Comment);
                                        com1.Parameters.AddWithValue("@UserId", SefareshChapData.My_Invoice_TolidDATA.UserId);
                                        com1.Parameters.AddWithValue("@TolidFormulaId", SefareshChapData.My_Invoice_TolidDATA.TolidFormulaId);
                                        com1.ExecuteNonQuery();

                                        // Child rows are deleted and reinserted rather than
                                        // compared one by one. The saved copies in
                                        // OldInvoice_TolidDATA are what the stock reversal below
                                        // works from.
                                        theInvoice_TolidItemDA.Delete(SefareshChapData.Invoice_TolidId, com1);
                                        theInvoice_TolidInnerFormulDA.Delete(SefareshChapData.Invoice_TolidId, com1);
                                        if (OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul.Count > 0)
                                        {
                                            theInvoice_TolidInnerFormulItemDA.Delete(OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[0].Invoice_TolidInnerFormulId, com1);
                                        }
                                        // Old cost lines go before the voucher is rebuilt, so the
                                        // reinserted set exactly matches the new voucher lines.
                                        theInvoice_TolidHazinehSarfaslDA.Delete(SefareshChapData.Invoice_TolidId, com1);

                                        decimal TotalHazinehSarfasl = 0;
                                        // Starts as the cost voucher id the caller knows, and is
                                        // replaced when a new voucher is inserted.
                                        int TolidSanadId = SefareshChapData.My_Invoice_TolidDATA.SanadId;
                                        // With at least one cost line, the cost voucher is
                                        // rebuilt. With none, it is removed in the else branch
                                        // below.
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count > 0)
                                        {
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                TotalHazinehSarfasl = TotalHazinehSarfasl + SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                            }

                                            // Same generated text as in Insert: invoice number,
                                            // product name, quantity and unit name, joined with
                                            // fixed Persian labels.
                                            string Comment = "";
                                            Comment = "تولید شماره " + SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber.ToString();
                                            Comment = Comment + " کالای " + SefareshChapData.My_Invoice_TolidDATA.TheProduct.ProductName;
                                            Comment = Comment + " به تعداد " + SefareshChapData.My_Invoice_TolidDATA.Few.ToString() + " " + SefareshChapData.My_Invoice_TolidDATA.TheUOM.UOMName;


                                            SanadDATA theSanad = new SanadDATA();
                                            // When the order already has a cost voucher, the saved
                                            // voucher object is reused, so its numbers and comment
                                            // stay and only date, time and user are refreshed.
                                            // Otherwise a new voucher is numbered and flagged
                                            // exactly as in Insert.
                                            if (OldMyDATA.TolidHazinehaSanadId > 0)
                                            {
                                                // This is the same object GetById loaded into
                                                // OldMyDATA, so the edits below also show on that
                                                // snapshot.
                                                theSanad = OldMyDATA.TheTolidHazinehaSanad;
                                                theSanad.SanadDate = SefareshChapData.My_Invoice_TolidDATA.InvoiceDate;
                                                theSanad.SanadTime = SefareshChapData.My_Invoice_TolidDATA.InvoiceTime;
                                                theSanad.UserId = SefareshChapData.My_Invoice_TolidDATA.UserId;

                                            }
                                            else
                                            {
                                                theSanad.SanadDate = SefareshChapData.My_Invoice_TolidDATA.InvoiceDate;
                                                theSanad.SanadTime = SefareshChapData.My_Invoice_TolidDATA.InvoiceTime;
                                                // New numbers are computed through com1 inside the
                                                // transaction, from the invoice date.
                                                theSanad.SanadNumber1 = theSanadDA.RetMaxSanadNumber1(theSanad.SanadDate, com1);
                                                theSanad.SanadNumber2 = theSanadDA.RetMaxSanadNumber2(theSanad.SanadNumber1, com1);
                                                theSanad.SaveFromAuto = false;
                                                theSanad.SaveFromInvoice = false;
                                                theSanad.UserId = SefareshChapData.My_Invoice_TolidDATA.UserId;
                                                theSanad.StatusId = 1;
                                                theSanad.End_Save = false;
                                                theSanad.Comment = Comment + " " + SefareshChapData.My_Invoice_TolidDATA.Comment;
                                            }
                                            // Lines are always rebuilt from scratch. A reused
                                            // voucher loses its old lines before the new debit and
                                            // credits are added.
                                            theSanad.SanadDetails.Clear();

                                            SanadDetailDATA theSanadDetail = new SanadDetailDATA();
                                            theSanadDetail.Col_Code = "503";
                                            theSanadDetail.Moien_Code = "";
                                            theSanadDetail.Tafzili_Code = "";

                                            // Debit = new Few × new per-unit total. For example,
                                            // Few 4 with costs of 100 and 40 gives 560.
                                            theSanadDetail.Bed = SefareshChapData.My_Invoice_TolidDATA.Few * TotalHazinehSarfasl;
                                            theSanadDetail.Bes = 0;
                                            theSanadDetail.CommentLine = Comment;
                                            theSanadDetail.TypeLine = "";
                                            theSanad.SanadDetails.Add(theSanadDetail);
                                            // One credit line per new cost line, so the credits
                                            // add up to the debit: 4 × 100 + 4 × 40 = 560.
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                theSanadDetail = new SanadDetailDATA();

                                                theSanadDetail.Col_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Col_Code;
                                                theSanadDetail.Moien_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Moien_Code;
                                                theSanadDetail.Tafzili_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Tafzili_Code;

                                                theSanadDetail.Bed = 0;
                                                theSanadDetail.Bes = SefareshChapData.My_Invoice_TolidDATA.Few * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                                theSanadDetail.CommentLine = Comment;
                                                theSanadDetail.TypeLine = "";
                                                theSanad.SanadDetails.Add(theSanadDetail);
                                            }
                                            // The existing voucher keeps its id, so the order's
                                            // link needs no change. A new voucher is inserted and
                                            // then linked.
                                            if (OldMyDATA.TolidHazinehaSanadId > 0)
                                            {
                                                theSanadDA.Update(theSanad, com1);
                                            }
                                            else
                                            {
                                                TolidSanadId = theSanadDA.Insert(theSanad, com1);

                                                // A new voucher id is written onto the order right
                                                // after the insert, still through com1.
                                                UpdateTolidSanadIdOfHezineha(SefareshChapData.SefareshChapId, TolidSanadId, com1);

                                            }
                                            // Cost lines are reinserted with the existing invoice
                                            // id, after the old ones were deleted above.
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                            {
                                                SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].Invoice_TolidId = SefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId;
                                                theInvoice_TolidHazinehSarfaslDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i], com1);
                                            }


                                        }
                                        else
                                        {
                                            // No cost lines now, so the voucher named by
                                            // My_Invoice_TolidDATA.SanadId is removed with its
                                            // details and index, and the order's link is cleared.
                                            theSanadDA.Delete(SefareshChapData.My_Invoice_TolidDATA.SanadId, com1);
                                            theSanadDetailDA.Delete(SefareshChapData.My_Invoice_TolidDATA.SanadId, com1);
                                            UpdateTolidSanadIdOfHezineha(SefareshChapData.SefareshChapId, 0, com1);
                                            theSanadIndexDA.DeleteBySanadId(SefareshChapData.My_Invoice_TolidDATA.SanadId, com1);
                                        }

                                        // New items are reinserted here. Their stock effect is
                                        // applied only after the saved items' effect has been
                                        // reversed further down.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Invoice_TolidId = SefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId;
                                            theInvoice_TolidItemDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i], com1);
                                        }
                                        Product_AnbarDATA theProduct_AnbarDATA = new Product_AnbarDATA();
                                        theProduct_AnbarDATA = theProduct_AnbarDA.GetByAnbarIdProductId(SefareshChapData.My_Invoice_TolidDATA.AnbarId, SefareshChapData.My_Invoice_TolidDATA.ProductId);
                                        decimal FirstExist = theProduct_AnbarDATA.FirstExist;
                                        decimal FirstPrice = SefareshChapData.My_Invoice_TolidDATA.TheProduct.FirstPurchasePrice * FirstExist;
                                        Pro_UOMDATA theProUOMDATA = new Pro_UOMDATA();
                                        decimal ConvertionFactor = 0;
                                        // Reversal: each saved item's consumption is added back,
                                        // using the conversion factor looked up now. For example,
                                        // an old line of 3 cartons at factor 12 returns 36 to
                                        // stock before the new quantities are taken.
                                        for (int i = 0; i < OldInvoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            // This lookup is given com1, unlike the one in Insert.
                                            theProUOMDATA = theProUOMDA.GetByProductId_UOMId(OldInvoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, OldInvoice_TolidDATA.TheInvoice_TolidItem[i].UOMId, com1);
                                            if (theProUOMDATA.Pro_UOMId == 0)
                                            {
                                                ConvertionFactor = 1;
                                            }
                                            else
                                            {
                                                ConvertionFactor = theProUOMDATA.ConvertionFactor;
                                            }
                                            // Only stock-tracked products are returned to stock,
                                            // which mirrors the test made when they were taken.
                                            if (OldInvoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                theProduct_AnbarDA.UpdateExistPlus(OldInvoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                        OldInvoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                        OldInvoice_TolidDATA.TheInvoice_TolidItem[i].Few * ConvertionFactor,
                                                        com1);
                                            }
                                        }


                                        // Adds back the saved inner-formula consumption, using the
                                        // saved produced quantity. This mirrors the deduction in
                                        // Insert.
                                        for (int i = 0; i < OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                        {
                                            if (OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                for (int j = 0; j < OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                {
                                                    // For example, with old Few 10, FewMasrafi 2, item
                                                    // Few 0.5 and FewInUOM 4, 40 units return to the
                                                    // formula line's warehouse.
                                                    theProduct_AnbarDA.UpdateExistPlus(OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                            OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                            OldInvoice_TolidDATA.Few * OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi *
                                                            OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few *
                                                            OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM,
                                                            com1);
                                                }
                                            }
                                        }
                                        // Applies the new items' consumption after the reversal,
                                        // so the net effect is new minus old. For example, old 36
                                        // and new 48 leave stock 12 lower than before the edit.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            theProUOMDATA = theProUOMDA.GetByProductId_UOMId(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].UOMId, com1);
                                            if (theProUOMDATA.Pro_UOMId == 0)
                                            {
                                                ConvertionFactor = 1;
                                            }
                                            else
                                            {
                                                ConvertionFactor = theProUOMDATA.ConvertionFactor;
                                            }
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                theProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                         SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                         SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few * ConvertionFactor, com1);
                                            }
                                        }

                                        // New inner formulas are inserted and their consumption is
                                        // taken, scaled by the new produced quantity.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                        {
                                            SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].Invoice_TolidId = SefareshChapData.My_Invoice_TolidDATA.Invoice_TolidId;
                                            theInvoice_TolidInnerFormulDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i], com1);

                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                for (int j = 0; j < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                {
                                                    // If the produced quantity went from 10 to 12 with
                                                    // the factors above, 40 was returned and 48 is now
                                                    // taken, a net 8 more consumed.
                                                    theProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                             SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                             SefareshChapData.My_Invoice_TolidDATA.Few * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi *
                                                             SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few *
                                                             SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM,
                                                             com1);
                                                }
                                            }
                                        }

                                        // The finished product is swapped: the saved quantity
                                        // leaves the saved warehouse and the new quantity enters
                                        // the new one. For example, with the same product and
                                        // warehouse, old Few 10 and new Few 12 give −10 then +12,
                                        // a net +2. The same two calls cover a changed product or
                                        // warehouse.
                                        if (OldInvoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            theProduct_AnbarDA.UpdateExistMinus(OldInvoice_TolidDATA.AnbarId, OldInvoice_TolidDATA.ProductId, OldInvoice_TolidDATA.Few, com1);
                                        }
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            theProduct_AnbarDA.UpdateExistPlus(SefareshChapData.My_Invoice_TolidDATA.AnbarId, SefareshChapData.My_Invoice_TolidDATA.ProductId, SefareshChapData.My_Invoice_TolidDATA.Few, com1);
                                        }


                                        #region Update SefareshChap  Set Invoice_TolidId=@Invoice_TolidId  Where SefareshChapId=@SefareshChapId

                                        // Rewrites the link with the caller's Invoice_TolidId,
                                        // which this branch has already checked to be above 0.
                                        using (SqlCommand com3 = new SqlCommand())
                                        {
                                            com3.Connection = con;
                                            com3.CommandType = CommandType.Text;
                                            com3.Transaction = trn;
                                            com3.CommandText = "Update SefareshChap  Set Invoice_TolidId=@Invoice_TolidId  " +
                                            "Where SefareshChapId=@SefareshChapId ";
                                            com3.Parameters.Clear();
                                            com3.Parameters.AddWithValue("@Invoice_TolidId", SefareshChapData.Invoice_TolidId);
                                            com3.Parameters.AddWithValue("@SefareshChapId", SefareshChapData.SefareshChapId);
                                            com3.ExecuteNonQuery();
                                        }
                                        #endregion

                                    }
                                    #endregion
                                }
                                else
                                {
                                    // Creation branch: taken only when the saved row has no
                                    // production invoice. If the saved row has one while the new
                                    // data has id 0, control goes to the deletion test instead,
                                    // even with HasProductTolidi set.
                                    if (SefareshChapData.HasProductTolidi && OldInvoice_TolidDATA.Invoice_TolidId == 0)
                                    {
                                        #region Invoice_Tolid



                                        // Same steps and order as the production block in Insert:
                                        // stored-procedure insert, items with stock deduction,
                                        // optional cost voucher, inner formulas, finished product,
                                        // purchase price, then the link.
                                        using (SqlCommand com1 = new SqlCommand())
                                        {
                                            com1.Connection = con;
                                            com1.Transaction = trn;
                                            com1.CommandType = CommandType.StoredProcedure;
                                            com1.CommandText = "InsertToInvoice_Tolid";
                                            com1.Parameters.Clear();
                                            com1.Parameters.AddWithValue("@AnbarId", SefareshChapData.My_Invoice_TolidDATA.AnbarId);
                                            com1.Parameters.AddWithValue("@ProductId", SefareshChapData.My_Invoice_TolidDATA.ProductId);
                                            com1.Parameters.AddWithValue("@ProductCode", SefareshChapData.My_Invoice_TolidDATA.ProductCode);
                                            com1.Parameters.AddWithValue("@UOMId", SefareshChapData.My_Invoice_TolidDATA.UOMId);
                                            com1.Parameters.AddWithValue("@InvoiceType", SefareshChapData.My_Invoice_TolidDATA.InvoiceType);
                                            com1.Parameters.AddWithValue("@InvoiceNumber", SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber);
                                            com1.Parameters.AddWithValue("@InvoiceDate", SefareshChapData.My_Invoice_TolidDATA.InvoiceDate);
                                            com1.Parameters.AddWithValue("@InvoiceTime", SefareshChapData.My_Invoice_TolidDATA.InvoiceTime);
                                            com1.Parameters.AddWithValue("@Few", SefareshChapData.My_Invoice_TolidDATA.Few);
                                            com1.Parameters.AddWithValue("@Price", SefareshChapData.My_Invoice_TolidDATA.Price);
                                            com1.Parameters.AddWithValue("@Comment", SefareshChapData.My_Invoice_TolidDATA.Comment);
                                            com1.Parameters.AddWithValue("@UserId", SefareshChapData.My_Invoice_TolidDATA.UserId);
                                            com1.Parameters.AddWithValue("@TolidFormulaId", SefareshChapData.My_Invoice_TolidDATA.TolidFormulaId);
                                            // A null scalar leaves the new id at 0, and the
                                            // children are then written against 0.
                                            object result = com1.ExecuteScalar();
                                            int Invoice_TolidId = 0;
                                            if (result != null)
                                            {
                                                Invoice_TolidId = Convert.ToInt32(result);
                                            }

                                            // Set for each item: factor 1 when no Pro_UOM row
                                            // exists, otherwise the stored factor.
                                            decimal ConvertionFactor = 0;
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                            {
                                                // The parent id is stamped on each item before its
                                                // insert, and the caller's object is updated too.
                                                SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Invoice_TolidId = Invoice_TolidId;
                                                theInvoice_TolidItemDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i], com1);

                                                Pro_UOMDATA theProUOMDATA = theProUOMDA.GetByProductId_UOMId(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].UOMId);
                                                if (theProUOMDATA.Pro_UOMId == 0)
                                                {
                                                    ConvertionFactor = 1;
                                                }
                                                else
                                                {
                                                    ConvertionFactor = theProUOMDATA.ConvertionFactor;
                                                }
                                                if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    // Consumption is taken from the item's own
                                                    // warehouse, converted to the base unit.
                                                    theProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                             SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                             SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few * ConvertionFactor, com1);
                                                }
                                            }

                                            // TolidSanadId stays 0 when there are no cost lines,
                                            // so no voucher link is written.
                                            decimal TotalHazinehSarfasl = 0;
                                            int TolidSanadId = 0;
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count > 0)
                                            {
                                                for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                                {
                                                    // Per-unit cost total. For example, lines of 100 and
                                                    // 40 give 140.
                                                    TotalHazinehSarfasl = TotalHazinehSarfasl + SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                                }

                                                string Comment = "";
                                                Comment = "تولید شماره " + SefareshChapData.My_Invoice_TolidDATA.InvoiceNumber.ToString();
                                                Comment = Comment + " کالای " + SefareshChapData.My_Invoice_TolidDATA.TheProduct.ProductName;
                                                Comment = Comment + " به تعداد " + SefareshChapData.My_Invoice_TolidDATA.Few.ToString() + " " + SefareshChapData.My_Invoice_TolidDATA.TheUOM.UOMName;


                                                SanadDATA theSanad = new SanadDATA();
                                                theSanad.SanadDate = SefareshChapData.My_Invoice_TolidDATA.InvoiceDate;
                                                theSanad.SanadTime = SefareshChapData.My_Invoice_TolidDATA.InvoiceTime;
                                                // The numbering lookups run through com1, inside the
                                                // transaction.
                                                theSanad.SanadNumber1 = theSanadDA.RetMaxSanadNumber1(theSanad.SanadDate, com1);
                                                theSanad.SanadNumber2 = theSanadDA.RetMaxSanadNumber2(theSanad.SanadNumber1, com1);
                                                theSanad.SaveFromAuto = false;
                                                theSanad.SaveFromInvoice = false;
                                                theSanad.UserId = SefareshChapData.My_Invoice_TolidDATA.UserId;
                                                theSanad.StatusId = 1;
                                                theSanad.End_Save = false;
                                                // The header comment is the generated text plus the
                                                // invoice's own Comment.
                                                theSanad.Comment = Comment + " " + SefareshChapData.My_Invoice_TolidDATA.Comment;

                                                SanadDetailDATA theSanadDetail = new SanadDetailDATA();
                                                theSanadDetail.Col_Code = "503";
                                                theSanadDetail.Moien_Code = "";
                                                theSanadDetail.Tafzili_Code = "";

                                                // Debit = Few × per-unit total, balanced by the
                                                // credit lines below.
                                                theSanadDetail.Bed = SefareshChapData.My_Invoice_TolidDATA.Few * TotalHazinehSarfasl;
                                                theSanadDetail.Bes = 0;
                                                theSanadDetail.CommentLine = Comment;
                                                theSanadDetail.TypeLine = "";
                                                theSanad.SanadDetails.Add(theSanadDetail);
                                                for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                                {
                                                    theSanadDetail = new SanadDetailDATA();
                                                  
                                                    theSanadDetail.Col_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Col_Code;
                                                    theSanadDetail.Moien_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Moien_Code;
                                                    theSanadDetail.Tafzili_Code = SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].TheSarfasl.Tafzili_Code;

                                                    theSanadDetail.Bed = 0;
                                                    // Each credit is Few × that line's value, so the
                                                    // credits add up to the debit.
                                                    theSanadDetail.Bes = SefareshChapData.My_Invoice_TolidDATA.Few * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].HazinehValue;
                                                    theSanadDetail.CommentLine = Comment;
                                                    theSanadDetail.TypeLine = "";
                                                    theSanad.SanadDetails.Add(theSanadDetail);

                                                }
                                                // Saved, indexed with InvoiceId and CheckId both 0,
                                                // then linked to the order below.
                                                TolidSanadId = theSanadDA.Insert(theSanad, com1);
                                                SanadIndexDATA theSanadIndex = new SanadIndexDATA();
                                                theSanadIndex.SanadId = TolidSanadId;
                                                theSanadIndex.InvoiceId = 0;
                                                theSanadIndex.CheckId = 0;
                                                // Indexed through com, the header command, which
                                                // shares con and trn.
                                                theSanadIndexDA.Insert(theSanadIndex, com);
                                                for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl.Count; i++)
                                                {
                                                    SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i].Invoice_TolidId = Invoice_TolidId;
                                                    theInvoice_TolidHazinehSarfaslDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidHazinehSarfasl[i], com1);
                                                }
                                                // The order's TolidHazinehaSanadId now points to the
                                                // new voucher.
                                                UpdateTolidSanadIdOfHezineha(SefareshChapData.SefareshChapId, TolidSanadId, com1);

                                            }

                                            // Inner formulas and their consumption, scaled by the
                                            // new produced quantity.
                                            for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                            {
                                                SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].Invoice_TolidId = Invoice_TolidId;
                                                theInvoice_TolidInnerFormulDA.Insert(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i], com1);
                                                if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    for (int j = 0; j < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                    {
                                                        theProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                                 SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                                 SefareshChapData.My_Invoice_TolidDATA.Few * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi *
                                                                 SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few *
                                                                 SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM, com1);
                                                    }
                                                }
                                            }

                                            // The finished product is added only for stock-tracked
                                            // products, in the invoice unit with no conversion.
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                            {
                                                theProduct_AnbarDA.UpdateExistPlus(SefareshChapData.My_Invoice_TolidDATA.AnbarId, SefareshChapData.My_Invoice_TolidDATA.ProductId, SefareshChapData.My_Invoice_TolidDATA.Few, com1);
                                            }


                                            if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                            {
                                                // As in Insert, the product's purchase price is set
                                                // from the new invoice Price.
                                                theProductDA.UpdatePurchasePrice(SefareshChapData.My_Invoice_TolidDATA.ProductId, SefareshChapData.My_Invoice_TolidDATA.Price, com1);
                                            }

                                            #region Update SefareshChap  Set Invoice_TolidId=@Invoice_TolidId  Where SefareshChapId=@SefareshChapId

                                            // Writes the new production invoice id onto the order
                                            // so later reads load it.
                                            using (SqlCommand com2 = new SqlCommand())
                                            {

                                                com2.Connection = con;
                                                com2.CommandType = CommandType.Text;
                                                com2.Transaction = trn;
                                                com2.CommandText = "Update SefareshChap  Set Invoice_TolidId=@Invoice_TolidId  " +
                                                "Where SefareshChapId=@SefareshChapId ";
                                                com2.Parameters.Clear();
                                                com2.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
                                                com2.Parameters.AddWithValue("@SefareshChapId", SefareshChapData.SefareshChapId);
                                                com2.ExecuteNonQuery();
                                            }
                                            #endregion

                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        #region Delete

                                        // Deletion branch: the edit dropped the production part
                                        // (new id 0) while the saved row had one. Rows are deleted
                                        // first, then every saved stock move is reversed from the
                                        // OldInvoice_TolidDATA snapshot, which is why that
                                        // snapshot is read before the transaction starts.
                                        if (SefareshChapData.Invoice_TolidId == 0 && OldInvoice_TolidDATA.Invoice_TolidId > 0)
                                        {
                                            // com4 carries every delete and stock reversal in this
                                            // branch, and each helper overwrites its text and
                                            // parameters.
                                            using (SqlCommand com4 = new SqlCommand())
                                            {

                                                com4.Connection = con;
                                                com4.Transaction = trn;
                                                com4.CommandType = CommandType.Text;
                                                com4.CommandText = "delete from Invoice_Tolid  where Invoice_TolidId=@Invoice_TolidId";
                                                com4.Parameters.Clear();
                                                com4.Parameters.AddWithValue("@Invoice_TolidId", OldInvoice_TolidDATA.Invoice_TolidId);
                                                com4.ExecuteNonQuery();

                                                // Child rows are removed by the saved invoice id,
                                                // matching what the saved header pointed to.
                                                theInvoice_TolidItemDA.Delete(OldInvoice_TolidDATA.Invoice_TolidId, com4);
                                                theInvoice_TolidHazinehSarfaslDA.Delete(OldInvoice_TolidDATA.Invoice_TolidId, com4);
                                                // The cost voucher is found through the saved
                                                // invoice's SanadId, and its details and index go
                                                // with it.
                                                theSanadDA.Delete(OldInvoice_TolidDATA.SanadId, com4);
                                                theSanadDetailDA.Delete(OldInvoice_TolidDATA.SanadId, com4);
                                                theSanadIndexDA.DeleteBySanadId(OldInvoice_TolidDATA.SanadId, com4);
                                                // Inner formulas are removed by the saved invoice
                                                // id. Their item rows are then removed by
                                                // inner-formula id.
                                                theInvoice_TolidInnerFormulDA.Delete(OldInvoice_TolidDATA.Invoice_TolidId, com4);
                                                if (OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul.Count > 0)
                                                {
                                                    theInvoice_TolidInnerFormulItemDA.Delete(OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[0].Invoice_TolidInnerFormulId, com4);
                                                }
                                                Pro_UOMDATA theProUOMDATA = new Pro_UOMDATA();
                                                decimal ConvertionFactor = 0;

                                                // The saved items' consumption is returned to stock
                                                // with the factor looked up now, factor 1 when no
                                                // Pro_UOM row exists.
                                                for (int i = 0; i < OldInvoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                                {
                                                    theProUOMDATA = theProUOMDA.GetByProductId_UOMId(OldInvoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, OldInvoice_TolidDATA.TheInvoice_TolidItem[i].UOMId, com4);
                                                    if (theProUOMDATA.Pro_UOMId == 0)
                                                    {
                                                        ConvertionFactor = 1;
                                                    }
                                                    else
                                                    {
                                                        ConvertionFactor = theProUOMDATA.ConvertionFactor;
                                                    }
                                                    if (OldInvoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                                    {
                                                        theProduct_AnbarDA.UpdateExistPlus(OldInvoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                                 OldInvoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                                 OldInvoice_TolidDATA.TheInvoice_TolidItem[i].Few * ConvertionFactor, com4);
                                                    }
                                                }

                                                // Saved inner-formula consumption is returned, using
                                                // the saved produced quantity.
                                                for (int i = 0; i < OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                                {
                                                    if (OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                                    {
                                                        for (int j = 0; j < OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                        {
                                                            theProduct_AnbarDA.UpdateExistPlus(OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                                     OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                                     OldInvoice_TolidDATA.Few * OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi *
                                                                     OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few *
                                                                     OldInvoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM,
                                                                     com4);
                                                        }
                                                    }
                                                }

                                                // The produced quantity that had entered stock is
                                                // taken back out of the saved warehouse.
                                                if (OldInvoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    theProduct_AnbarDA.UpdateExistMinus(OldInvoice_TolidDATA.AnbarId, OldInvoice_TolidDATA.ProductId, OldInvoice_TolidDATA.Few, com4);
                                                }


                                            }

                                            #region Update SefareshChap  Set Invoice_TolidId=@Invoice_TolidId  Where SefareshChapId=@SefareshChapId

                                            // Clears the order's Invoice_TolidId to 0, so later
                                            // reads treat the order as having no production
                                            // invoice.
                                            using (SqlCommand com3 = new SqlCommand())
                                            {

                                                com3.Connection = con;
                                                com3.CommandType = CommandType.Text;
                                                com3.Transaction = trn;
                                                com3.CommandText = "Update SefareshChap  Set Invoice_TolidId=@Invoice_TolidId  " +
                                                "Where SefareshChapId=@SefareshChapId ";
                                                com3.Parameters.Clear();
                                                com3.Parameters.AddWithValue("@Invoice_TolidId", 0);
                                                com3.Parameters.AddWithValue("@SefareshChapId", SefareshChapData.SefareshChapId);
                                                com3.ExecuteNonQuery();
                                            }
                                            #endregion

                                        }
                                        #endregion
                                    }
                                }

                                // Commits the header, the voucher work and whichever production
                                // branch ran, all as one unit.
                                trn.Commit();
                            }
                            catch (Exception EX1)
                            {
                                // Rolls back everything written since BeginTransaction, then shows
                                // the error.
                                trn.Rollback();
                                MsgBox.ShowMessage(0, EX1.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }

                    }
                    catch (Exception X)
                    {
                        // Reached when Open or BeginTransaction throws. This handler uses a plain
                        // MessageBox rather than MsgBox.
                        MessageBox.Show(X.Message);
                    }
                }
            }
        }
        #endregion

        #region Delete

        /// <summary>
        /// Removes an order with both of its vouchers and, when it has one, its production invoice,
        /// reversing that invoice's stock moves, all in one transaction. The voucher ids and stock
        /// quantities come from the argument, not from the database. The argument must therefore be
        /// fully loaded, as GetById returns it, with My_Invoice_TolidDATA filled whenever
        /// Invoice_TolidId &gt; 0.
        /// </summary>
        public void Delete(SefareshChapDATA SefareshChapData)
        {
            SanadDA theSanadDA = new SanadDA();
            SanadDetailDA theSanadDetailDA = new SanadDetailDA();
            SanadIndexDA theSanadIndexDA = new SanadIndexDA();
            Product_AnbarDA theProduct_AnbarDA = new Product_AnbarDA();
            Invoice_TolidItemDA theInvoice_TolidItemDA = new Invoice_TolidItemDA();
            Invoice_TolidHazinehSarfaslDA theInvoice_TolidHazinehSarfaslDA = new Invoice_TolidHazinehSarfaslDA();
            Invoice_TolidInnerFormulDA theInvoice_TolidInnerFormulDA = new Invoice_TolidInnerFormulDA();
            Invoice_TolidInnerFormulItemDA theInvoice_TolidInnerFormulItemDA = new Invoice_TolidInnerFormulItemDA();
            Pro_UOMDA theProUOMDA = new Pro_UOMDA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // The header goes first. The voucher deletes that follow reuse com and
                    // overwrite its text and parameters.
                    com.CommandText = "Delete From SefareshChap where SefareshChapId=@SefareshChapId";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SefareshChapId", SefareshChapData.SefareshChapId);
                    try
                    {
                        // Connection errors go to the outer catch, and nothing is deleted.
                        con.Open();
                        using (SqlTransaction trn = con.BeginTransaction())
                        {
                            com.Transaction = trn;
                            try
                            {
                                com.ExecuteNonQuery();
                                // The down-payment and cost vouchers are both removed with their
                                // details and index rows, using the ids held by the argument.
                                theSanadDA.Delete(SefareshChapData.BeyanehSanadId, com);
                                theSanadDetailDA.Delete(SefareshChapData.BeyanehSanadId, com);
                                theSanadIndexDA.DeleteBySanadId(SefareshChapData.BeyanehSanadId, com);
                                theSanadDA.Delete(SefareshChapData.TolidHazinehaSanadId, com);
                                theSanadDetailDA.Delete(SefareshChapData.TolidHazinehaSanadId, com);
                                theSanadIndexDA.DeleteBySanadId(SefareshChapData.TolidHazinehaSanadId, com);
                                // The production invoice rows are removed and every stock move
                                // made when it was created is undone: consumed items and
                                // inner-formula materials are added back, and the finished product
                                // is taken out.
                                if (SefareshChapData.Invoice_TolidId > 0)
                                {
                                    #region Invoice_Tolid

                                    // com1 carries the production deletes and stock reversals
                                    // inside trn.
                                    using (SqlCommand com1 = new SqlCommand())
                                    {
                                        com1.Connection = con;
                                        com1.Transaction = trn;
                                        com1.CommandType = CommandType.Text;
                                        com1.CommandText = "delete from Invoice_Tolid  where Invoice_TolidId=@Invoice_TolidId";
                                        com1.Parameters.Clear();
                                        com1.Parameters.AddWithValue("@Invoice_TolidId", SefareshChapData.Invoice_TolidId);
                                        com1.ExecuteNonQuery();

                                        // Items, cost lines and inner formulas are removed by the
                                        // invoice id held in the argument.
                                        theInvoice_TolidItemDA.Delete(SefareshChapData.Invoice_TolidId, com1);
                                        theInvoice_TolidHazinehSarfaslDA.Delete(SefareshChapData.Invoice_TolidId, com1);
                                        theInvoice_TolidInnerFormulDA.Delete(SefareshChapData.Invoice_TolidId, com1);
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count > 0)
                                        {
                                            theInvoice_TolidInnerFormulItemDA.Delete(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[0].Invoice_TolidInnerFormulId, com1);
                                        }

                                        Pro_UOMDATA theProUOMDATA = new Pro_UOMDATA();
                                        decimal ConvertionFactor = 0;

                                        // Each item's consumption is returned with the factor
                                        // looked up now. For example, 3 cartons at factor 12 add
                                        // back 36.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count; i++)
                                        {
                                            theProUOMDATA = theProUOMDA.GetByProductId_UOMId(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId, SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].UOMId, com1);
                                            if (theProUOMDATA.Pro_UOMId == 0)
                                            {
                                                ConvertionFactor = 1;
                                            }
                                            else
                                            {
                                                ConvertionFactor = theProUOMDATA.ConvertionFactor;
                                            }
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                theProduct_AnbarDA.UpdateExistPlus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].AnbarId,
                                                         SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].ProductId,
                                                         SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItem[i].Few * ConvertionFactor, com1);
                                            }
                                        }

                                        // Inner-formula consumption is added back as Few ×
                                        // FewMasrafi × item Few × FewInUOM. For example, 10 × 2 ×
                                        // 0.5 × 4 = 40.
                                        for (int i = 0; i < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul.Count; i++)
                                        {
                                            if (SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheProduct.Model != "#*Not_Article*#")
                                            {
                                                for (int j = 0; j < SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem.Count; j++)
                                                {
                                                    theProduct_AnbarDA.UpdateExistPlus(SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].AnbarId,
                                                             SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].ProductId,
                                                             SefareshChapData.My_Invoice_TolidDATA.Few * SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].FewMasrafi *
                                                             SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].Few *
                                                             SefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidInnerFormul[i].TheInvoice_TolidInnerFormulItem[j].FewInUOM,
                                                             com1);
                                                }
                                            }
                                        }

                                        // The finished product is removed in its invoice unit,
                                        // with no conversion: Few 5 takes out 5.
                                        if (SefareshChapData.My_Invoice_TolidDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            theProduct_AnbarDA.UpdateExistMinus(SefareshChapData.My_Invoice_TolidDATA.AnbarId, SefareshChapData.My_Invoice_TolidDATA.ProductId, SefareshChapData.My_Invoice_TolidDATA.Few, com1);
                                        }


                                    }
                                    #endregion
                                }
                                // Commits the header delete, the voucher deletes and the
                                // production reversal together.
                                trn.Commit();
                            }
                            catch (Exception EX2)
                            {
                                // Any failure restores the order, its vouchers and its stock as
                                // they were.
                                trn.Rollback();
                                MsgBox.ShowMessage(0, EX2.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction throws. Nothing was deleted.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

        }
        #endregion
        #endregion

        #region Method

        #region MaxSefareshChapNumber

        /// <summary>
        /// Proposes the next order number for a type within a year: the largest SefareshNumber of
        /// that type dated from the first day of Year up to, but not including, the first day of
        /// Year + 1, plus one. ISNULL makes an empty year start at 1.
        /// </summary>
        public int MaxSefareshChapNumber(char SefareshType, int Year)
        {
            CommonDA theCommonDA = new CommonDA();
            int MaxSefareshNumber = 0;
            // The year bounds are built as text in the form year/01/01 and converted by
            // CommonDA.ShamsiToMiladi. For example, Year 1402 gives 1402/01/01 and 1403/01/01.
            String SDate = Year.ToString() + "/01/01";
            String FDate = (Year + 1).ToString() + "/01/01";
            DateTime Dt1 = theCommonDA.ShamsiToMiladi(SDate);
            // Dt2 is the exclusive upper bound, the first day of the following year.
            DateTime Dt2 = theCommonDA.ShamsiToMiladi(FDate);
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // A half-open range (>= SDate and < FDate), so an order dated on the next
                    // year's first day counts toward the next year, not this one.
                    com.CommandText = "SELECT     ISNULL(MAX(SefareshNumber), 0) + 1 AS MaxSefareshNumber " +
                     " FROM         dbo.SefareshChap " +
                     " WHERE     (SefareshType = @SefareshType) AND" +
                     "   (dbo.SefareshChap.SefareshDate >=@SDate) AND" +
                     "   (dbo.SefareshChap.SefareshDate <@FDate) ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SefareshType", SefareshType);
                    com.Parameters.AddWithValue("@Year", Year);
                    // .Date drops any time part, so both bounds fall at midnight.
                    com.Parameters.AddWithValue("@SDate", Dt1.Date);
                    com.Parameters.AddWithValue("@FDate", Dt2.Date);
                    try
                    {
                        con.Open();
                        object result = com.ExecuteScalar();
                        // The query always returns at least 1. A result of 0 therefore only comes
                        // from the catch path below.
                        MaxSefareshNumber = Convert.ToInt32(result);
                    }
                    catch (Exception EX)
                    {
                        MsgBox.ShowMessage(0, EX.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            // 1 or more on success, 0 after an error that was already shown.
            return MaxSefareshNumber;
        }

        #endregion

        #region MaxSefareshKolChap

        /// <summary>
        /// Same scheme as MaxSefareshChapNumber, but over ShomarehKol and across all order types.
        /// Returns 1 for a year with no orders and 0 only after an error.
        /// </summary>
        public int MaxSefareshKolChap(int Year)
        {
            CommonDA theCommonDA = new CommonDA();
            String SDate = Year.ToString() + "/01/01";
            String FDate = (Year + 1).ToString() + "/01/01";
            DateTime Dt1 = theCommonDA.ShamsiToMiladi(SDate);
            DateTime Dt2 = theCommonDA.ShamsiToMiladi(FDate);
            int TotalRecord = 0;
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // MAX + 1 over every order dated inside the year's half-open range. For
                    // example, existing numbers 1 to 7 give 8.
                    com.CommandText = "SELECT  ISNULL(MAX(ShomarehKol), 0) + 1 AS ShomarehKol " +
                                      " FROM         SefareshChap " +
                                      " WHERE  (dbo.SefareshChap.SefareshDate >=@SDate) AND" +
                                      "         (dbo.SefareshChap.SefareshDate <@FDate) ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SDate", Dt1.Date);
                    com.Parameters.AddWithValue("@FDate", Dt2.Date);
                    try
                    {
                        con.Open();
                        object result = com.ExecuteScalar();
                        // Convert.ToInt32 turns the scalar into the next ShomarehKol. It stays 0
                        // only when the catch below runs.
                        TotalRecord = Convert.ToInt32(result);
                    }
                    catch (Exception EX)
                    {
                        MsgBox.ShowMessage(0, EX.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            return TotalRecord;
        }
        #endregion

        #region FindDTO

        /// <summary>
        /// Builds the list for order grids: one DTO per order with customer details, formatted
        /// voucher numbers, type text, production and sales invoice numbers, and status and section
        /// names. The result is never null. On error, the rows read so far are returned, which may
        /// be none.
        /// </summary>
        public IList<SefareshChapDTO> FindDTO(string Criteria)
        {
            // Created before the query, so the caller gets a list even when the connection fails.
            IList<SefareshChapDTO> theSefareshChapDTOList = new List<SefareshChapDTO>();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Customer and Users are inner-joined, so an order without a matching customer
                    // or user row is not listed. The two Sanad joins, Invoice_Tolid, Invoice,
                    // CommonStatus and EdariSection are left joins, so a missing link gives NULL
                    // columns. Sanad is joined twice, once per voucher link, with
                    // HazinehTolidSanad as the alias for the cost voucher.
                    com.CommandText =
                        "SELECT     dbo.SefareshChap.SefareshChapId, dbo.SefareshChap.ShomarehKol," +
                        "dbo.Customer.FullName, dbo.Customer.CustomerCode, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,        dbo.Customer.Address,        CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10))        " +
                        " + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS BeyanehSanadNumber,        ISNULL(CAST((CASE WHEN HazinehTolidSanad.sanadnumber2 = 0 THEN CAST(HazinehTolidSanad.sanadnumber1 AS varchar(10)) ELSE CAST(HazinehTolidSanad.sanadnumber1 AS varchar(10))        " +
                        " + '/' + CAST(HazinehTolidSanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)),'') AS TolidHazinehaSanadNumber ,       dbo.SefareshChap.SefareshDate, dbo.SefareshChap.SefareshTime,        " +
                        " CASE WHEN dbo.SefareshChap.SefareshType = 'C' THEN 'چاپ' WHEN dbo.SefareshChap.SefareshType = 'T' THEN 'تایپ' WHEN dbo.SefareshChap.SefareshType        " +
                        " = 'S' THEN 'صحافی' WHEN dbo.SefareshChap.SefareshType = 'M' THEN 'مهر' END AS SefareshType, dbo.SefareshChap.SefareshNumber,        " +
                        " dbo.SefareshChap.DaftarRabetNumber, dbo.SefareshChap.TahvilDate, dbo.SefareshChap.TahvilTime, dbo.SefareshChap.ReferPrice,        " +
                        " dbo.SefareshChap.FinalPrice, dbo.SefareshChap.Comment, dbo.SefareshChap.BeyanehNaghd,        dbo.SefareshChap.BeyanehCart, " +
                        " dbo.SefareshChap.Description, dbo.SefareshChap.SanadCommentLine,        dbo.Users.UserName ,dbo.SefareshChap.Invoice_TolidId,dbo.Invoice_Tolid.InvoiceNumber AS InvoiceTolidNumber ,      " +
                        " dbo.Invoice.InvoiceId,dbo.Invoice.InvoiceNumber , ISNULL(dbo.CommonStatus.CommonStatusName, '') AS CommonStatusName,       " +
                        " ISNULL(dbo.EdariSection.EdariSectionName, '')  AS EdariSectionName        FROM         dbo.SefareshChap INNER JOIN       " +
                        " dbo.Customer ON dbo.SefareshChap.CustomerId = dbo.Customer.CustomerId INNER JOIN        dbo.Users ON dbo.SefareshChap.UserId = dbo.Users.UserId " +
                        " Left Outer JOIN        dbo.Sanad ON dbo.SefareshChap.BeyanehSanadId = dbo.Sanad.SanadId Left Outer Join       " +
                        "dbo.Sanad AS HazinehTolidSanad ON dbo.SefareshChap.TolidHazinehaSanadId = HazinehTolidSanad.SanadId Left Outer Join       " +
                        " dbo.Invoice_Tolid ON dbo.SefareshChap.Invoice_TolidId=dbo.Invoice_Tolid.Invoice_TolidId LEFT Outer Join        " +
                        "dbo.Invoice ON dbo.SefareshChap.InvoiceId=dbo.Invoice.InvoiceId LEFT OUTER JOIN        dbo.CommonStatus ON dbo.SefareshChap.CommonStatusId " +
                        "= dbo.CommonStatus.CommonStatusId LEFT OUTER JOIN        dbo.EdariSection ON dbo.SefareshChap.EdariSectionId = dbo.EdariSection.EdariSectionId ";




                    // Criteria is appended as-is after the last join. It must be empty or begin
                    // with a space and a valid clause such as WHERE or ORDER BY, and it must
                    // qualify columns whose names occur in more than one joined table.
                    com.CommandText = com.CommandText + Criteria;
                    // The collection stays empty, so Criteria cannot refer to @parameters.
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();
                        // Ordinals are looked up once by name before the loop, so reading each row
                        // does not search the column names again.
                        using (SqlDataReader theReader = com.ExecuteReader())
                        {
                            #region Index

                            int SefareshChapIdIndex = theReader.GetOrdinal("SefareshChapId");
                            int ShomarehKolIndex = theReader.GetOrdinal("ShomarehKol");
                            int FullNameIndex = theReader.GetOrdinal("FullName");
                            int CustomerCodeIndex = theReader.GetOrdinal("CustomerCode");
                            int OfficeTelIndex = theReader.GetOrdinal("OfficeTel");
                            int OfficeMobileIndex = theReader.GetOrdinal("OfficeMobile");
                            int AddressIndex = theReader.GetOrdinal("Address");
                            int BeyanehSanadNumberIndex = theReader.GetOrdinal("BeyanehSanadNumber");
                            int TolidHazinehaSanadNumberIndex = theReader.GetOrdinal("TolidHazinehaSanadNumber");
                            int SefareshDateIndex = theReader.GetOrdinal("SefareshDate");
                            int SefareshTimeIndex = theReader.GetOrdinal("SefareshTime");
                            int SefareshTypeIndex = theReader.GetOrdinal("SefareshType");
                            int SefareshNumberIndex = theReader.GetOrdinal("SefareshNumber");
                            int DaftarRabetNumberIndex = theReader.GetOrdinal("DaftarRabetNumber");
                            int TahvilDateIndex = theReader.GetOrdinal("TahvilDate");
                            int TahvilTimeIndex = theReader.GetOrdinal("TahvilTime");
                            int ReferPriceIndex = theReader.GetOrdinal("ReferPrice");
                            int FinalPriceIndex = theReader.GetOrdinal("FinalPrice");
                            int CommentIndex = theReader.GetOrdinal("Comment");
                            int Invoice_TolidIdIndex = theReader.GetOrdinal("Invoice_TolidId");
                            int InvoiceIdIndex = theReader.GetOrdinal("InvoiceId");
                            int BeyanehNaghdIndex = theReader.GetOrdinal("BeyanehNaghd");
                            int BeyanehCartIndex = theReader.GetOrdinal("BeyanehCart");
                            int DescriptionIndex = theReader.GetOrdinal("Description");
                            int SanadCommentLineIndex = theReader.GetOrdinal("SanadCommentLine");
                            int UserNameIndex = theReader.GetOrdinal("UserName");
                            int InvoiceTolidNumberIndex = theReader.GetOrdinal("InvoiceTolidNumber");
                            // This is the sales invoice's number. The production invoice number
                            // comes in under the alias InvoiceTolidNumber, so the two do not
                            // clash.
                            int InvoiceNumberIndex = theReader.GetOrdinal("InvoiceNumber");
                            int CommonStatusNameIndex = theReader.GetOrdinal("CommonStatusName");
                            int EdariSectionNameIndex = theReader.GetOrdinal("EdariSectionName");

                            #endregion

                            // Each column is copied only when it is not NULL. A NULL leaves the
                            // DTO property at its default; for example, an order with no
                            // down-payment voucher keeps BeyanehSanadNumber unset.
                            while (theReader.Read())
                            {
                                SefareshChapDTO theSefareshChapDTO = new SefareshChapDTO();

                                if (!theReader.IsDBNull(SefareshChapIdIndex))
                                {
                                    theSefareshChapDTO.SefareshChapId = Convert.ToInt32(theReader[SefareshChapIdIndex]);
                                }
                                if (!theReader.IsDBNull(ShomarehKolIndex))
                                {
                                    theSefareshChapDTO.ShomarehKol = Convert.ToInt32(theReader[ShomarehKolIndex]);
                                }
                                if (!theReader.IsDBNull(FullNameIndex))
                                {
                                    theSefareshChapDTO.FullName = Convert.ToString(theReader[FullNameIndex]);
                                }
                                if (!theReader.IsDBNull(CustomerCodeIndex))
                                {
                                    theSefareshChapDTO.CustomerCode = Convert.ToString(theReader[CustomerCodeIndex]);
                                }
                                if (!theReader.IsDBNull(OfficeTelIndex))
                                {
                                    theSefareshChapDTO.OfficeTel = Convert.ToString(theReader[OfficeTelIndex]);
                                }
                                if (!theReader.IsDBNull(OfficeMobileIndex))
                                {
                                    theSefareshChapDTO.OfficeMobile = Convert.ToString(theReader[OfficeMobileIndex]);
                                }
                                if (!theReader.IsDBNull(AddressIndex))
                                {
                                    theSefareshChapDTO.Address = Convert.ToString(theReader[AddressIndex]);
                                }


                                   

                                // Formatted in SQL: number1 alone when number2 is 0, otherwise
                                // number1/number2. For example, 57 and 0 give "57", and 57 and 2
                                // give "57/2". It is NULL when there is no voucher.
                                if (!theReader.IsDBNull(BeyanehSanadNumberIndex))
                                {
                                    theSefareshChapDTO.BeyanehSanadNumber = Convert.ToString(theReader[BeyanehSanadNumberIndex]);
                                }
                                // Wrapped in ISNULL in SQL, so an order with no cost voucher gets
                                // an empty string here.
                                if (!theReader.IsDBNull(TolidHazinehaSanadNumberIndex))
                                {
                                    theSefareshChapDTO.TolidHazinehaSanadNumber = Convert.ToString(theReader[TolidHazinehaSanadNumberIndex]);
                                }
                                if (!theReader.IsDBNull(SefareshDateIndex))
                                {
                                    theSefareshChapDTO.SefareshDate = Convert.ToDateTime(theReader[SefareshDateIndex]);
                                }
                                if (!theReader.IsDBNull(SefareshTimeIndex))
                                {
                                    theSefareshChapDTO.SefareshTime = Convert.ToString(theReader[SefareshTimeIndex]);
                                }
                                // The SQL already turned the one-letter code (C, T, S or M) into
                                // display text. Any other code gives NULL, and the property stays
                                // unset.
                                if (!theReader.IsDBNull(SefareshTypeIndex))
                                {
                                    theSefareshChapDTO.SefareshType = Convert.ToString(theReader[SefareshTypeIndex]);
                                }
                                if (!theReader.IsDBNull(SefareshNumberIndex))
                                {
                                    theSefareshChapDTO.SefareshNumber = Convert.ToInt32(theReader[SefareshNumberIndex]);
                                }
                                if (!theReader.IsDBNull(DaftarRabetNumberIndex))
                                {
                                    theSefareshChapDTO.DaftarRabetNumber = Convert.ToString(theReader[DaftarRabetNumberIndex]);
                                }
                                if (!theReader.IsDBNull(TahvilDateIndex))
                                {
                                    theSefareshChapDTO.TahvilDate = Convert.ToDateTime(theReader[TahvilDateIndex]);
                                }
                                if (!theReader.IsDBNull(TahvilTimeIndex))
                                {
                                    theSefareshChapDTO.TahvilTime = Convert.ToString(theReader[TahvilTimeIndex]);
                                }
                                if (!theReader.IsDBNull(ReferPriceIndex))
                                {
                                    theSefareshChapDTO.ReferPrice = Convert.ToDecimal(theReader[ReferPriceIndex]);
                                }
                                if (!theReader.IsDBNull(FinalPriceIndex))
                                {
                                    theSefareshChapDTO.FinalPrice = Convert.ToDecimal(theReader[FinalPriceIndex]);
                                }
                                if (!theReader.IsDBNull(CommentIndex))
                                {
                                    theSefareshChapDTO.Comment = Convert.ToString(theReader[CommentIndex]);
                                }
                                if (!theReader.IsDBNull(BeyanehNaghdIndex))
                                {
                                    theSefareshChapDTO.BeyanehNaghd = Convert.ToDecimal(theReader[BeyanehNaghdIndex]);
                                }
                                if (!theReader.IsDBNull(BeyanehCartIndex))
                                {
                                    theSefareshChapDTO.BeyanehCart = Convert.ToDecimal(theReader[BeyanehCartIndex]);
                                }
                                if (!theReader.IsDBNull(DescriptionIndex))
                                {
                                    theSefareshChapDTO.Description = Convert.ToString(theReader[DescriptionIndex]);
                                }
                                if (!theReader.IsDBNull(SanadCommentLineIndex))
                                {
                                    theSefareshChapDTO.SanadCommentLine = Convert.ToString(theReader[SanadCommentLineIndex]);
                                }
                                if (!theReader.IsDBNull(UserNameIndex))
                                {
                                    theSefareshChapDTO.UserName = Convert.ToString(theReader[UserNameIndex]);
                                }
                                if (!theReader.IsDBNull(Invoice_TolidIdIndex))
                                {
                                    // Zero or NULL both mean no production invoice. NULL leaves
                                    // the DTO default.
                                    theSefareshChapDTO.Invoice_TolidId = Convert.ToInt32(theReader[Invoice_TolidIdIndex]);
                                }
                                if (!theReader.IsDBNull(InvoiceIdIndex))
                                {
                                    theSefareshChapDTO.InvoiceId = Convert.ToInt32(theReader[InvoiceIdIndex]);
                                }
                                if (!theReader.IsDBNull(InvoiceTolidNumberIndex))
                                {
                                    // The production invoice's number from the Invoice_Tolid join.
                                    // It is NULL, and left unset, when the order has none.
                                    theSefareshChapDTO.InvoiceTolidNumber = Convert.ToInt32(theReader[InvoiceTolidNumberIndex]);
                                }
                                if (!theReader.IsDBNull(InvoiceNumberIndex))
                                {
                                    theSefareshChapDTO.InvoiceNumber = Convert.ToInt32(theReader[InvoiceNumberIndex]);
                                }
                                if (!theReader.IsDBNull(CommonStatusNameIndex))
                                {
                                    theSefareshChapDTO.CommonStatusName = Convert.ToString(theReader[CommonStatusNameIndex]);
                                }
                                if (!theReader.IsDBNull(EdariSectionNameIndex))
                                {
                                    theSefareshChapDTO.EdariSectionName = Convert.ToString(theReader[EdariSectionNameIndex]);
                                }

                                // The DTO is added only after every column has been read, so a
                                // conversion error drops the current row and ends the loop.
                                theSefareshChapDTOList.Add(theSefareshChapDTO);
                            }
                        }
                    }
                    catch (Exception X)
                    {
                        // Shows the error and falls through to return whatever rows were collected
                        // before it.
                        MessageBox.Show(X.Message);
                    }
                }
            }
            return theSefareshChapDTOList;
        }

        #endregion

        #region GetByInvoiceId

        /// <summary>
        /// Loads the order linked to a sales invoice, plus its related objects. Only the first
        /// matching row is read. When no order matches, reading column values from the empty reader
        /// throws, and the catch returns null without showing anything.
        /// </summary>
        public SefareshChapDATA GetByInvoiceId(int InvoiceId)
        {
            // Filled column by column, and replaced by null on any read error.
            SefareshChapDATA theSefareshChapDATA = new SefareshChapDATA();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText =
                        "SELECT    SefareshChapId, ShomarehKol,CustomerId, BeyanehSanadId, SefareshType, SefareshNumber, DaftarRabetNumber, SefareshDate, " +
                        "SefareshTime, TahvilDate, TahvilTime, ReferPrice,  FinalPrice, Comment, BeyanehNaghd, CaschId, BeyanehCart,  BeyanehCartAccountId, Description, " +
                        "SanadCommentLine, UserId, myTimeStamp , Invoice_TolidId ,TolidHazinehaSanadId  FROM         dbo.SefareshChap  where InvoiceId=@InvoiceId ";

                    com.Parameters.Clear();
                    // Only one row is expected per InvoiceId. Any further matches are ignored
                    // because Read is called once.
                    com.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader theReader = com.ExecuteReader())
                        {
                            // Read's result is not tested. With no row, the first IsDBNull call
                            // throws, and the catch turns that into a null return.
                            theReader.Read();
                            #region Index

                            int SefareshChapIdIndex = theReader.GetOrdinal("SefareshChapId");
                            int ShomarehKolIndex = theReader.GetOrdinal("ShomarehKol");
                            int CustomerIdIndex = theReader.GetOrdinal("CustomerId");
                            int BeyanehSanadIdIndex = theReader.GetOrdinal("BeyanehSanadId");
                            int SefareshTypeIndex = theReader.GetOrdinal("SefareshType");
                            int SefareshNumberIndex = theReader.GetOrdinal("SefareshNumber");
                            int DaftarRabetNumberIndex = theReader.GetOrdinal("DaftarRabetNumber");
                            int SefareshDateIndex = theReader.GetOrdinal("SefareshDate");
                            int SefareshTimeIndex = theReader.GetOrdinal("SefareshTime");
                            int TahvilDateIndex = theReader.GetOrdinal("TahvilDate");
                            int TahvilTimeIndex = theReader.GetOrdinal("TahvilTime");
                            int ReferPriceIndex = theReader.GetOrdinal("ReferPrice");
                            int FinalPriceIndex = theReader.GetOrdinal("FinalPrice");
                            int CommentIndex = theReader.GetOrdinal("Comment");
                            int BeyanehNaghdIndex = theReader.GetOrdinal("BeyanehNaghd");
                            int CaschIdIndex = theReader.GetOrdinal("CaschId");
                            int BeyanehCartIndex = theReader.GetOrdinal("BeyanehCart");
                            int BeyanehCartAccountIdIndex = theReader.GetOrdinal("BeyanehCartAccountId");
                            int DescriptionIndex = theReader.GetOrdinal("Description");
                            int SanadCommentLineIndex = theReader.GetOrdinal("SanadCommentLine");
                            int UserIdIndex = theReader.GetOrdinal("UserId");
                            int myTimeStampIndex = theReader.GetOrdinal("myTimeStamp");
                            int Invoice_TolidIdIndex = theReader.GetOrdinal("Invoice_TolidId");
                            int TolidHazinehaSanadIdIndex = theReader.GetOrdinal("TolidHazinehaSanadId");

                            // InvoiceId is taken from the argument because the query filters on it
                            // instead of selecting it.
                            theSefareshChapDATA.InvoiceId = InvoiceId;
                            #endregion

                            if (!theReader.IsDBNull(SefareshChapIdIndex))
                            {
                                theSefareshChapDATA.SefareshChapId = Convert.ToInt32(theReader[SefareshChapIdIndex]);
                            }
                            if (!theReader.IsDBNull(ShomarehKolIndex))
                            {
                                theSefareshChapDATA.ShomarehKol = Convert.ToInt32(theReader[ShomarehKolIndex]);
                            }
                            if (!theReader.IsDBNull(CustomerIdIndex))
                            {
                                theSefareshChapDATA.CustomerId = Convert.ToInt32(theReader[CustomerIdIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehSanadIdIndex))
                            {
                                theSefareshChapDATA.BeyanehSanadId = Convert.ToInt32(theReader[BeyanehSanadIdIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshTypeIndex))
                            {
                                // SefareshType is kept as a single character. Convert.ToChar
                                // accepts a one-character string and throws on any other length.
                                theSefareshChapDATA.SefareshType = Convert.ToChar(theReader[SefareshTypeIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshNumberIndex))
                            {
                                theSefareshChapDATA.SefareshNumber = Convert.ToInt32(theReader[SefareshNumberIndex]);
                            }
                            if (!theReader.IsDBNull(DaftarRabetNumberIndex))
                            {
                                theSefareshChapDATA.DaftarRabetNumber = Convert.ToString(theReader[DaftarRabetNumberIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshDateIndex))
                            {
                                theSefareshChapDATA.SefareshDate = Convert.ToDateTime(theReader[SefareshDateIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshTimeIndex))
                            {
                                theSefareshChapDATA.SefareshTime = Convert.ToString(theReader[SefareshTimeIndex]);
                            }
                            if (!theReader.IsDBNull(TahvilDateIndex))
                            {
                                theSefareshChapDATA.TahvilDate = Convert.ToDateTime(theReader[TahvilDateIndex]);
                            }
                            if (!theReader.IsDBNull(TahvilTimeIndex))
                            {
                                theSefareshChapDATA.TahvilTime = Convert.ToString(theReader[TahvilTimeIndex]);
                            }
                            if (!theReader.IsDBNull(ReferPriceIndex))
                            {
                                theSefareshChapDATA.ReferPrice = Convert.ToDecimal(theReader[ReferPriceIndex]);
                            }
                            if (!theReader.IsDBNull(FinalPriceIndex))
                            {
                                theSefareshChapDATA.FinalPrice = Convert.ToDecimal(theReader[FinalPriceIndex]);
                            }
                            if (!theReader.IsDBNull(CommentIndex))
                            {
                                theSefareshChapDATA.Comment = Convert.ToString(theReader[CommentIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehNaghdIndex))
                            {
                                theSefareshChapDATA.BeyanehNaghd = Convert.ToDecimal(theReader[BeyanehNaghdIndex]);
                            }

                            if (!theReader.IsDBNull(CaschIdIndex))
                            {
                                theSefareshChapDATA.CaschId = Convert.ToInt32(theReader[CaschIdIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehCartIndex))
                            {
                                theSefareshChapDATA.BeyanehCart = Convert.ToDecimal(theReader[BeyanehCartIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehCartAccountIdIndex))
                            {
                                theSefareshChapDATA.BeyanehCartAccountId = Convert.ToInt32(theReader[BeyanehCartAccountIdIndex]);
                            }
                            if (!theReader.IsDBNull(DescriptionIndex))
                            {
                                theSefareshChapDATA.Description = Convert.ToString(theReader[DescriptionIndex]);
                            }
                            if (!theReader.IsDBNull(SanadCommentLineIndex))
                            {
                                theSefareshChapDATA.SanadCommentLine = Convert.ToString(theReader[SanadCommentLineIndex]);
                            }

                            if (!theReader.IsDBNull(UserIdIndex))
                            {
                                theSefareshChapDATA.UserId = Convert.ToInt32(theReader[UserIdIndex]);
                            }
                            if (!theReader.IsDBNull(myTimeStampIndex))
                            {
                                // The raw bytes are kept for Update's concurrency check.
                                theSefareshChapDATA.MyTimeStamp = (byte[])theReader[myTimeStampIndex];
                            }
                            if (!theReader.IsDBNull(Invoice_TolidIdIndex))
                            {
                                theSefareshChapDATA.Invoice_TolidId = Convert.ToInt32(theReader[Invoice_TolidIdIndex]);
                            }
                            if (!theReader.IsDBNull(TolidHazinehaSanadIdIndex))
                            {
                                theSefareshChapDATA.TolidHazinehaSanadId = Convert.ToInt32(theReader[TolidHazinehaSanadIdIndex]);
                            }
                        }
                    }
                    catch (Exception EX1)
                    {
                        // Any read error gives null. Unlike GetById, no message is shown.
                        theSefareshChapDATA = null;
                    }
                }
            }

            #region Fill

            // Related objects are loaded after the connection above is closed, each through its
            // own DA call. A zero id skips its lookup, except the customer, which is always
            // fetched.
            if (theSefareshChapDATA != null)
            {
                #region Fill sarfasl

                SarfaslDA theSarfaslDA = new SarfaslDA();
                // The cash and card account records are loaded only when their ids are above 0, so
                // orders paid without either leave both null.
                if (theSefareshChapDATA.CaschId > 0)
                {
                    theSefareshChapDATA.TheCashSarfasl = theSarfaslDA.GetById(theSefareshChapDATA.CaschId);
                }
                if (theSefareshChapDATA.BeyanehCartAccountId > 0)
                {
                    theSefareshChapDATA.TheCartAccountSarfasl = theSarfaslDA.GetById(theSefareshChapDATA.BeyanehCartAccountId);
                }

                #endregion

                #region Fill Customer

                CustomerDA theCustomerDA = new CustomerDA();
                // Fetched even when CustomerId is 0. The result is whatever CustomerDA.GetById
                // returns for that id.
                theSefareshChapDATA.TheCustomer = theCustomerDA.GetById(theSefareshChapDATA.CustomerId);

                #endregion

                if (theSefareshChapDATA.BeyanehSanadId > 0)
                {
                    #region Fill Beyaneh Sanad

                    SanadDA theSanadDA = new SanadDA();
                    // The down-payment voucher, with whatever details SanadDA.GetById loads, is
                    // what Update compares and edits.
                    theSefareshChapDATA.TheBeyanehSanad = theSanadDA.GetById(theSefareshChapDATA.BeyanehSanadId);

                    #endregion
                }

                if (theSefareshChapDATA.TolidHazinehaSanadId > 0)
                {
                    #region Hazineha Tolid Sanad

                    SanadDA theSanadDA = new SanadDA();
                    // The saved cost voucher. Update reuses this object to keep the voucher's
                    // numbers when it rebuilds the lines.
                    theSefareshChapDATA.TheTolidHazinehaSanad = theSanadDA.GetById(theSefareshChapDATA.TolidHazinehaSanadId);

                    #endregion
                }

                if (theSefareshChapDATA.Invoice_TolidId > 0)
                {
                    #region  Invoice_TolidDATA

                    Invoice_TolidDA theInvoice_TolidDA = new Invoice_TolidDA();
                    theSefareshChapDATA.My_Invoice_TolidDATA = theInvoice_TolidDA.GetById(theSefareshChapDATA.Invoice_TolidId);
                    // HasTolidFormula is worked out here, not stored: it is true when the loaded
                    // production invoice has a TolidFormulaId above 0, and otherwise left at its
                    // default.
                    if (theSefareshChapDATA.My_Invoice_TolidDATA.TolidFormulaId > 0)
                    {
                        theSefareshChapDATA.HasTolidFormula = true;
                    }
                    #endregion
                }

                if (theSefareshChapDATA.InvoiceId > 0)
                {
                    #region TheInvoice

                    InvoiceDA theInvoiceDA = new InvoiceDA();
                    // The sales invoice is loaded only when the order is linked to one, that is,
                    // when InvoiceId is above 0.
                    theSefareshChapDATA.TheInvoice = theInvoiceDA.GetById(theSefareshChapDATA.InvoiceId);

                    #endregion
                }
            }
            #endregion

            return theSefareshChapDATA;
        }

        #endregion



        #region GetByInvoice_TolidId

        /// <summary>
        /// Same as GetByInvoiceId, but finds the order by its production invoice id. Only the first
        /// match is read, and a missing row ends in a silent null.
        /// </summary>
        public SefareshChapDATA GetByInvoice_TolidId(int Invoice_TolidId)
        {
            SefareshChapDATA theSefareshChapDATA = new SefareshChapDATA();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText =
                        "SELECT    SefareshChapId, ShomarehKol,CustomerId, BeyanehSanadId, SefareshType, SefareshNumber, DaftarRabetNumber, SefareshDate, " +
                        "SefareshTime, TahvilDate, TahvilTime, ReferPrice,  FinalPrice, Comment, BeyanehNaghd, CaschId, BeyanehCart,  BeyanehCartAccountId, Description, " +
                        "SanadCommentLine, UserId, myTimeStamp , InvoiceId ,TolidHazinehaSanadId  FROM         dbo.SefareshChap  where Invoice_TolidId=@Invoice_TolidId ";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader theReader = com.ExecuteReader())
                        {
                            // With no matching row, the first column read throws, and the catch
                            // returns null.
                            theReader.Read();
                            #region Index

                            int SefareshChapIdIndex = theReader.GetOrdinal("SefareshChapId");
                            int ShomarehKolIndex = theReader.GetOrdinal("ShomarehKol");
                            int CustomerIdIndex = theReader.GetOrdinal("CustomerId");
                            int BeyanehSanadIdIndex = theReader.GetOrdinal("BeyanehSanadId");
                            int SefareshTypeIndex = theReader.GetOrdinal("SefareshType");
                            int SefareshNumberIndex = theReader.GetOrdinal("SefareshNumber");
                            int DaftarRabetNumberIndex = theReader.GetOrdinal("DaftarRabetNumber");
                            int SefareshDateIndex = theReader.GetOrdinal("SefareshDate");
                            int SefareshTimeIndex = theReader.GetOrdinal("SefareshTime");
                            int TahvilDateIndex = theReader.GetOrdinal("TahvilDate");
                            int TahvilTimeIndex = theReader.GetOrdinal("TahvilTime");
                            int ReferPriceIndex = theReader.GetOrdinal("ReferPrice");
                            int FinalPriceIndex = theReader.GetOrdinal("FinalPrice");
                            int CommentIndex = theReader.GetOrdinal("Comment");
                            int BeyanehNaghdIndex = theReader.GetOrdinal("BeyanehNaghd");
                            int CaschIdIndex = theReader.GetOrdinal("CaschId");
                            int BeyanehCartIndex = theReader.GetOrdinal("BeyanehCart");
                            int BeyanehCartAccountIdIndex = theReader.GetOrdinal("BeyanehCartAccountId");
                            int DescriptionIndex = theReader.GetOrdinal("Description");
                            int SanadCommentLineIndex = theReader.GetOrdinal("SanadCommentLine");
                            int UserIdIndex = theReader.GetOrdinal("UserId");
                            int myTimeStampIndex = theReader.GetOrdinal("myTimeStamp");
                            int InvoiceIdIndex = theReader.GetOrdinal("InvoiceId");
                            int TolidHazinehaSanadIdIndex = theReader.GetOrdinal("TolidHazinehaSanadId");

                            // The id comes from the argument because the query filters on
                            // Invoice_TolidId instead of selecting it.
                            theSefareshChapDATA.Invoice_TolidId = Invoice_TolidId;
                            #endregion

                            if (!theReader.IsDBNull(SefareshChapIdIndex))
                            {
                                theSefareshChapDATA.SefareshChapId = Convert.ToInt32(theReader[SefareshChapIdIndex]);
                            }
                            if (!theReader.IsDBNull(ShomarehKolIndex))
                            {
                                theSefareshChapDATA.ShomarehKol = Convert.ToInt32(theReader[ShomarehKolIndex]);
                            }
                            if (!theReader.IsDBNull(CustomerIdIndex))
                            {
                                theSefareshChapDATA.CustomerId = Convert.ToInt32(theReader[CustomerIdIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehSanadIdIndex))
                            {
                                theSefareshChapDATA.BeyanehSanadId = Convert.ToInt32(theReader[BeyanehSanadIdIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshTypeIndex))
                            {
                                theSefareshChapDATA.SefareshType = Convert.ToChar(theReader[SefareshTypeIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshNumberIndex))
                            {
                                theSefareshChapDATA.SefareshNumber = Convert.ToInt32(theReader[SefareshNumberIndex]);
                            }
                            if (!theReader.IsDBNull(DaftarRabetNumberIndex))
                            {
                                theSefareshChapDATA.DaftarRabetNumber = Convert.ToString(theReader[DaftarRabetNumberIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshDateIndex))
                            {
                                theSefareshChapDATA.SefareshDate = Convert.ToDateTime(theReader[SefareshDateIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshTimeIndex))
                            {
                                theSefareshChapDATA.SefareshTime = Convert.ToString(theReader[SefareshTimeIndex]);
                            }
                            if (!theReader.IsDBNull(TahvilDateIndex))
                            {
                                theSefareshChapDATA.TahvilDate = Convert.ToDateTime(theReader[TahvilDateIndex]);
                            }
                            if (!theReader.IsDBNull(TahvilTimeIndex))
                            {
                                theSefareshChapDATA.TahvilTime = Convert.ToString(theReader[TahvilTimeIndex]);
                            }
                            if (!theReader.IsDBNull(ReferPriceIndex))
                            {
                                theSefareshChapDATA.ReferPrice = Convert.ToDecimal(theReader[ReferPriceIndex]);
                            }
                            if (!theReader.IsDBNull(FinalPriceIndex))
                            {
                                theSefareshChapDATA.FinalPrice = Convert.ToDecimal(theReader[FinalPriceIndex]);
                            }
                            if (!theReader.IsDBNull(CommentIndex))
                            {
                                theSefareshChapDATA.Comment = Convert.ToString(theReader[CommentIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehNaghdIndex))
                            {
                                theSefareshChapDATA.BeyanehNaghd = Convert.ToDecimal(theReader[BeyanehNaghdIndex]);
                            }

                            if (!theReader.IsDBNull(CaschIdIndex))
                            {
                                theSefareshChapDATA.CaschId = Convert.ToInt32(theReader[CaschIdIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehCartIndex))
                            {
                                theSefareshChapDATA.BeyanehCart = Convert.ToDecimal(theReader[BeyanehCartIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehCartAccountIdIndex))
                            {
                                theSefareshChapDATA.BeyanehCartAccountId = Convert.ToInt32(theReader[BeyanehCartAccountIdIndex]);
                            }
                            if (!theReader.IsDBNull(DescriptionIndex))
                            {
                                theSefareshChapDATA.Description = Convert.ToString(theReader[DescriptionIndex]);
                            }
                            if (!theReader.IsDBNull(SanadCommentLineIndex))
                            {
                                theSefareshChapDATA.SanadCommentLine = Convert.ToString(theReader[SanadCommentLineIndex]);
                            }

                            if (!theReader.IsDBNull(UserIdIndex))
                            {
                                theSefareshChapDATA.UserId = Convert.ToInt32(theReader[UserIdIndex]);
                            }
                            if (!theReader.IsDBNull(myTimeStampIndex))
                            {
                                // The stored MyTimeStamp bytes, kept for a later Update.
                                theSefareshChapDATA.MyTimeStamp = (byte[])theReader[myTimeStampIndex];
                            }
                            if (!theReader.IsDBNull(InvoiceIdIndex))
                            {
                                theSefareshChapDATA.InvoiceId = Convert.ToInt32(theReader[InvoiceIdIndex]);
                            }
                            if (!theReader.IsDBNull(TolidHazinehaSanadIdIndex))
                            {
                                theSefareshChapDATA.TolidHazinehaSanadId = Convert.ToInt32(theReader[TolidHazinehaSanadIdIndex]);
                            }
                        }
                    }
                    catch (Exception EX1)
                    {
                        // Silent null on any failure, as in GetByInvoiceId.
                        theSefareshChapDATA = null;
                    }
                }
            }

            #region Fill

            // The same fill sequence as the other loaders, run only for a successfully read row.
            if (theSefareshChapDATA != null)
            {
                #region Fill sarfasl

                SarfaslDA theSarfaslDA = new SarfaslDA();
                if (theSefareshChapDATA.CaschId > 0)
                {
                    theSefareshChapDATA.TheCashSarfasl = theSarfaslDA.GetById(theSefareshChapDATA.CaschId);
                }
                if (theSefareshChapDATA.BeyanehCartAccountId > 0)
                {
                    theSefareshChapDATA.TheCartAccountSarfasl = theSarfaslDA.GetById(theSefareshChapDATA.BeyanehCartAccountId);
                }

                #endregion

                #region Fill Customer

                CustomerDA theCustomerDA = new CustomerDA();
                theSefareshChapDATA.TheCustomer = theCustomerDA.GetById(theSefareshChapDATA.CustomerId);

                #endregion

                if (theSefareshChapDATA.BeyanehSanadId > 0)
                {
                    #region Fill Beyaneh Sanad

                    SanadDA theSanadDA = new SanadDA();
                    theSefareshChapDATA.TheBeyanehSanad = theSanadDA.GetById(theSefareshChapDATA.BeyanehSanadId);

                    #endregion
                }

                if (theSefareshChapDATA.TolidHazinehaSanadId > 0)
                {
                    #region Hazineha Tolid Sanad

                    SanadDA theSanadDA = new SanadDA();
                    theSefareshChapDATA.TheTolidHazinehaSanad = theSanadDA.GetById(theSefareshChapDATA.TolidHazinehaSanadId);

                    #endregion
                }

                if (theSefareshChapDATA.Invoice_TolidId > 0)
                {
                    #region  Invoice_TolidDATA

                    Invoice_TolidDA theInvoice_TolidDA = new Invoice_TolidDA();
                    // The production invoice is reloaded by its own DA, even though the caller
                    // passed its id.
                    theSefareshChapDATA.My_Invoice_TolidDATA = theInvoice_TolidDA.GetById(theSefareshChapDATA.Invoice_TolidId);
                    if (theSefareshChapDATA.My_Invoice_TolidDATA.TolidFormulaId > 0)
                    {
                        theSefareshChapDATA.HasTolidFormula = true;
                    }

                    #endregion
                }

                if (theSefareshChapDATA.InvoiceId > 0)
                {
                    #region TheInvoice

                    InvoiceDA theInvoiceDA = new InvoiceDA();
                    theSefareshChapDATA.TheInvoice = theInvoiceDA.GetById(theSefareshChapDATA.InvoiceId);

                    #endregion
                }
            }
            #endregion

            return theSefareshChapDATA;
        }

        #endregion



        #region GetById

        /// <summary>
        /// The main loader, used by Update and suitable for preparing a Delete. It reads the row by
        /// SefareshChapId, including the MyTimeStamp bytes, then fills the customer, the accounts,
        /// both vouchers, the production invoice and the sales invoice. It returns null and shows
        /// the error when the row cannot be read, which includes an id with no row.
        /// </summary>
        public SefareshChapDATA GetById(int SefareshChapId)
        {
            SefareshChapDATA theSefareshChapDATA = new SefareshChapDATA();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // SefareshChapId is not selected because the argument already supplies it.
                    com.CommandText =
                        "SELECT     ShomarehKol,CustomerId, BeyanehSanadId, SefareshType, SefareshNumber, DaftarRabetNumber, SefareshDate, " +
                        "SefareshTime, TahvilDate, TahvilTime, ReferPrice,  FinalPrice, Comment, BeyanehNaghd, CaschId, BeyanehCart,  BeyanehCartAccountId, Description, " +
                        "SanadCommentLine, UserId, myTimeStamp , Invoice_TolidId ,TolidHazinehaSanadId, InvoiceId  FROM         dbo.SefareshChap  where SefareshChapId=@SefareshChapId ";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader theReader = com.ExecuteReader())
                        {
                            // With no row, the first IsDBNull call throws, so a missing id ends in
                            // the catch with a null result and a message.
                            theReader.Read();
                            #region Index

                            int ShomarehKolIndex = theReader.GetOrdinal("ShomarehKol");
                            int CustomerIdIndex = theReader.GetOrdinal("CustomerId");
                            int BeyanehSanadIdIndex = theReader.GetOrdinal("BeyanehSanadId");
                            int SefareshTypeIndex = theReader.GetOrdinal("SefareshType");
                            int SefareshNumberIndex = theReader.GetOrdinal("SefareshNumber");
                            int DaftarRabetNumberIndex = theReader.GetOrdinal("DaftarRabetNumber");
                            int SefareshDateIndex = theReader.GetOrdinal("SefareshDate");
                            int SefareshTimeIndex = theReader.GetOrdinal("SefareshTime");
                            int TahvilDateIndex = theReader.GetOrdinal("TahvilDate");
                            int TahvilTimeIndex = theReader.GetOrdinal("TahvilTime");
                            int ReferPriceIndex = theReader.GetOrdinal("ReferPrice");
                            int FinalPriceIndex = theReader.GetOrdinal("FinalPrice");
                            int CommentIndex = theReader.GetOrdinal("Comment");
                            int BeyanehNaghdIndex = theReader.GetOrdinal("BeyanehNaghd");
                            int CaschIdIndex = theReader.GetOrdinal("CaschId");
                            int BeyanehCartIndex = theReader.GetOrdinal("BeyanehCart");
                            int BeyanehCartAccountIdIndex = theReader.GetOrdinal("BeyanehCartAccountId");
                            int DescriptionIndex = theReader.GetOrdinal("Description");
                            int SanadCommentLineIndex = theReader.GetOrdinal("SanadCommentLine");
                            int UserIdIndex = theReader.GetOrdinal("UserId");
                            int myTimeStampIndex = theReader.GetOrdinal("myTimeStamp");
                            int Invoice_TolidIdIndex = theReader.GetOrdinal("Invoice_TolidId");
                            int TolidHazinehaSanadIdIndex = theReader.GetOrdinal("TolidHazinehaSanadId");
                            int InvoiceIdIndex = theReader.GetOrdinal("InvoiceId");

                            // Copied from the argument because the query does not select it.
                            theSefareshChapDATA.SefareshChapId = SefareshChapId;
                            #endregion

                            if (!theReader.IsDBNull(ShomarehKolIndex))
                            {
                                theSefareshChapDATA.ShomarehKol = Convert.ToInt32(theReader[ShomarehKolIndex]);
                            }
                            if (!theReader.IsDBNull(CustomerIdIndex))
                            {
                                theSefareshChapDATA.CustomerId = Convert.ToInt32(theReader[CustomerIdIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehSanadIdIndex))
                            {
                                theSefareshChapDATA.BeyanehSanadId = Convert.ToInt32(theReader[BeyanehSanadIdIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshTypeIndex))
                            {
                                theSefareshChapDATA.SefareshType = Convert.ToChar(theReader[SefareshTypeIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshNumberIndex))
                            {
                                theSefareshChapDATA.SefareshNumber = Convert.ToInt32(theReader[SefareshNumberIndex]);
                            }
                            if (!theReader.IsDBNull(DaftarRabetNumberIndex))
                            {
                                theSefareshChapDATA.DaftarRabetNumber = Convert.ToString(theReader[DaftarRabetNumberIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshDateIndex))
                            {
                                theSefareshChapDATA.SefareshDate = Convert.ToDateTime(theReader[SefareshDateIndex]);
                            }
                            if (!theReader.IsDBNull(SefareshTimeIndex))
                            {
                                theSefareshChapDATA.SefareshTime = Convert.ToString(theReader[SefareshTimeIndex]);
                            }
                            if (!theReader.IsDBNull(TahvilDateIndex))
                            {
                                theSefareshChapDATA.TahvilDate = Convert.ToDateTime(theReader[TahvilDateIndex]);
                            }
                            if (!theReader.IsDBNull(TahvilTimeIndex))
                            {
                                theSefareshChapDATA.TahvilTime = Convert.ToString(theReader[TahvilTimeIndex]);
                            }
                            if (!theReader.IsDBNull(ReferPriceIndex))
                            {
                                theSefareshChapDATA.ReferPrice = Convert.ToDecimal(theReader[ReferPriceIndex]);
                            }
                            if (!theReader.IsDBNull(FinalPriceIndex))
                            {
                                theSefareshChapDATA.FinalPrice = Convert.ToDecimal(theReader[FinalPriceIndex]);
                            }
                            if (!theReader.IsDBNull(CommentIndex))
                            {
                                theSefareshChapDATA.Comment = Convert.ToString(theReader[CommentIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehNaghdIndex))
                            {
                                theSefareshChapDATA.BeyanehNaghd = Convert.ToDecimal(theReader[BeyanehNaghdIndex]);
                            }

                            if (!theReader.IsDBNull(CaschIdIndex))
                            {
                                theSefareshChapDATA.CaschId = Convert.ToInt32(theReader[CaschIdIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehCartIndex))
                            {
                                theSefareshChapDATA.BeyanehCart = Convert.ToDecimal(theReader[BeyanehCartIndex]);
                            }
                            if (!theReader.IsDBNull(BeyanehCartAccountIdIndex))
                            {
                                theSefareshChapDATA.BeyanehCartAccountId = Convert.ToInt32(theReader[BeyanehCartAccountIdIndex]);
                            }
                            if (!theReader.IsDBNull(DescriptionIndex))
                            {
                                theSefareshChapDATA.Description = Convert.ToString(theReader[DescriptionIndex]);
                            }
                            if (!theReader.IsDBNull(SanadCommentLineIndex))
                            {
                                theSefareshChapDATA.SanadCommentLine = Convert.ToString(theReader[SanadCommentLineIndex]);
                            }

                            if (!theReader.IsDBNull(UserIdIndex))
                            {
                                theSefareshChapDATA.UserId = Convert.ToInt32(theReader[UserIdIndex]);
                            }
                            if (!theReader.IsDBNull(myTimeStampIndex))
                            {
                                // These bytes are what Update compares against the caller's copy
                                // before writing.
                                theSefareshChapDATA.MyTimeStamp = (byte[])theReader[myTimeStampIndex];
                            }
                            if (!theReader.IsDBNull(Invoice_TolidIdIndex))
                            {
                                theSefareshChapDATA.Invoice_TolidId = Convert.ToInt32(theReader[Invoice_TolidIdIndex]);
                            }
                            if (!theReader.IsDBNull(TolidHazinehaSanadIdIndex))
                            {
                                theSefareshChapDATA.TolidHazinehaSanadId = Convert.ToInt32(theReader[TolidHazinehaSanadIdIndex]);
                            }
                            if (!theReader.IsDBNull(InvoiceIdIndex))
                            {
                                theSefareshChapDATA.InvoiceId = Convert.ToInt32(theReader[InvoiceIdIndex]);
                            }

                        }
                    }
                    catch (Exception EX)
                    {
                        // A null result makes Update report NetWorkCode -1.
                        theSefareshChapDATA = null;
                        MsgBox.ShowMessage(0, EX.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }

            #region Fill

            // The same fill sequence as the other loaders, run only for a successfully read row.
            if (theSefareshChapDATA != null)
            {
                #region Fill sarfasl

                SarfaslDA theSarfaslDA = new SarfaslDA();
                if (theSefareshChapDATA.CaschId > 0)
                {
                    theSefareshChapDATA.TheCashSarfasl = theSarfaslDA.GetById(theSefareshChapDATA.CaschId);
                }
                if (theSefareshChapDATA.BeyanehCartAccountId > 0)
                {
                    theSefareshChapDATA.TheCartAccountSarfasl = theSarfaslDA.GetById(theSefareshChapDATA.BeyanehCartAccountId);
                }

                #endregion

                #region Fill Customer

                CustomerDA theCustomerDA = new CustomerDA();
                // Fetched for every loaded order, with no check on CustomerId.
                theSefareshChapDATA.TheCustomer = theCustomerDA.GetById(theSefareshChapDATA.CustomerId);

                #endregion

                if (theSefareshChapDATA.BeyanehSanadId > 0)
                {
                    #region Fill Beyaneh Sanad

                    SanadDA theSanadDA = new SanadDA();
                    theSefareshChapDATA.TheBeyanehSanad = theSanadDA.GetById(theSefareshChapDATA.BeyanehSanadId);

                    #endregion
                }

                if (theSefareshChapDATA.TolidHazinehaSanadId > 0)
                {
                    #region Hazineha Tolid Sanad

                    SanadDA theSanadDA = new SanadDA();
                    theSefareshChapDATA.TheTolidHazinehaSanad = theSanadDA.GetById(theSefareshChapDATA.TolidHazinehaSanadId);

                    #endregion
                }

                if (theSefareshChapDATA.Invoice_TolidId > 0)
                {
                    #region  Invoice_TolidDATA

                    Invoice_TolidDA theInvoice_TolidDA = new Invoice_TolidDA();
                    // The nested invoice carries the items and inner formulas that Update and
                    // Delete use to reverse stock.
                    theSefareshChapDATA.My_Invoice_TolidDATA = theInvoice_TolidDA.GetById(theSefareshChapDATA.Invoice_TolidId);
                    if (theSefareshChapDATA.My_Invoice_TolidDATA.TolidFormulaId > 0)
                    {
                        theSefareshChapDATA.HasTolidFormula = true;
                    }

                    #endregion
                }

                if (theSefareshChapDATA.InvoiceId > 0)
                {
                    #region TheInvoice

                    InvoiceDA theInvoiceDA = new InvoiceDA();
                    // Loaded only when a sales invoice is linked, that is, when InvoiceId is above
                    // 0.
                    theSefareshChapDATA.TheInvoice = theInvoiceDA.GetById(theSefareshChapDATA.InvoiceId);

                    #endregion
                }
            }
            #endregion

            return theSefareshChapDATA;
        }

        #endregion

        #region UpdateCommonStatusId

        /// <summary>
        /// Sets the order's status over its own connection, with no transaction. The status name
        /// then appears through FindDTO's CommonStatus join. Errors are shown, not thrown.
        /// </summary>
        public void UpdateCommonStatusId(int SefareshChapId, int CommonStatusId)
        {
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Only CommonStatusId changes, so the header, vouchers and stock are
                    // untouched.
                    com.CommandText = "Update SefareshChap  SET CommonStatusId=@CommonStatusId where SefareshChapId=@SefareshChapId ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                    com.Parameters.AddWithValue("@CommonStatusId", CommonStatusId);
                    try
                    {
                        con.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (Exception EX)
                    {
                        // The caller gets no signal of failure apart from the message box.
                        MsgBox.ShowMessage(0, EX.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        #endregion

        #region UpdateEdariSectionId

        /// <summary>
        /// Sets the order's section over its own connection, with no transaction. The section name
        /// then appears through FindDTO's EdariSection join. Errors are shown, not thrown.
        /// </summary>
        public void UpdateEdariSectionId(int SefareshChapId, int EdariSectionId)
        {
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Only EdariSectionId changes. An id with no EdariSection row makes FindDTO
                    // show an empty section name through its ISNULL.
                    com.CommandText = "Update SefareshChap  SET EdariSectionId=@EdariSectionId where SefareshChapId=@SefareshChapId ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@SefareshChapId", SefareshChapId);
                    com.Parameters.AddWithValue("@EdariSectionId", EdariSectionId);
                    try
                    {
                        con.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (Exception EX)
                    {
                        // The caller gets no signal of failure apart from the message box.
                        MsgBox.ShowMessage(0, EX.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
