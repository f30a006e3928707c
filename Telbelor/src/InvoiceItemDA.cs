/*
 * Reads and writes invoice line rows in the SQL Server InvoiceItem table. Each loading method
 * opens its own connection from the connection string captured at construction. It maps each row
 * onto an InvoiceItemData object or a flat DTO, and for full data objects it fills in the related
 * product, unit, Anbar, ExpenseCenter and Sarfasl objects through the other DA classes once the
 * reader has closed. Insert, Delete and UpdateBaseUOMId run on a SqlCommand the caller supplies,
 * so they share the caller's connection and transaction and let exceptions reach the caller. The
 * Find and Get...By... methods append a caller-built Criteria string to a fixed query; on a
 * database error they show a message box and return whatever was read before the failure.
 */
namespace Telbelor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Telbelor.DA;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;

    /// <summary>
    /// The only state an instance holds is the connection string, so one instance can serve any
    /// number of calls. Reading methods each create and dispose their own SqlConnection and
    /// SqlCommand, while the writing methods use the command the caller passes in.
    /// </summary>
    public class InvoiceItemDA
    {
        /// <summary>
        /// Connection string for every method that opens its own connection. Insert, Delete and
        /// UpdateBaseUOMId never use it; they run on whatever connection is already attached to the
        /// caller's command.
        /// </summary>
        private string _ConSTR;

        public InvoiceItemDA()
        {
            // The value is read once here, so an instance keeps the connection string
            // SplashForm.ConStr held when the instance was created, even if that static value is
            // reassigned later.
            this._ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns one invoice line by key, with its product, units, Anbar and any optional expense
        /// or Sarfasl references attached. It returns null when the read fails, which includes the
        /// case where no row has that id. The row is read and the connection closed before any
        /// related lookup runs.
        /// </summary>
        public InvoiceItemData GetById(long InvoiceItem_Id)
        {
            // Created before the query so that the catch can replace it with null. Null is the
            // failure signal to callers, and it also makes the related lookups after the
            // connection block be skipped.
            InvoiceItemData itemData = new InvoiceItemData();
            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {


                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    // The id travels as a parameter, while the column list is fixed. Every name
                    // here must also be found by GetOrdinal below: if a column is renamed in the
                    // table, GetOrdinal throws and the catch turns the whole call into a null
                    // result.
                    theCommand.CommandText = "SELECT     InvoiceId,AnbarId ,ProductId, BaseUOMId,UOMId, FewInUOM, Few, Price, DiscountPercent, DiscountValue,  SubTotalPrice, TotalPrice, Description , PurchasePrice, AvePurchasePrice ,VasetehId ,SahmVaseteh, Porsant ,ExpenseCenterId , SarfaslMHazinehId ,  UOMId2, UOM2Value, Maliat, Avarez , SarfaslIdForHazinehZayeat ,SeriSakht , PExpireDate, SarfaslIdForMasrafi ,TimeWork ,Vazn ,FewBox,Mazad,Kasri,ProductOrderId,  ProductArea,Arz,Tool,MasrafkonandehPrice  FROM         dbo.InvoiceItem where InvoiceItemId=@InvoiceItemId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceItemId", InvoiceItem_Id);



                    try
                    {
                        // The open happens inside the try, so a connection failure (bad string,
                        // unreachable server) also ends in the message box and a null result
                        // rather than an exception.
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, GetOrdinal
                            // still works from the result schema, but the first IsDBNull call
                            // throws InvalidOperationException. That lands in the catch, so an
                            // unknown id yields null and a message box.
                            recordSet.Read();

                            // Ordinals are resolved once by name, so the assignments below do not
                            // depend on the column order in the SELECT list.
                            int ColInvoiceId = recordSet.GetOrdinal("InvoiceId");
                            int ColAnbarId = recordSet.GetOrdinal("AnbarId");
                            int ColProductId = recordSet.GetOrdinal("ProductId");
                            int ColBaseUOMId = recordSet.GetOrdinal("BaseUOMId");
                            int ColUOMId = recordSet.GetOrdinal("UOMId");
                            int ColFewInUOM = recordSet.GetOrdinal("FewInUOM");
                            int ColFew = recordSet.GetOrdinal("Few");
                            int ColMazad = recordSet.GetOrdinal("Mazad");
                            int ColKasri = recordSet.GetOrdinal("Kasri");
                            int ColProductOrderId = recordSet.GetOrdinal("ProductOrderId");
                            int ColPrice = recordSet.GetOrdinal("Price");
                            int ColDiscountPercent = recordSet.GetOrdinal("DiscountPercent");
                            int ColDiscountValue = recordSet.GetOrdinal("DiscountValue");
                            int ColSubTotalPrice = recordSet.GetOrdinal("SubTotalPrice");
                            int ColTotalPrice = recordSet.GetOrdinal("TotalPrice");
                            int ColDescription = recordSet.GetOrdinal("Description");
                            int ColPurchasePrice = recordSet.GetOrdinal("PurchasePrice");
                            int ColAvePurchasePrice = recordSet.GetOrdinal("AvePurchasePrice");


                            int ColVasetehId = recordSet.GetOrdinal("VasetehId");
                            int ColSahmVaseteh = recordSet.GetOrdinal("SahmVaseteh");
                            int ColPorsant = recordSet.GetOrdinal("Porsant");

                            int ColExpenseCenterId = recordSet.GetOrdinal("ExpenseCenterId");
                            int ColSarfaslMHazinehId = recordSet.GetOrdinal("SarfaslMHazinehId");

                            int ColUOMId2 = recordSet.GetOrdinal("UOMId2");
                            int ColUOM2Value = recordSet.GetOrdinal("UOM2Value");
                            int ColMaliat = recordSet.GetOrdinal("Maliat");
                            int ColAvarez = recordSet.GetOrdinal("Avarez");

                            int ColSarfaslIdForHazinehZayeat = recordSet.GetOrdinal("SarfaslIdForHazinehZayeat");
                            int ColSeriSakht = recordSet.GetOrdinal("SeriSakht");

                            int ColPExpireDate = recordSet.GetOrdinal("PExpireDate");

                            int ColSarfaslIdForMasrafi = recordSet.GetOrdinal("SarfaslIdForMasrafi");

                            int ColTimeWork = recordSet.GetOrdinal("TimeWork");
                            int ColVazn = recordSet.GetOrdinal("Vazn");

                            int ColFewBox = recordSet.GetOrdinal("FewBox");

                            int ColProductArea = recordSet.GetOrdinal("ProductArea");
                            int ColArz = recordSet.GetOrdinal("Arz");
                            int ColTool = recordSet.GetOrdinal("Tool");

                            int ColMasrafkonandehPrice = recordSet.GetOrdinal("MasrafkonandehPrice");

                            // The key comes from the argument rather than from the row, because
                            // the SELECT list does not include InvoiceItemId.
                            itemData.InvoiceItemId = InvoiceItem_Id;
                            
                            // Each column is copied only when it is not DBNull. A NULL column
                            // leaves the property at whatever InvoiceItemData starts with, so an
                            // id left at 0 is later treated as having no related object.
                            if (!recordSet.IsDBNull(ColInvoiceId))
                                itemData.InvoiceId = Convert.ToInt32(recordSet[(int)ColInvoiceId]);

                            if (!recordSet.IsDBNull(ColAnbarId))
                                itemData.AnbarId = Convert.ToInt32(recordSet[(int)ColAnbarId]);

                            if (!recordSet.IsDBNull(ColProductId))
                                itemData.ProductId = Convert.ToInt32(recordSet[(int)ColProductId]);

                            if (!recordSet.IsDBNull(ColBaseUOMId))
                                itemData.BaseUOMId = Convert.ToInt32(recordSet[(int)ColBaseUOMId]);

                            if (!recordSet.IsDBNull(ColUOMId))
                                itemData.UOMId = Convert.ToInt32(recordSet[(int)ColUOMId]);

                            // The stored FewInUOM read here does not survive: after the connection
                            // closes, the block further down replaces it with a factor derived
                            // from the product's units.
                            if (!recordSet.IsDBNull(ColFewInUOM))
                                itemData.FewInUOM = Convert.ToDecimal(recordSet[(int)ColFewInUOM]);

                            if (!recordSet.IsDBNull(ColFew))
                                itemData.Few = Convert.ToDecimal(recordSet[(int)ColFew]);

                            if (!recordSet.IsDBNull(ColPrice))
                                itemData.price = Convert.ToDecimal(recordSet[(int)ColPrice]);

                            if (!recordSet.IsDBNull(ColDiscountPercent))
                                itemData.DiscountPercent = Convert.ToDecimal(recordSet[(int)ColDiscountPercent]);

                            if (!recordSet.IsDBNull(ColDiscountValue))
                                itemData.DiscountValue = Convert.ToDecimal(recordSet[(int)ColDiscountValue]);

                            if (!recordSet.IsDBNull(ColSubTotalPrice))
                                itemData.SubTotalPrice = Convert.ToDecimal(recordSet[(int)ColSubTotalPrice]);

                            if (!recordSet.IsDBNull(ColTotalPrice))
                                itemData.TotalPrice = Convert.ToDecimal(recordSet[(int)ColTotalPrice]);

                            // ToString is reached only for non-null values, so Description keeps
                            // its initial value when the column is NULL.
                            if (!recordSet.IsDBNull(ColDescription))
                                itemData.Description = recordSet[(int)ColDescription].ToString();

                            if (!recordSet.IsDBNull(ColPurchasePrice))
                                itemData.PurchasePrice = Convert.ToDecimal(recordSet[(int)ColPurchasePrice]);

                            if (!recordSet.IsDBNull(ColAvePurchasePrice))
                                itemData.AvePurchasePrice = Convert.ToDecimal(recordSet[(int)ColAvePurchasePrice]);


                            if (!recordSet.IsDBNull(ColVasetehId))
                                itemData.VasetehId = Convert.ToInt32(recordSet[(int)ColVasetehId]);

                            if (!recordSet.IsDBNull(ColSahmVaseteh))
                                itemData.SahmVaseteh = Convert.ToDecimal(recordSet[(int)ColSahmVaseteh]);

                            if (!recordSet.IsDBNull(ColPorsant))
                                itemData.Porsant = Convert.ToDecimal(recordSet[(int)ColPorsant]);

                            if (!recordSet.IsDBNull(ColExpenseCenterId))
                                itemData.ExpenseCenterId = Convert.ToInt32(recordSet[(int)ColExpenseCenterId]);

                            if (!recordSet.IsDBNull(ColSarfaslMHazinehId))
                                itemData.SarfaslMHazinehId = Convert.ToInt32(recordSet[(int)ColSarfaslMHazinehId]);

                            if (!recordSet.IsDBNull(ColUOMId2))
                                itemData.UOMId2 = Convert.ToInt32(recordSet[(int)ColUOMId2]);

                            if (!recordSet.IsDBNull(ColUOM2Value))
                                itemData.UOM2Value = Convert.ToDecimal(recordSet[(int)ColUOM2Value]);


                            if (!recordSet.IsDBNull(ColMaliat))
                                itemData.Maliat = Convert.ToDecimal(recordSet[(int)ColMaliat]);

                            if (!recordSet.IsDBNull(ColAvarez))
                                itemData.Avarez = Convert.ToDecimal(recordSet[(int)ColAvarez]);

                            if (!recordSet.IsDBNull(ColSarfaslIdForHazinehZayeat))
                                itemData.SarfaslIdForHazinehZayeat = Convert.ToInt32(recordSet[(int)ColSarfaslIdForHazinehZayeat]);

                            if (!recordSet.IsDBNull(ColSeriSakht))
                                itemData.SeriSakht = recordSet[(int)ColSeriSakht].ToString();

                            // PExpireDate is assigned only when the column has a date. Otherwise
                            // the property keeps its initial value, which callers must not mistake
                            // for a real expiry.
                            if (!recordSet.IsDBNull(ColPExpireDate))
                                itemData.PExpireDate = Convert.ToDateTime(recordSet[(int)ColPExpireDate]);

                            if (!recordSet.IsDBNull(ColSarfaslIdForMasrafi))
                                itemData.SarfaslIdForMasrafi = Convert.ToInt32(recordSet[(int)ColSarfaslIdForMasrafi]);

                            if (!recordSet.IsDBNull(ColTimeWork))
                                itemData.TimeWork = Convert.ToDecimal(recordSet[(int)ColTimeWork]);
                            // TimeWork of 0 becomes 1, whether it was stored as 0 or left at 0 by
                            // a NULL column, so callers never receive 0. For example, NULL gives 1
                            // and 2.5 stays 2.5. Insert and the list loaders apply the same rule.
                            if (itemData.TimeWork == 0)
                                itemData.TimeWork = 1;


                            if (!recordSet.IsDBNull(ColVazn))
                                itemData.Vazn = Convert.ToDecimal(recordSet[(int)ColVazn]);

                            if (!recordSet.IsDBNull(ColFewBox))
                                itemData.FewBox = Convert.ToInt32(recordSet[(int)ColFewBox]);


                            if (!recordSet.IsDBNull(ColProductArea))
                                itemData.ProductArea = Convert.ToDecimal(recordSet[(int)ColProductArea]);

                            if (!recordSet.IsDBNull(ColArz))
                                itemData.Arz = Convert.ToDecimal(recordSet[(int)ColArz]);

                            if (!recordSet.IsDBNull(ColTool))
                                itemData.Tool = Convert.ToDecimal(recordSet[(int)ColTool]);

                            if (!recordSet.IsDBNull(ColMasrafkonandehPrice))
                                itemData.MasrafkonandehPrice = Convert.ToDecimal(recordSet[(int)ColMasrafkonandehPrice]);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure, from opening the connection to a bad cast, discards the
                        // partly filled object. The error text is shown through MsgBox.ShowMessage
                        // with right-aligned, right-to-left reading options, and the method
                        // returns null instead of throwing.
                        itemData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }


                }

            }



            // Related objects are loaded only after both using blocks have closed the connection,
            // and outside the try. An exception thrown by these lookups is therefore not caught
            // here and reaches the caller.
            if (itemData != null)
            {
                AnbarDA theAnbarDA = new AnbarDA();
                // The Anbar, the chosen unit and the product are always requested, even when their
                // id stayed 0 because the column was NULL.
                itemData.TheAnbar = theAnbarDA.GetById(itemData.AnbarId);

                UOMDA theUOMDA = new UOMDA();
                itemData.theUOM = theUOMDA.GetById(itemData.UOMId);

                ProductDA theProductDA = new ProductDA();
                itemData.TheProduct = theProductDA.GetById(itemData.ProductId);

                // The base unit is taken from the product's own UOMId, not from the item's
                // BaseUOMId column, so it reflects the product's current base unit. TheProduct is
                // dereferenced here, so the product lookup above must return an object.
                itemData.TheBaseUOM = theUOMDA.GetById(itemData.TheProduct.UOMId);

                Pro_UOMDA ItemProduct_UOMDA = new Pro_UOMDA();
                // FewInUOM is recomputed instead of trusting the stored column. For example, if
                // the product's base unit is 3 and the item uses unit 3, the factor is 1. If the
                // item uses unit 7 and the Pro_UOM row for that product and unit 7 has
                // ConvertionFactor 12, FewInUOM becomes 12, whatever the row stored.
                if (itemData.UOMId == itemData.TheProduct.UOMId)
                {
                    itemData.FewInUOM = 1;
                }
                else
                {
                    // The Pro_UOM result is dereferenced directly, so the lookup must return an
                    // object for any product and unit pair that reaches this branch.
                    Pro_UOMDATA ItemProduct_UOMData = ItemProduct_UOMDA.GetByProductId_UOMId(itemData.ProductId, itemData.UOMId);
                    itemData.FewInUOM = ItemProduct_UOMData.ConvertionFactor;
                }

                // Optional references are loaded only for ids above 0. An id of 0, or one left at
                // 0 by a NULL column, means no reference, and the matching property keeps its
                // initial value.
                if (itemData.ExpenseCenterId > 0)
                {
                    ExpenseCenterDA itemExpenseCenterDA = new ExpenseCenterDA();
                    itemData.TheExpenseCenter = itemExpenseCenterDA.GetById(itemData.ExpenseCenterId);
                }

                if (itemData.SarfaslMHazinehId > 0)
                {
                    SarfaslDA itemSarfaslDA = new SarfaslDA();
                    itemData.TheSarfaslMHazineh = itemSarfaslDA.GetById(itemData.SarfaslMHazinehId);
                }

                if (itemData.UOMId2 > 0)
                {
                    // Reuses the UOMDA created above, since the second unit is looked up in the
                    // same way as the main unit.
                    itemData.TheUOM2 = theUOMDA.GetById(itemData.UOMId2);
                }
                if (itemData.SarfaslIdForHazinehZayeat > 0)
                {
                    SarfaslDA itemSarfaslForHazinehZayeatDA = new SarfaslDA();
                    itemData.TheSarfaslForHazinehZayeat = itemSarfaslForHazinehZayeatDA.GetById(itemData.SarfaslIdForHazinehZayeat);
                }

                if (itemData.SarfaslIdForMasrafi > 0)
                {
                    SarfaslDA itemSarfaslForMasrafi = new SarfaslDA();
                    itemData.TheSarfaslForMasrafi = itemSarfaslForMasrafi.GetById(itemData.SarfaslIdForMasrafi);
                }

            }
            return itemData;
        }


        /// <summary>
        /// Writes one line through the stored procedure InsertToInvoiceItem on the caller's
        /// command. The caller must have attached an open connection, and a transaction if it uses
        /// one, because ExecuteNonQuery needs an open connection. There is no try here: a failure
        /// throws to the caller, which can roll back its transaction.
        /// </summary>
        public void Insert(InvoiceItemData ItemData, SqlCommand theCommand)
        {
            // The TimeWork rule is applied to the caller's own object before it is sent, so the
            // caller also sees 1 afterwards when it passed 0.
            if (ItemData.TimeWork == 0)
                ItemData.TimeWork = 1;
            // The command is shared with the caller, so its type and text are overwritten here.
            // Clearing the parameters removes those left from an earlier use of the same command;
            // otherwise the procedure would receive extra arguments and reject the call.
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToInvoiceItem";
            theCommand.Parameters.Clear();
            // InvoiceItemId is not passed. Parameters are bound by name, so their order does not
            // matter, but every name must match a parameter of InsertToInvoiceItem. AddWithValue
            // infers each SQL type from the .NET type of the property.
            theCommand.Parameters.AddWithValue("@InvoiceId", ItemData.InvoiceId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            // ProductCode, ProductOrderItemId, MohlatTasviyeh and ArzBoresh are written here
            // although GetById does not read them back; FillInvoiceList does.
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.Parameters.AddWithValue("@Mazad", ItemData.Mazad);
            theCommand.Parameters.AddWithValue("@Kasri", ItemData.Kasri);
            theCommand.Parameters.AddWithValue("@ProductOrderId", ItemData.ProductOrderId);
            theCommand.Parameters.AddWithValue("@ProductOrderItemId", ItemData.ProductOrderItemId);
            theCommand.Parameters.AddWithValue("@UOM2Value", ItemData.UOM2Value);
            theCommand.Parameters.AddWithValue("@Price", ItemData.price);
            theCommand.Parameters.AddWithValue("@DiscountPercent", ItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", ItemData.DiscountValue);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", ItemData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@TotalPrice", ItemData.TotalPrice);
            // A null string leaves the parameter's Value null, which SqlClient sends as not
            // supplied rather than as SQL NULL. Description, SeriSakht and ProductCode therefore
            // need non-null values unless the procedure gives those parameters defaults.
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);
            theCommand.Parameters.AddWithValue("@PurchasePrice", ItemData.PurchasePrice);
            theCommand.Parameters.AddWithValue("@AvePurchasePrice", ItemData.AvePurchasePrice);
            theCommand.Parameters.AddWithValue("@VasetehId", ItemData.VasetehId);
            theCommand.Parameters.AddWithValue("@SahmVaseteh", ItemData.SahmVaseteh);
            theCommand.Parameters.AddWithValue("@Porsant", ItemData.Porsant);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", ItemData.ExpenseCenterId);
            theCommand.Parameters.AddWithValue("@SarfaslMHazinehId", ItemData.SarfaslMHazinehId);
            theCommand.Parameters.AddWithValue("@UOMId2", ItemData.UOMId2);
            theCommand.Parameters.AddWithValue("@Maliat", ItemData.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", ItemData.Avarez);
            theCommand.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", ItemData.SarfaslIdForHazinehZayeat);
            theCommand.Parameters.AddWithValue("@SeriSakht", ItemData.SeriSakht);
            theCommand.Parameters.AddWithValue("@PExpireDate", ItemData.PExpireDate);
            theCommand.Parameters.AddWithValue("@SarfaslIdForMasrafi", ItemData.SarfaslIdForMasrafi);
            theCommand.Parameters.AddWithValue("@TimeWork", ItemData.TimeWork);
            theCommand.Parameters.AddWithValue("@MohlatTasviyeh", ItemData.MohlatTasviyeh);
            theCommand.Parameters.AddWithValue("@Vazn", ItemData.Vazn);
            theCommand.Parameters.AddWithValue("@FewBox", ItemData.FewBox);
            theCommand.Parameters.AddWithValue("@ProductArea", ItemData.ProductArea);
            theCommand.Parameters.AddWithValue("@ArzBoresh", ItemData.ArzBoresh);
            theCommand.Parameters.AddWithValue("@Arz", ItemData.Arz);
            theCommand.Parameters.AddWithValue("@Tool", ItemData.Tool);
            theCommand.Parameters.AddWithValue("@MasrafkonandehPrice", ItemData.MasrafkonandehPrice);
            // The affected-row count is not used. Any SQL error or constraint violation surfaces
            // as a SqlException to the caller.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads every line of one invoice through usp_Inv_InvoiceItem_GetByInvoiceId, then
        /// attaches the product, units, Anbar and optional references to each line. On a database
        /// error it shows the message and still returns, and enriches, the lines read before the
        /// failure. An invoice with no lines gives an empty list.
        /// </summary>
        public IList<InvoiceItemData> FillInvoiceList(int invoice_ID)
        {
            // The DA helpers are created once and reused for every row, both inside the reader
            // loop and in the enrichment loop after it.
            AnbarDA anbarDA = new AnbarDA();
            ProductDA productDA = new ProductDA();
            UOMDA uomDA = new UOMDA();
            ProductDA productDa = new ProductDA();
            Pro_UOMDA product_UOM_DA = new Pro_UOMDA();
            ExpenseCenterDA expenseCenterDA = new ExpenseCenterDA();
            SarfaslDA sarfaslDA = new SarfaslDA();
            



            // The list outlives the using blocks, so rows added before an exception are still
            // returned.
            IList<InvoiceItemData> myInvoiceData = new List<InvoiceItemData>();
           



            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    // The procedure's result set must contain every column named in the GetOrdinal
                    // calls below. A missing column throws at GetOrdinal before any row is read,
                    // so the catch leaves the list empty.
                    theCommand.CommandText = "usp_Inv_InvoiceItem_GetByInvoiceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceID", invoice_ID);



                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {

                            // Ordinals are resolved once before the loop, from the result schema.
                            // This works even when the invoice has no rows, and it avoids
                            // repeating the name lookups for every row.
                            int ColInvoiceItemId = recordSet.GetOrdinal("InvoiceItemId");
                            int ColInvoiceId = recordSet.GetOrdinal("InvoiceId");

                            int ColAnbarId = recordSet.GetOrdinal("AnbarId");
                            int ColProductId = recordSet.GetOrdinal("ProductId");
                            int ColProductCode = recordSet.GetOrdinal("ProductCode");
                            int ColBaseUOMId = recordSet.GetOrdinal("BaseUOMId");
                            int ColUOMId = recordSet.GetOrdinal("UOMId");
                            int ColFewInUOM = recordSet.GetOrdinal("FewInUOM");
                            int ColFew = recordSet.GetOrdinal("Few");
                            int ColMazad = recordSet.GetOrdinal("Mazad");
                            int ColKasri = recordSet.GetOrdinal("Kasri");
                            int ColProductOrderId = recordSet.GetOrdinal("ProductOrderId");
                            int ColProductOrderItemId = recordSet.GetOrdinal("ProductOrderItemId");
                            int ColPrice = recordSet.GetOrdinal("Price");
                            int ColDiscountPercent = recordSet.GetOrdinal("DiscountPercent");
                            int ColDiscountValue = recordSet.GetOrdinal("DiscountValue");
                            int ColSubTotalPrice = recordSet.GetOrdinal("SubTotalPrice");
                            int ColTotalPrice = recordSet.GetOrdinal("TotalPrice");
                            int ColDescription = recordSet.GetOrdinal("Description");
                            int ColPurchasePrice = recordSet.GetOrdinal("PurchasePrice");
                            int ColAvePurchasePrice = recordSet.GetOrdinal("AvePurchasePrice");


                            int ColVasetehId = recordSet.GetOrdinal("VasetehId");
                            int ColSahmVaseteh = recordSet.GetOrdinal("SahmVaseteh");
                            int ColPorsant = recordSet.GetOrdinal("Porsant");

                            int ColExpenseCenterId = recordSet.GetOrdinal("ExpenseCenterId");


                            int ColSarfaslMHazinehId = recordSet.GetOrdinal("SarfaslMHazinehId");


                            int ColUOM2Value = recordSet.GetOrdinal("UOM2Value");
                            int ColMaliat = recordSet.GetOrdinal("Maliat");
                            int ColAvarez = recordSet.GetOrdinal("Avarez");

                            int ColSarfaslIdForHazinehZayeat = recordSet.GetOrdinal("SarfaslIdForHazinehZayeat");
                            int ColSeriSakht = recordSet.GetOrdinal("SeriSakht");

                            int ColPExpireDate = recordSet.GetOrdinal("PExpireDate");

                            int ColSarfaslIdForMasrafi = recordSet.GetOrdinal("SarfaslIdForMasrafi");
                            //تعداد ساعت کاری
                            int ColTimeWork = recordSet.GetOrdinal("TimeWork");
                            // مهلت تسویه

                            int ColMohlatTasviyeh = recordSet.GetOrdinal("MohlatTasviyeh");
                            int ColVazn = recordSet.GetOrdinal("Vazn");
                            int ColFewBox = recordSet.GetOrdinal("FewBox");
                            int ColProductArea = recordSet.GetOrdinal("ProductArea");
                            int ColArzBoresh = recordSet.GetOrdinal("ArzBoresh");
                            int ColArz = recordSet.GetOrdinal("Arz");
                            int ColTool = recordSet.GetOrdinal("Tool");


                            int ColMasrafkonandehPrice = recordSet.GetOrdinal("MasrafkonandehPrice");


                            while (recordSet.Read())
                            {

                                // A fresh object is created for each row, so values never carry
                                // over from the previous line when a column is NULL.
                                InvoiceItemData item_Data = new InvoiceItemData();

                                if (!recordSet.IsDBNull(ColInvoiceItemId))
                                    item_Data.InvoiceItemId = Convert.ToInt64(recordSet[(int)ColInvoiceItemId]);
                                if (!recordSet.IsDBNull(ColInvoiceId))
                                    item_Data.InvoiceId = Convert.ToInt32(recordSet[(int)ColInvoiceId]);

                                if (!recordSet.IsDBNull(ColAnbarId))
                                    item_Data.AnbarId = Convert.ToInt32(recordSet[(int)ColAnbarId]);

                                 // ProductId has to be assigned before the UOM block below,
                                 // because the Pro_UOM lookup uses the product and unit pair.
                                 if (!recordSet.IsDBNull(ColProductId))
                                    item_Data.ProductId = Convert.ToInt32(recordSet[(int)ColProductId]);

                                 if (!recordSet.IsDBNull(ColProductCode))
                                     item_Data.ProductCode = Convert.ToString(recordSet[(int)ColProductCode]);

                                if (!recordSet.IsDBNull(ColBaseUOMId))
                                    item_Data.BaseUOMId = Convert.ToInt32(recordSet[(int)ColBaseUOMId]);

                                
                                if (!recordSet.IsDBNull(ColUOMId))
                                {
                                    item_Data.UOMId = Convert.ToInt32(recordSet[(int)ColUOMId]);
                                    // The Pro_UOM lookup runs for each row while this reader is
                                    // still open on the connection. A returned UOMId of 0 is taken
                                    // to mean that no conversion row exists for this product and
                                    // unit.
                                    Pro_UOMDATA dataproductUOM = product_UOM_DA.GetByProductId_UOMId(item_Data.ProductId, item_Data.UOMId);
                                    // With no conversion row, the factor is 1 and the line's own
                                    // unit is attached. With one, for example a factor of 12,
                                    // FewInUOM becomes 12 and theUOM is set to the product's base
                                    // unit.
                                    if (dataproductUOM.UOMId == 0)
                                    {
                                    item_Data.FewInUOM = 1;
                                    item_Data.theUOM = uomDA.GetById(item_Data.UOMId);
                                    }
                                    else
                                    {
                                        item_Data.FewInUOM =dataproductUOM.ConvertionFactor ;
                                        ProductData itemProductData = productDa.GetById(item_Data.ProductId);
                                        item_Data.theUOM = uomDA.GetById(itemProductData.UOMId);

                                    }
                                }
                                	// When the stored FewInUOM is not NULL it replaces the value
                                	// derived above, so the derivation only decides rows whose
                                	// column is NULL. For example, a stored 6 gives 6, and a NULL
                                	// with a factor of 12 gives 12.
                                	if (!recordSet.IsDBNull(ColFewInUOM))
                                        item_Data.FewInUOM = Convert.ToDecimal(recordSet[(int)ColFewInUOM]);

	                                if (!recordSet.IsDBNull(ColFew))
	                                 item_Data.Few = Convert.ToDecimal(recordSet[(int)ColFew]);

	                                if (!recordSet.IsDBNull(ColMazad))
	                                 item_Data.Mazad = Convert.ToDecimal(recordSet[(int)ColMazad]);


	                                if (!recordSet.IsDBNull(ColKasri))
	                                 item_Data.Kasri = Convert.ToDecimal(recordSet[(int)ColKasri]);

	                                if (!recordSet.IsDBNull(ColProductOrderId))
	                                 item_Data.ProductOrderId = Convert.ToInt32(recordSet[(int)ColProductOrderId]);

	                                if (!recordSet.IsDBNull(ColProductOrderItemId))
	                                 item_Data.ProductOrderItemId = Convert.ToInt32(recordSet[(int)ColProductOrderItemId]);

	                                if (!recordSet.IsDBNull(ColPrice))
	                                 item_Data.price = Convert.ToDecimal(recordSet[(int)ColPrice]);

	                                if (!recordSet.IsDBNull(ColDiscountPercent))
	                                 item_Data.DiscountPercent = Convert.ToDecimal(recordSet[(int)ColDiscountPercent]);

	                                if (!recordSet.IsDBNull(ColDiscountValue))
	                                 item_Data.DiscountValue = Convert.ToDecimal(recordSet[(int)ColDiscountValue]);

	                                if (!recordSet.IsDBNull(ColSubTotalPrice))
	                                 item_Data.SubTotalPrice = Convert.ToDecimal(recordSet[(int)ColSubTotalPrice]);

	                                if (!recordSet.IsDBNull(ColTotalPrice))
	                                 item_Data.TotalPrice = Convert.ToDecimal(recordSet[(int)ColTotalPrice]);

	                                if (!recordSet.IsDBNull(ColDescription))
	                                 item_Data.Description = Convert.ToString(recordSet[(int)ColDescription]);

	                                if (!recordSet.IsDBNull(ColPurchasePrice))
	                                 item_Data.PurchasePrice = Convert.ToDecimal(recordSet[(int)ColPurchasePrice]);

	                                if (!recordSet.IsDBNull(ColAvePurchasePrice))
	                                 item_Data.AvePurchasePrice = Convert.ToDecimal(recordSet[(int)ColAvePurchasePrice]);


	                                if (!recordSet.IsDBNull(ColVasetehId))
	                                 item_Data.VasetehId = Convert.ToInt32(recordSet[(int)ColVasetehId]);

	                                if (!recordSet.IsDBNull(ColSahmVaseteh))
	                                 item_Data.SahmVaseteh = Convert.ToDecimal(recordSet[(int)ColSahmVaseteh]);

	                                if (!recordSet.IsDBNull(ColPorsant))
	                                 item_Data.Porsant = Convert.ToDecimal(recordSet[(int)ColPorsant]);

	                                if (!recordSet.IsDBNull(ColExpenseCenterId))
	                                 item_Data.ExpenseCenterId = Convert.ToInt32(recordSet[(int)ColExpenseCenterId]);

	                                if (!recordSet.IsDBNull(ColSarfaslMHazinehId))
	                                 item_Data.SarfaslMHazinehId = Convert.ToInt32(recordSet[(int)ColSarfaslMHazinehId]);

	                                if (!recordSet.IsDBNull(ColUOM2Value))
	                                 item_Data.UOM2Value = Convert.ToDecimal(recordSet[(int)ColUOM2Value]);


	                                if (!recordSet.IsDBNull(ColMaliat))
	                                 item_Data.Maliat = Convert.ToDecimal(recordSet[(int)ColMaliat]);

	                                if (!recordSet.IsDBNull(ColAvarez))
	                                 item_Data.Avarez = Convert.ToDecimal(recordSet[(int)ColAvarez]);

	                                if (!recordSet.IsDBNull(ColSarfaslIdForHazinehZayeat))
	                                 item_Data.SarfaslIdForHazinehZayeat = Convert.ToInt32(recordSet[(int)ColSarfaslIdForHazinehZayeat]);

	                                if (!recordSet.IsDBNull(ColSeriSakht))
	                                 item_Data.SeriSakht = Convert.ToString(recordSet[(int)ColSeriSakht]);

	                                if (!recordSet.IsDBNull(ColPExpireDate))
	                                 item_Data.PExpireDate = Convert.ToDateTime(recordSet[(int)ColPExpireDate]);

	                                if (!recordSet.IsDBNull(ColSarfaslIdForMasrafi))
	                                 item_Data.SarfaslIdForMasrafi = Convert.ToInt32(recordSet[(int)ColSarfaslIdForMasrafi]);

	                                if (!recordSet.IsDBNull(ColTimeWork))
	                                 item_Data.TimeWork = Convert.ToDecimal(recordSet[(int)ColTimeWork]);
	                                // Same TimeWork rule as in GetById: 0, whether stored or left
	                                // by a NULL column, becomes 1 for every line in the list.
	                                if (item_Data.TimeWork == 0)
	                                 item_Data.TimeWork = 1;


	                                // MohlatTasviyeh is read as an int, so a fractional value
	                                // stored in the column is rounded by Convert.ToInt32.
	                                if (!recordSet.IsDBNull(ColMohlatTasviyeh))
	                                 item_Data.MohlatTasviyeh = Convert.ToInt32(recordSet[(int)ColMohlatTasviyeh]);


	                                if (!recordSet.IsDBNull(ColVazn))
	                                 item_Data.Vazn = Convert.ToDecimal(recordSet[(int)ColVazn]);

	                                if (!recordSet.IsDBNull(ColFewBox))
	                                 item_Data.FewBox = Convert.ToInt32(recordSet[(int)ColFewBox]);


	                                if (!recordSet.IsDBNull(ColProductArea))
	                                 item_Data.ProductArea = Convert.ToDecimal(recordSet[(int)ColProductArea]);

	                                if (!recordSet.IsDBNull(ColArzBoresh))
	                                 item_Data.ArzBoresh = Convert.ToDecimal(recordSet[(int)ColArzBoresh]);

	                                if (!recordSet.IsDBNull(ColArz))
	                                 item_Data.Arz = Convert.ToDecimal(recordSet[(int)ColArz]);

	                                if (!recordSet.IsDBNull(ColTool))
	                                 item_Data.Tool = Convert.ToDecimal(recordSet[(int)ColTool]);

                                    if (!recordSet.IsDBNull(ColMasrafkonandehPrice))
                                        item_Data.MasrafkonandehPrice = Convert.ToDecimal(recordSet[(int)ColMasrafkonandehPrice]);

                                  

                                // A line is added only after every column has been copied, so an
                                // exception part way through a row leaves that row out of the
                                // result.
                                myInvoiceData.Add(item_Data);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure stops the read. Execution then falls through to the enrichment
                        // loop with the lines collected so far.
                        MessageBox.Show(ex.Message);
                    }

                }
            }


           // Enrichment runs after the connection has closed, so each helper lookup is independent
           // of the reader. The product and both units are always requested; the Anbar, expense
           // center and Sarfasl references only when their id is above 0.
           for (int i = 0; i < myInvoiceData.Count; i++)
            {
                myInvoiceData[i].TheProduct = productDA.GetById(myInvoiceData[i].ProductId);
                
                // Unlike GetById, the base unit here comes from the line's own BaseUOMId column
                // rather than from the product.
                myInvoiceData[i].TheBaseUOM = uomDA.GetById(myInvoiceData[i].BaseUOMId);
                // This replaces the theUOM set inside the reader loop, so every line ends up with
                // the unit of its own UOMId.
                myInvoiceData[i].theUOM = uomDA.GetById(myInvoiceData[i].UOMId);
                if (myInvoiceData[i].AnbarId > 0)
                    myInvoiceData[i].TheAnbar = anbarDA.GetById(myInvoiceData[i].AnbarId);

                if (myInvoiceData[i].ExpenseCenterId > 0)
                    myInvoiceData[i].TheExpenseCenter = expenseCenterDA.GetById(myInvoiceData[i].ExpenseCenterId);

                if (myInvoiceData[i].SarfaslMHazinehId > 0)
                    myInvoiceData[i].TheSarfaslMHazineh = sarfaslDA.GetById(myInvoiceData[i].SarfaslMHazinehId);


                if (myInvoiceData[i].SarfaslIdForHazinehZayeat > 0)
                    myInvoiceData[i].TheSarfaslForHazinehZayeat = sarfaslDA.GetById(myInvoiceData[i].SarfaslIdForHazinehZayeat);

                if (myInvoiceData[i].SarfaslIdForMasrafi > 0)
                    myInvoiceData[i].TheSarfaslForMasrafi = sarfaslDA.GetById(myInvoiceData[i].SarfaslIdForMasrafi);
            }
            return myInvoiceData;
        }
      

        /// <summary>
        /// Removes every line of the given invoice, not a single line, on the caller's command and
        /// inside whatever transaction the caller attached. An invoice with no lines affects no
        /// rows and is not an error; SQL errors throw to the caller.
        /// </summary>
        public void Delete(int Invoice_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from InvoiceItem where InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns display rows for invoice lines matching Criteria, each flattened with its Anbar,
        /// group, product and unit names. An empty list means either no match or a failure that was
        /// reported in a message box.
        /// </summary>
        public IList<SpeedInvoiceItemDTO> FindDTO(string Criteria)
        {
            IList<SpeedInvoiceItemDTO> myList = new List<SpeedInvoiceItemDTO>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;

                    // The fixed text ends in UOM2.UOMId with no trailing space, so Criteria must
                    // begin with whitespace, for example " WHERE dbo.InvoiceItem.InvoiceId = 5".
                    // Shared column names must be table-qualified. The inner joins drop lines with
                    // no matching Product_Anbar, product, group or unit row, while the left join
                    // keeps lines that have no second unit. TotalPrice is recomputed:
                    // SubTotalPrice 1000, DiscountValue 100, Maliat 90 and Avarez 10 give 1000.
                    theCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,(dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez ) AS TotalPrice,  ISNULL(dbo.InvoiceItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 ,  ISNULL(dbo.InvoiceItem.Description,'') AS Description  FROM         dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId LEFT OUTER JOIN  dbo.UOM AS UOM2 ON dbo.InvoiceItem.UOMId2=UOM2.UOMId";

                    // Criteria is appended as raw SQL text and no parameters are added, so any
                    // values it needs must already be written into the string.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            while (recordSet.Read())
                            {
                                SpeedInvoiceItemDTO dataInvoiceItemDTO = new SpeedInvoiceItemDTO();



                                // Indexing by name on each row finds the column without relying on
                                // its position. ToString on a DBNull value gives an empty string,
                                // so NULL names become "".
                                dataInvoiceItemDTO.AnbarName = recordSet["AnbarName"].ToString();

                                dataInvoiceItemDTO.ProductMainGroupName = recordSet["ProductMainGroupName"].ToString();
                                dataInvoiceItemDTO.ProductSubGroupName = recordSet["ProductSubGroupName"].ToString();

                                dataInvoiceItemDTO.ProductCode = recordSet["ProductCode"].ToString();
                                dataInvoiceItemDTO.ProductName = recordSet["ProductName"].ToString();
                                // Few is carried as text, formatted by decimal ToString under the
                                // current culture, which decides the decimal separator shown.
                                dataInvoiceItemDTO.Few =(recordSet["Few"].ToString());
                                dataInvoiceItemDTO.UOMName = recordSet["UOMName"].ToString();
                                // Convert.ToDecimal throws InvalidCastException on DBNull. One
                                // NULL money value ends the whole read through the catch, keeping
                                // only the rows before it. TotalPrice is NULL whenever any of its
                                // four terms is NULL, because SQL arithmetic on NULL yields NULL.
                                dataInvoiceItemDTO.Price = Convert.ToDecimal(recordSet["Price"]);
                                dataInvoiceItemDTO.SubTotalPrice = Convert.ToDecimal(recordSet["SubTotalPrice"]);
                                dataInvoiceItemDTO.DiscountPercent = Convert.ToDecimal(recordSet["DiscountPercent"]);
                                dataInvoiceItemDTO.DiscountValue = Convert.ToDecimal(recordSet["DiscountValue"]);
                                dataInvoiceItemDTO.Maliat = Convert.ToDecimal(recordSet["Maliat"]);
                                dataInvoiceItemDTO.Avarez = Convert.ToDecimal(recordSet["Avarez"]);
                                dataInvoiceItemDTO.TotalPrice = Convert.ToDecimal(recordSet["TotalPrice"]);
                                dataInvoiceItemDTO.UOMName2 = recordSet["UOMName2"].ToString();
                                // UOM2Value and UOMName2 never arrive as NULL, because ISNULL in
                                // the query turns a missing second unit into 0 and an empty name.
                                dataInvoiceItemDTO.UOM2Value = Convert.ToDecimal(recordSet["UOM2Value"]);
                                dataInvoiceItemDTO.Description = recordSet["Description"].ToString();

                                myList.Add(dataInvoiceItemDTO);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }



            return myList;
        }

        /// <summary>
        /// Same flattened rows as FindDTO, plus AnbarId and ProductId so the receiving code can
        /// identify the stock item of each line. It has no second-unit columns, and its total is
        /// calculated differently.
        /// </summary>
        public IList<InvoiceItemForTahvilDTO> FindInvoiceItemForTahvilDTO(string Criteria)
        {
            IList<InvoiceItemForTahvilDTO> myList = new List<InvoiceItemForTahvilDTO>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;

                    // TotalPrice here adds tax columns to the stored total instead of recomputing
                    // from the subtotal. For example, stored TotalPrice 900 with Maliat 90 and
                    // Avarez 10 gives 1000. The fixed text ends with a space, so Criteria may
                    // start directly with WHERE.
                    theCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.InvoiceItem.AnbarId,dbo.InvoiceItem.ProductId,  dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.Price,  dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez,(dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez + dbo.InvoiceItem.TotalPrice) AS TotalPrice,  ISNULL(dbo.InvoiceItem.Description,'') AS Description  FROM         dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            while (recordSet.Read())
                            {
                                InvoiceItemForTahvilDTO dataInvoiceItemForTahvilDTO = new InvoiceItemForTahvilDTO();


                                // Convert.ToInt32 on these ids throws on DBNull, but the inner
                                // join on Product_Anbar requires both ids to match a row, so they
                                // are present for every returned line.
                                dataInvoiceItemForTahvilDTO.AnbarId = Convert.ToInt32(recordSet["AnbarId"]);
                                dataInvoiceItemForTahvilDTO.ProductId = Convert.ToInt32(recordSet["ProductId"]);
                                dataInvoiceItemForTahvilDTO.AnbarName = recordSet["AnbarName"].ToString();
                                dataInvoiceItemForTahvilDTO.ProductMainGroupName = recordSet["ProductMainGroupName"].ToString();
                                dataInvoiceItemForTahvilDTO.ProductSubGroupName = recordSet["ProductSubGroupName"].ToString();

                                dataInvoiceItemForTahvilDTO.ProductCode = recordSet["ProductCode"].ToString();
                                dataInvoiceItemForTahvilDTO.ProductName = recordSet["ProductName"].ToString();
                                // Few is formatted as text under the current culture, as in
                                // FindDTO.
                                dataInvoiceItemForTahvilDTO.Few = (recordSet["Few"].ToString());
                                dataInvoiceItemForTahvilDTO.UOMName = recordSet["UOMName"].ToString();
                                dataInvoiceItemForTahvilDTO.Price = Convert.ToDecimal(recordSet["Price"]);
                                dataInvoiceItemForTahvilDTO.SubTotalPrice = Convert.ToDecimal(recordSet["SubTotalPrice"]);
                                dataInvoiceItemForTahvilDTO.DiscountPercent = Convert.ToDecimal(recordSet["DiscountPercent"]);
                                dataInvoiceItemForTahvilDTO.DiscountValue = Convert.ToDecimal(recordSet["DiscountValue"]);
                                dataInvoiceItemForTahvilDTO.Maliat = Convert.ToDecimal(recordSet["Maliat"]);
                                dataInvoiceItemForTahvilDTO.Avarez = Convert.ToDecimal(recordSet["Avarez"]);
                                // Any NULL among the money columns, or in the sum, makes
                                // Convert.ToDecimal throw; the catch then keeps only the earlier
                                // rows.
                                dataInvoiceItemForTahvilDTO.TotalPrice = Convert.ToDecimal(recordSet["TotalPrice"]);

                                dataInvoiceItemForTahvilDTO.Description = recordSet["Description"].ToString();
                                myList.Add(dataInvoiceItemForTahvilDTO);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }



            return myList;
        }

        /// <summary>
        /// Returns lines matching Criteria as HavalehItemDTO rows, with the Anbar name carried in
        /// AnbarDestName and Few kept as a number.
        /// </summary>
        public IList<HavalehItemDTO> FindHavalehItemDTO(string Criteria)
        {
            IList<HavalehItemDTO> myList = new List<HavalehItemDTO>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    // Invoice is joined as well, so Criteria can filter on invoice header columns
                    // such as the invoice's own fields. ProductCode comes from the Product table
                    // here, not from the copy stored on the line. The text ends with a space.
                    theCommand.CommandText = "SELECT     dbo.Anbar.AnbarName AS AnbarDestName,dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductName,  dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.Description  FROM         dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  INNER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            while (recordSet.Read())
                            {
                                HavalehItemDTO dataHavalehItemDTO = new HavalehItemDTO();



                                dataHavalehItemDTO.AnbarDestName = recordSet["AnbarDestName"].ToString();
                                dataHavalehItemDTO.ProductMainGroupName = recordSet["ProductMainGroupName"].ToString();
                                dataHavalehItemDTO.ProductSubGroupName = recordSet["ProductSubGroupName"].ToString();
                                dataHavalehItemDTO.ProductCode = recordSet["ProductCode"].ToString();
                                dataHavalehItemDTO.ProductName = recordSet["ProductName"].ToString();
                                // Few is converted to decimal here, unlike the text form in
                                // FindDTO, so a NULL Few throws and ends the read.
                                dataHavalehItemDTO.Few = Convert.ToDecimal(recordSet["Few"]);
                                dataHavalehItemDTO.UOMName = recordSet["UOMName"].ToString();
                                // Description is not wrapped in ISNULL in this query, but ToString
                                // on DBNull gives an empty string, so NULL descriptions arrive as
                                // "".
                                dataHavalehItemDTO.Description = recordSet["Description"].ToString();
                                myList.Add(dataHavalehItemDTO);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }



            return myList;
        }

        /// <summary>
        /// Returns the same DTO shape as FindHavalehItemDTO for lines charged to an expense center,
        /// so both lists can be shown in the same way.
        /// </summary>
        public IList<HavalehItemDTO> FindHavalehMHazinehItemDTO(string Criteria)
        {
            IList<HavalehItemDTO> myList = new List<HavalehItemDTO>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    // ExpenseCenterName is aliased as AnbarDestName so it fills the same DTO field
                    // that holds the Anbar name in FindHavalehItemDTO. The inner join on
                    // ExpenseCenter drops lines whose ExpenseCenterId is NULL or matches no
                    // center. Product_Anbar and Anbar are not joined, so Criteria cannot refer to
                    // them.
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.ExpenseCenter.ExpenseCenterName AS AnbarDestName, dbo.ProductMainGroup.ProductMainGroupName,        dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName,         dbo.InvoiceItem.Description  FROM         dbo.InvoiceItem INNER JOIN        dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN        dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN        dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN        dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            while (recordSet.Read())
                            {
                                HavalehItemDTO dataMHavalehItemDTO = new HavalehItemDTO();



                                dataMHavalehItemDTO.AnbarDestName = recordSet["AnbarDestName"].ToString();
                                dataMHavalehItemDTO.ProductMainGroupName = recordSet["ProductMainGroupName"].ToString();
                                dataMHavalehItemDTO.ProductSubGroupName = recordSet["ProductSubGroupName"].ToString();
                                dataMHavalehItemDTO.ProductCode = recordSet["ProductCode"].ToString();
                                dataMHavalehItemDTO.ProductName = recordSet["ProductName"].ToString();
                                // A NULL Few throws InvalidCastException here and ends the read,
                                // keeping the rows collected so far.
                                dataMHavalehItemDTO.Few = Convert.ToDecimal(recordSet["Few"]);
                                dataMHavalehItemDTO.UOMName = recordSet["UOMName"].ToString();
                                dataMHavalehItemDTO.Description = recordSet["Description"].ToString();
                                myList.Add(dataMHavalehItemDTO);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }



            return myList;
        }


        /// <summary>
        /// Returns full InvoiceItemData objects for rows of InvoiceItem matching Criteria, then
        /// attaches the product, units, Anbar and optional references to each. Only the columns
        /// listed below are copied.
        /// </summary>
        public IList<InvoiceItemData> FindDATA(string Criteria)
        {
            IList<InvoiceItemData> myList = new List<InvoiceItemData>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    // select * returns every column, so the GetOrdinal names below only need to
                    // exist in the table. The text ends with a space, so Criteria may begin with
                    // WHERE or ORDER BY.
                    theCommand.CommandText = "select * From InvoiceItem ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            while (recordSet.Read())
                            {
                                InvoiceItemData item_Data = new InvoiceItemData();
                                // Ordinals are looked up by name on every row; they return the
                                // same values each time because the schema is fixed for the whole
                                // reader.
                                int ColInvoiceItemId= recordSet.GetOrdinal("InvoiceItemId");
                                int ColInvoiceId= recordSet.GetOrdinal("InvoiceId");
                                int ColAnbarId= recordSet.GetOrdinal("AnbarId");
                                int ColProductId= recordSet.GetOrdinal("ProductId");
                                int ColBaseUOMId= recordSet.GetOrdinal("BaseUOMId");
                                int ColUOMId = recordSet.GetOrdinal("UOMId");
                                int ColFewInUOM = recordSet.GetOrdinal("FewInUOM");
                                int ColFew= recordSet.GetOrdinal("Few");
                                int ColMazad= recordSet.GetOrdinal("Mazad");
                                int ColKasri= recordSet.GetOrdinal("Kasri");
                                int ColProductOrderId = recordSet.GetOrdinal("ProductOrderId");
                                int ColProductOrderItemId= recordSet.GetOrdinal("ProductOrderItemId");
                                int ColPrice= recordSet.GetOrdinal("Price");
                                int ColDiscountPercent= recordSet.GetOrdinal("DiscountPercent");
                                int ColDiscountValue= recordSet.GetOrdinal("DiscountValue");
                                int ColSubTotalPrice= recordSet.GetOrdinal("SubTotalPrice");
                                int ColTotalPrice= recordSet.GetOrdinal("TotalPrice");
                                int ColDescription= recordSet.GetOrdinal("Description");
                                int ColPurchasePrice= recordSet.GetOrdinal("PurchasePrice");
                                int ColAvePurchasePrice= recordSet.GetOrdinal("AvePurchasePrice");



                                int ColVasetehId= recordSet.GetOrdinal("VasetehId");
                                int ColSahmVaseteh= recordSet.GetOrdinal("SahmVaseteh");
                                int ColPorsant= recordSet.GetOrdinal("Porsant");

                                int ColExpenseCenterId = recordSet.GetOrdinal("ExpenseCenterId");
                                int ColSarfaslMHazinehId = recordSet.GetOrdinal("SarfaslMHazinehId");



                                int ColSarfaslIdForMasrafi= recordSet.GetOrdinal("SarfaslIdForMasrafi");
                                int ColTimeWork = recordSet.GetOrdinal("TimeWork");
                                int ColVazn= recordSet.GetOrdinal("Vazn");

                                int ColProductArea= recordSet.GetOrdinal("ProductArea");
                                int ColArz=recordSet.GetOrdinal("Arz");
                                int ColTool= recordSet.GetOrdinal("Tool");

                                // The key is read with Convert.ToInt32 here, whereas
                                // FillInvoiceList reads it as Int64.
                                if (!recordSet.IsDBNull(ColInvoiceItemId))
                                    item_Data.InvoiceItemId = Convert.ToInt32(recordSet[(int)ColInvoiceItemId]);
                                if (!recordSet.IsDBNull(ColInvoiceId))
                                    item_Data.InvoiceId = Convert.ToInt32(recordSet[(int)ColInvoiceId]);
                                if (!recordSet.IsDBNull(ColProductId))
                                    item_Data.ProductId = Convert.ToInt32(recordSet[(int)ColProductId]);
                                if (!recordSet.IsDBNull(ColAnbarId))
                                    item_Data.AnbarId = Convert.ToInt32(recordSet[(int)ColAnbarId]);


                                if (!recordSet.IsDBNull(ColBaseUOMId))
                                    item_Data.BaseUOMId = Convert.ToInt32(recordSet[(int)ColBaseUOMId]);
                                if (!recordSet.IsDBNull(ColUOMId))
                                    item_Data.UOMId = Convert.ToInt32(recordSet[(int)ColUOMId]);
                                if (!recordSet.IsDBNull(ColFewInUOM))
                                    item_Data.FewInUOM = Convert.ToDecimal(recordSet[(int)ColFewInUOM]);
                                if (!recordSet.IsDBNull(ColFew))
                                    item_Data.Few = Convert.ToDecimal(recordSet[(int)ColFew]);
                                if (!recordSet.IsDBNull(ColMazad))
                                    item_Data.Mazad = Convert.ToDecimal(recordSet[(int)ColMazad]);
                                if (!recordSet.IsDBNull(ColKasri))
                                    item_Data.Kasri = Convert.ToDecimal(recordSet[(int)ColKasri]);
                                if (!recordSet.IsDBNull(ColProductOrderId))
                                    item_Data.ProductOrderId = Convert.ToInt32(recordSet[(int)ColProductOrderId]);


                                if (!recordSet.IsDBNull(ColProductOrderItemId))
                                    item_Data.ProductOrderItemId = Convert.ToInt32(recordSet[(int)ColProductOrderItemId]);
                                if (!recordSet.IsDBNull(ColMazad))
                                    item_Data.Mazad = Convert.ToDecimal(recordSet[(int)ColMazad]);
                                if (!recordSet.IsDBNull(ColKasri))
                                    item_Data.Kasri = Convert.ToDecimal(recordSet[(int)ColKasri]);
                                if (!recordSet.IsDBNull(ColProductOrderId))
                                    item_Data.ProductOrderId = Convert.ToInt32(recordSet[(int)ColProductOrderId]);
                                if (!recordSet.IsDBNull(ColPrice))
                                    item_Data.price = Convert.ToDecimal(recordSet[(int)ColPrice]);
                                if (!recordSet.IsDBNull(ColDiscountPercent ))
                                    item_Data.DiscountPercent = Convert.ToDecimal(recordSet[(int)ColDiscountPercent]);
                                if (!recordSet.IsDBNull(ColDiscountValue))
                                    item_Data.DiscountValue = Convert.ToDecimal(recordSet[(int)ColDiscountValue]);
                                if (!recordSet.IsDBNull(ColSubTotalPrice))
                                    item_Data.SubTotalPrice = Convert.ToDecimal(recordSet[(int)ColSubTotalPrice]);
                                if (!recordSet.IsDBNull( ColTotalPrice ))
                                    item_Data.TotalPrice = Convert.ToDecimal(recordSet[(int)ColTotalPrice]);
                                if (!recordSet.IsDBNull(ColDescription ))
                                    item_Data.Description = Convert.ToString(recordSet[(int)ColDescription ]);
                                if (!recordSet.IsDBNull(ColPurchasePrice))
                                    item_Data.PurchasePrice = Convert.ToDecimal(recordSet[(int)ColPurchasePrice]);
                                if (!recordSet.IsDBNull(ColAvePurchasePrice))
                                    item_Data.AvePurchasePrice = Convert.ToDecimal(recordSet[( int)ColAvePurchasePrice]);




                                if (!recordSet.IsDBNull( ColVasetehId ))
                                    item_Data.VasetehId = Convert.ToInt32(recordSet[(int)ColVasetehId ]);
                                if (!recordSet.IsDBNull(ColSahmVaseteh ))
                                    item_Data.SahmVaseteh = Convert.ToDecimal(recordSet[(int)ColSahmVaseteh]);
                                if (!recordSet.IsDBNull(ColPorsant ))
                                    item_Data.Porsant = Convert.ToDecimal(recordSet[(int)ColPorsant ]);
                                 
                                if (!recordSet.IsDBNull(ColExpenseCenterId))
                                    item_Data.ExpenseCenterId = Convert.ToInt32(recordSet[(int)ColExpenseCenterId]);
                                if (!recordSet.IsDBNull(ColSarfaslMHazinehId ))
                                    item_Data.SarfaslMHazinehId = Convert.ToInt32(recordSet[(int)ColSarfaslMHazinehId ]);



                                if (!recordSet.IsDBNull(ColSarfaslIdForMasrafi ))
                                    item_Data.SarfaslIdForMasrafi = Convert.ToInt32(recordSet[(int)ColSarfaslIdForMasrafi]);
                                if (!recordSet.IsDBNull(ColTimeWork ))
                                    item_Data.TimeWork = Convert.ToDecimal(recordSet[(int)ColTimeWork ]);
                                if (!recordSet.IsDBNull(ColVazn ))
                                    item_Data.Vazn = Convert.ToDecimal(recordSet[(int)ColVazn]);
                                // Same TimeWork rule as the other loaders: 0 becomes 1 before the
                                // line is added.
                                if (item_Data.TimeWork == 0)
                                    item_Data.TimeWork = 1;


                                if (!recordSet.IsDBNull(ColProductArea ))
                                    item_Data.ProductArea = Convert.ToDecimal(recordSet[(int)ColProductArea]);
                                if (!recordSet.IsDBNull(ColArz ))
                                    item_Data.Arz = Convert.ToDecimal(recordSet[(int)ColArz ]);
                                if (!recordSet.IsDBNull(ColTool))
                                    item_Data.Tool = Convert.ToDecimal(recordSet[(int)ColTool]);


                                // Lines are added only once fully copied, so a failure during a
                                // row drops that row and ends the loop through the catch.
                                myList.Add(item_Data);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // The helpers are created after the reader has closed and are shared across all lines
            // of the enrichment loop.
            AnbarDA anbarDA = new AnbarDA();
            ProductDA productDA = new ProductDA();
            UOMDA uomDA = new UOMDA();
            ExpenseCenterDA expenseCenterDA = new ExpenseCenterDA();
            SarfaslDA sarfaslDA = new SarfaslDA();

            for (int i = 0; i < myList.Count; i++)
            {
                // The product and both units are always requested, using the line's own BaseUOMId
                // and UOMId columns, even when those ids are 0.
                myList[i].TheProduct = productDA.GetById(myList[i].ProductId);
                myList[i].TheBaseUOM = uomDA.GetById(myList[i].BaseUOMId);
                myList[i].theUOM = uomDA.GetById(myList[i].UOMId);
                myList[i].TheAnbar = anbarDA.GetById(myList[i].AnbarId); 
              
                if (myList[i].AnbarId > 0)
                    myList[i].TheAnbar = anbarDA.GetById(myList[i].AnbarId);

                // The remaining references are loaded only for ids above 0, so lines without an
                // expense center or Sarfasl keep those properties at their initial value.
                if (myList[i].ExpenseCenterId > 0)
                    myList[i].TheExpenseCenter = expenseCenterDA.GetById(myList[i].ExpenseCenterId);

                if (myList[i].SarfaslMHazinehId > 0)
                    myList[i].TheSarfaslMHazineh = sarfaslDA.GetById(myList[i].SarfaslMHazinehId);


                if (myList[i].SarfaslIdForHazinehZayeat > 0)
                    myList[i].TheSarfaslForHazinehZayeat = sarfaslDA.GetById(myList[i].SarfaslIdForHazinehZayeat);

                if (myList[i].SarfaslIdForMasrafi > 0)
                    myList[i].TheSarfaslForMasrafi = sarfaslDA.GetById(myList[i].SarfaslIdForMasrafi);
            }
            return myList;
        }

        /// <summary>
        /// Returns the ids of invoices that have at least one line matching Criteria. The joins let
        /// Criteria filter on product, group, Anbar and unit columns.
        /// </summary>
        public IList<int> GetInvoiceIdByInvoiceItems(string Criteria)
        {
            IList<int> myList = new List<int>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;

                    theCommand.CommandType = CommandType.Text;
                    // UOM_1 is a second copy of UOM joined on BaseUOMId, so Criteria can filter on
                    // the chosen unit and the base unit separately. DISTINCT lists each invoice
                    // once even when several of its lines match. The text ends with a space, and
                    // shared column names must be qualified.
                    theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT     dbo.InvoiceItem.InvoiceId  FROM         dbo.InvoiceItem INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =   dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =   dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            while (recordSet.Read())
                            {
                                // Reset for every row, so a NULL InvoiceId is added to the list as
                                // 0 rather than repeating the previous id.
                                int Invoice_Id = 0;
                                int colInvoiceId = recordSet.GetOrdinal("InvoiceId");


                                if (!recordSet.IsDBNull(colInvoiceId))
                                    Invoice_Id = Convert.ToInt32(recordSet[(int)colInvoiceId]);


                                myList.Add(Invoice_Id);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }



            return myList;
        }


        /// <summary>
        /// Same as GetInvoiceIdByInvoiceItems, except that Invoice is also joined so Criteria can
        /// filter on invoice header columns.
        /// </summary>
        public IList<int> GetHavalehIdByHavalehItems(string Criteria)
        {
            IList<int> myList = new List<int>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;

                    theCommand.CommandType = CommandType.Text;
                    // Because Invoice is inner-joined on InvoiceId, lines whose invoice row is
                    // missing are excluded before Criteria applies.
                    theCommand.CommandText = "SELECT      DISTINCT TOP (100) PERCENT   dbo.InvoiceItem.InvoiceId  FROM         dbo.InvoiceItem INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =   dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =   dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            while (recordSet.Read())
                            {
                                int Invoice_Id = 0;
                                int colInvoiceId = recordSet.GetOrdinal("InvoiceId");


                                if (!recordSet.IsDBNull(colInvoiceId))
                                    Invoice_Id = Convert.ToInt32(recordSet[(int)colInvoiceId]);


                                myList.Add(Invoice_Id);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }



            return myList;
        }


        /// <summary>
        /// Distinct invoice ids for matching lines, using the same joins as
        /// GetHavalehIdByHavalehItems minus Product_Anbar and Anbar.
        /// </summary>
        public IList<int> GetMHazinehHavalehIdByHavalehItems(string Criteria)
        {
            IList<int> myList = new List<int>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;

                    theCommand.CommandType = CommandType.Text;
                    // Without the Product_Anbar join, lines count even if their product and Anbar
                    // pair has no Product_Anbar row, and Criteria cannot refer to Anbar columns.
                    theCommand.CommandText = "SELECT      DISTINCT TOP (100) PERCENT   dbo.InvoiceItem.InvoiceId  FROM         dbo.InvoiceItem INNER JOIN   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =   dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =   dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            while (recordSet.Read())
                            {
                                int Invoice_Id = 0;
                                int colInvoiceId = recordSet.GetOrdinal("InvoiceId");


                                if (!recordSet.IsDBNull(colInvoiceId))
                                    Invoice_Id = Convert.ToInt32(recordSet[(int)colInvoiceId]);


                                myList.Add(Invoice_Id);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }



            return myList;
        }
        /// <summary>
        /// Sets both BaseUOMId and UOMId to the new base unit on every line of the product, in
        /// whatever transaction the caller's command carries. For example, product 5 with lines in
        /// units 2 and 4 and a new base of 9 ends with all its lines on unit 9. FewInUOM is left
        /// unchanged.
        /// </summary>
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update dbo.InvoiceItem "+
                                     " set BaseUOMId=@BaseUOMId, UOMId=@BaseUOMId " +
                                     " where ProductId=@ProductId ";
            // Clearing is needed because the command is shared, and earlier parameters would
            // otherwise remain bound to it.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId",Product_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Despite its name, returns the number of lines of the product that use the unit either as
        /// their chosen unit or as their base unit, or 0 on failure. For example, three lines with
        /// UOMId 2 plus one line with BaseUOMId 2 and UOMId 4 give 4. A line with both columns
        /// equal to 2 counts once.
        /// </summary>
        public  int SumFewUOMId(int myProductId, int myUOMId)
        {
            int sumFewUOMId = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = conn;

                    theCommand.CommandType = CommandType.Text;
                    // AND binds tighter than OR, so the condition reads (UOMId and product) OR
                    // (BaseUOMId and product). Both branches require the same product, so lines of
                    // other products never count.
                    theCommand.CommandText = " SELECT     COUNT(*) AS FewUOMId " +
                                             " FROM     dbo.InvoiceItem  " +
                                              " WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) OR  " +
                                              " (BaseUOMId = @BaseUOMId) AND (ProductId = @ProductId) ";



                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", myProductId);
                    theCommand.Parameters.AddWithValue("@UOMId", myUOMId);
                    // The same unit id is bound under both names, since the one value is compared
                    // against both columns.
                    theCommand.Parameters.AddWithValue("@BaseUOMId", myUOMId);

                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            // COUNT always returns exactly one row, so Read succeeds whenever the
                            // query runs.
                            if (recordSet.Read())
                            {
                                var myFewUOMId = recordSet["FewUOMId"].ToString();
                                if (myFewUOMId != "")
                                    sumFewUOMId = Convert.ToInt32(recordSet["FewUOMId"]);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

            }


            // On a failure the message is shown and the initial 0 is returned, which callers
            // cannot tell apart from "unit not used".
            return sumFewUOMId;
        }


        /// <summary>
        /// Returns code, name, quantity, unit, total and description for lines matching Criteria,
        /// as InvoicesItemTasviehListDTO rows.
        /// </summary>
        public IList<InvoicesItemTasviehListDTO> FindInvoicesItemTasviehListDTO(string Criteria)
        {
            IList<InvoicesItemTasviehListDTO> myList = new List<InvoicesItemTasviehListDTO>();

            using (SqlConnection conn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    // The fixed text ends in UOM.UOMId with no space before Criteria is added, so
                    // Criteria must begin with whitespace, for example " WHERE
                    // dbo.InvoiceItem.InvoiceId = 7".
                    theCommand.CommandText = "SELECT     dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.TotalPrice,   dbo.InvoiceItem.Description, dbo.InvoiceItem.InvoiceId  FROM         dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId AND dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId"+ Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            while (recordSet.Read())
                            {
                                InvoicesItemTasviehListDTO dataInvoicesItemTasviehListDTO = new InvoicesItemTasviehListDTO();



                                dataInvoicesItemTasviehListDTO.ProductCode = Convert.ToString(recordSet["ProductCode"]);
                                dataInvoicesItemTasviehListDTO.ProductName = Convert.ToString(recordSet["ProductName"]);
                                // Few and TotalPrice are converted to decimal and throw on DBNull,
                                // which ends the read through the catch with the rows gathered so
                                // far.
                                dataInvoicesItemTasviehListDTO.Few = Convert.ToDecimal(recordSet["Few"]);
                                dataInvoicesItemTasviehListDTO.UOMName = Convert.ToString(recordSet["UOMName"]);
                                dataInvoicesItemTasviehListDTO.TotalPrice = Convert.ToDecimal(recordSet["TotalPrice"]);
                                // Convert.ToString gives an empty string for DBNull, so the text
                                // fields never hold null.
                                dataInvoicesItemTasviehListDTO.Description = Convert.ToString(recordSet["Description"]);


                                myList.Add(dataInvoicesItemTasviehListDTO);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }



            return myList;
        }

        /// <summary>
        /// Returns the total quantity of one product across the lines of one invoice, or 0 when
        /// there are none or the query fails. For example, lines with Few 2.5 and 4 give 6.5.
        /// </summary>
        public decimal SumFewProductIdInInvoiceId(int InvoiceId, int ProductId)
        {
            decimal sumFew = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = conn;

                    theCommand.CommandType = CommandType.Text;
                    // An aggregate without GROUP BY always yields one row. SUM over no rows is
                    // NULL, and ISNULL turns that into 0, so the cast below never meets DBNull.
                    theCommand.CommandText = " SELECT     ISNULL(SUM(Few), 0) AS SumFew " +
                                               "FROM         dbo.InvoiceItem " +
                                                " WHERE     (InvoiceId = @InvoiceId) AND (ProductId = @ProductId) " +
                                                " ";



                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);

                    try
                    {
                        conn.Open();

                        using (SqlDataReader recordSet = theCommand.ExecuteReader())
                        {
                            // The ordinal can be taken before Read because it comes from the
                            // result schema.
                            int colSumFew = recordSet.GetOrdinal("SumFew");
                            recordSet.Read();
                            // HasRows is always true for this single-row aggregate, so the sum is
                            // read whenever the query succeeds.
                            if (recordSet.HasRows  )
                                sumFew = Convert.ToDecimal(recordSet[(int) colSumFew]);

                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure returns 0, which callers cannot distinguish from a product
                        // with no quantity on the invoice.
                        sumFew = 0;
                        MessageBox.Show(ex.Message);
                    }
                }

            }


            return sumFew;
        }


       
    }
}
