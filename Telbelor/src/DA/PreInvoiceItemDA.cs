/*
 * Reads and writes the PreInvoiceItem table, the line items of a pre-invoice, through ADO.NET
 * against SQL Server, using the connection string captured from SplashForm at construction. Some
 * methods open and close their own connection and report errors in a message box: GetById,
 * FillPreInvoiceList, the Find and Sum queries, the two timestamp-checked updates and the
 * six-argument Delete. The others take a caller's SqlCommand and only execute on it, so the caller
 * owns the connection, the transaction and the error handling. Several queries append a
 * caller-built Criteria string to fixed SQL, and GetById supplies the rows that the timestamp
 * checks compare against.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// The only instance state is the connection string, so the methods don't depend on each
    /// other's calls and can be used in any order.
    /// </summary>
    public class PreInvoiceItemDA
   {
       /// <summary>
       /// This field is never reassigned after the constructor, so a later change to
       /// SplashForm.ConStr only affects instances created afterwards.
       /// </summary>
       private string _ConSTR;

       public PreInvoiceItemDA()
       {
           // SplashForm.ConStr has to be filled before construction. The value is not checked
           // here, so a bad one surfaces later as an exception inside the methods that open
           // connections.
           _ConSTR = SplashForm.ConStr;
       }

       /// <summary>
       /// Loads one item by primary key into a new PreInvoiceItemDATA, including the stamp bytes
       /// that the Update methods compare. Returns null when the query fails. It also returns null
       /// when no row matches, because reading a column with no current row throws and lands in the
       /// catch block.
       /// </summary>
       public PreInvoiceItemDATA GetById(long PreInvoiceItemId)
       {
           PreInvoiceItemDATA theTempData = new PreInvoiceItemDATA();
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   theCommand.CommandText = "select * from PreInvoiceItem where PreInvoiceItemId=@PreInvoiceItemId";
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceItemId);
                   try
                   {
                       theConnection.Open();
                       using (SqlDataReader dr = theCommand.ExecuteReader())
                       {
                           // The result of Read is not checked. With no matching row, GetOrdinal
                           // still works from the result schema, but the first IsDBNull call
                           // throws and the catch turns that into a null return.
                           dr.Read();
                           // Ordinals are looked up by column name, so the column order of select
                           // * does not matter here. A renamed or dropped column makes GetOrdinal
                           // throw, and the method then returns null.
                           int PreInvoiceId = dr.GetOrdinal("PreInvoiceId");
                           int AnbarId = dr.GetOrdinal("AnbarId");
                           int ProductId = dr.GetOrdinal("ProductId");
                           int ProductCode = dr.GetOrdinal("ProductCode");
                           int BaseUOMId = dr.GetOrdinal("BaseUOMId");
                           int UOMId = dr.GetOrdinal("UOMId");

                           int FewInUOM = dr.GetOrdinal("FewInUOM");
                           int FirstFew = dr.GetOrdinal("FirstFew");
                           int Few = dr.GetOrdinal("Few");
                           int Price = dr.GetOrdinal("Price");

                           int DiscountPercent = dr.GetOrdinal("DiscountPercent");
                           int DiscountValue = dr.GetOrdinal("DiscountValue");
                           int SubTotalPrice = dr.GetOrdinal("SubTotalPrice");
                           int TotalPrice = dr.GetOrdinal("TotalPrice");
                           int Description = dr.GetOrdinal("Description");

                           int AvePurchasePrice = dr.GetOrdinal("AvePurchasePrice");
                           int MaxReturnDate = dr.GetOrdinal("MaxReturnDate");
                           int myTimeStamp = dr.GetOrdinal("myTimeStamp");


                           int Vazn = dr.GetOrdinal("Vazn");
                           int Maliat = dr.GetOrdinal("Maliat");
                           int Avarez = dr.GetOrdinal("Avarez");




                           // The id is taken from the argument rather than from the reader, since
                           // the WHERE clause makes them equal. Every other property is set only
                           // when its column is not NULL, so a NULL leaves the property at
                           // whatever PreInvoiceItemDATA starts with.
                           theTempData.PreInvoiceItemId = PreInvoiceItemId;
                           if (!dr.IsDBNull(PreInvoiceId))
                               theTempData.PreInvoiceId = Convert.ToInt32(dr[PreInvoiceId]);
                           if (!dr.IsDBNull(AnbarId))
                               theTempData.AnbarId = Convert.ToInt32(dr[AnbarId]);
                           if (!dr.IsDBNull(ProductId))
                               theTempData.ProductId = Convert.ToInt32(dr[ProductId]);
                           if (!dr.IsDBNull(ProductCode))
                               theTempData.ProductCode = Convert.ToString(dr[ProductCode]);
                           if (!dr.IsDBNull(BaseUOMId))
                               theTempData.BaseUOMId = Convert.ToInt32(dr[BaseUOMId]);
                           if (!dr.IsDBNull(UOMId))
                               theTempData.UOMId = Convert.ToInt32(dr[UOMId]);
                           if (!dr.IsDBNull(FewInUOM))
                               theTempData.FewInUOM = Convert.ToDecimal(dr[FewInUOM]);
                           if (!dr.IsDBNull(FirstFew))
                               theTempData.FirstFew = Convert.ToDecimal(dr[FirstFew]);
                           if (!dr.IsDBNull(Few))
                               theTempData.Few = Convert.ToDecimal(dr[Few]);
                           if (!dr.IsDBNull(Price))
                               theTempData.Price = Convert.ToDecimal(dr[Price]);

                           if (!dr.IsDBNull(DiscountPercent))
                               theTempData.DiscountPercent = Convert.ToDecimal(dr[DiscountPercent]);
                           if (!dr.IsDBNull(DiscountValue))
                               theTempData.DiscountValue = Convert.ToDecimal(dr[DiscountValue]);
                           if (!dr.IsDBNull(SubTotalPrice))
                               theTempData.SubTotalPrice = Convert.ToDecimal(dr[SubTotalPrice]);
                           if (!dr.IsDBNull(TotalPrice))
                               theTempData.TotalPrice = Convert.ToDecimal(dr[TotalPrice]);
                           if (!dr.IsDBNull(Description))
                               theTempData.Description = Convert.ToString(dr[Description]);
                           if (!dr.IsDBNull(AvePurchasePrice))
                               theTempData.AvePurchasePrice = Convert.ToDecimal(dr[AvePurchasePrice]);
                           if (!dr.IsDBNull(MaxReturnDate))
                               theTempData.MaxReturnDate  = Convert.ToDateTime(dr[MaxReturnDate]);

                           // The stamp column is cast straight to byte[]. UpdateDescrition and
                           // UpdateMaxReturnDate compare these bytes one by one with the copy the
                           // caller loaded earlier.
                           if (!dr.IsDBNull(myTimeStamp))
                               theTempData.MyTimeStamp = (byte[])dr[myTimeStamp];


                           if (!dr.IsDBNull(Vazn))
                               theTempData.Vazn = Convert.ToDecimal(dr[Vazn]);
                           if (!dr.IsDBNull(Maliat))
                               theTempData.Maliat = Convert.ToDecimal(dr[Maliat]);
                           if (!dr.IsDBNull(Avarez))
                               theTempData.Avarez = Convert.ToDecimal(dr[Avarez]);
                       }
                   }
                   catch (Exception ex)
                   {
                       // Null is the failure signal that UpdateDescrition and UpdateMaxReturnDate
                       // turn into NetWorkCode -1. The message box uses right-to-left layout
                       // options.
                       theTempData = null;
                       MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                   }
               }
           }

           return theTempData;

       }


       /// <summary>
       /// Inserts one item on the caller's command, which must already have an open connection and,
       /// if one is used, its transaction. Nothing is caught here, so a failure propagates for the
       /// caller to roll back. A PreInvoiceType of 'A' is the only value that writes MaxReturnDate;
       /// any other character leaves that column out of the insert.
       /// </summary>
       public void Insert(PreInvoiceItemDATA ItemData, SqlCommand theCommand, char PreInvoiceType)
       {

           theCommand.CommandType = CommandType.Text;
           // The two statements differ only in MaxReturnDate. Each placeholder in the chosen text
           // needs a parameter added below, which is why @MaxReturnDate is added under the same
           // 'A' condition.
           if (PreInvoiceType == 'A')
           {
               theCommand.CommandText = " Insert Into PreInvoiceItem (PreInvoiceId,AnbarId,ProductId,ProductCode,BaseUOMId,"
               + " UOMId,FewInUOM,FirstFew,Few,Price,DiscountPercent,DiscountValue,SubTotalPrice, "
               + " TotalPrice,Description,AvePurchasePrice,MaxReturnDate,Vazn ,Maliat, Avarez ) values   (@PreInvoiceId,@AnbarId,@ProductId,@ProductCode,@BaseUOMId, "
               + " @UOMId,@FewInUOM,@FirstFew,@Few,@Price,@DiscountPercent,@DiscountValue,@SubTotalPrice, "
               + " @TotalPrice,@Description,@AvePurchasePrice,@MaxReturnDate,@Vazn ,@Maliat, @Avarez ) ";

           }
           else
           {
               theCommand.CommandText = " Insert Into PreInvoiceItem (PreInvoiceId,AnbarId,ProductId,ProductCode,BaseUOMId,"
               + " UOMId,FewInUOM,FirstFew,Few,Price,DiscountPercent,DiscountValue,SubTotalPrice, "
               + " TotalPrice,Description,AvePurchasePrice,Vazn ,Maliat, Avarez) values   (@PreInvoiceId,@AnbarId,@ProductId,@ProductCode,@BaseUOMId, "
               + " @UOMId,@FewInUOM,@FirstFew,@Few,@Price,@DiscountPercent,@DiscountValue,@SubTotalPrice, "
               + " @TotalPrice,@Description,@AvePurchasePrice,@Vazn ,@Maliat ,@Avarez) ";
           }


           // The command comes from the caller and may still carry parameters from an earlier
           // statement. Without this Clear, adding a name that is already present would make the
           // execution fail.
           theCommand.Parameters.Clear();
           theCommand.Parameters.AddWithValue("@PreInvoiceId", ItemData.PreInvoiceId);
           theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
           theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
           theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
           theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
           theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);

           theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);
           // Both FirstFew and Few are bound from ItemData.Few, so a newly inserted row has the
           // same value in the two columns, and ItemData.FirstFew is not read here.
           theCommand.Parameters.AddWithValue("@FirstFew", ItemData.Few);

           theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
           theCommand.Parameters.AddWithValue("@Price", ItemData.Price);

           theCommand.Parameters.AddWithValue("@DiscountPercent", ItemData.DiscountPercent);
           theCommand.Parameters.AddWithValue("@DiscountValue", ItemData.DiscountValue);
           theCommand.Parameters.AddWithValue("@SubTotalPrice", ItemData.SubTotalPrice);
           theCommand.Parameters.AddWithValue("@TotalPrice", ItemData.TotalPrice);

           // AddWithValue infers the SQL type from the .NET value. A null Description (a null
           // reference, not DBNull.Value) counts as an unsupplied parameter, and the insert then
           // fails.
           theCommand.Parameters.AddWithValue("@Description", ItemData.Description);
           theCommand.Parameters.AddWithValue("@AvePurchasePrice", ItemData.AvePurchasePrice);
           
           if (PreInvoiceType == 'A')
           {
               theCommand.Parameters.AddWithValue("@MaxReturnDate", ItemData.MaxReturnDate);
           }
           theCommand.Parameters.AddWithValue("@Vazn", ItemData.Vazn);
           theCommand.Parameters.AddWithValue("@Maliat", ItemData.Maliat);
           theCommand.Parameters.AddWithValue("@Avarez", ItemData.Avarez);




           // Each call inserts exactly one row. The generated key is not read back, so
           // ItemData.PreInvoiceItemId stays as it was.
           theCommand.ExecuteNonQuery();
       }


       /// <summary>
       /// Returns the distinct PreInvoiceId values in PreInvoiceItem, filtered by Criteria.
       /// Criteria is appended as-is after the FROM clause, so it must start with a space and a
       /// keyword such as WHERE. An empty string returns every pre-invoice that has items. Errors
       /// show a message box and return whatever was read so far.
       /// </summary>
       public IList<int> FindPreInvoiceId(string Criteria)
       {
           IList<int> theList = new List<int>();

           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   // The trailing space after the table name keeps an appended clause from running
                   // into it.
                   theCommand.CommandText = "SELECT DISTINCT PreInvoiceId " +
                                            " FROM    PreInvoiceItem ";

                   theCommand.CommandText += Criteria;

                   // Clear has nothing to remove on a new command, and no parameters are added, so
                   // any values inside Criteria must be literals.
                   theCommand.Parameters.Clear();


                   try
                   {
                       theConnection.Open();

                       using (SqlDataReader dr = theCommand.ExecuteReader())
                       {
                           while (dr.Read())
                           {
                               int PreInvoiceId = 0;
                               // A NULL PreInvoiceId makes Convert.ToInt32 throw, which ends the
                               // loop in the catch block. GetPreInvoiceIdByPreInvoiceItems maps
                               // NULL to 0 instead.
                               PreInvoiceId = Convert.ToInt32(dr["PreInvoiceId"]);
                               theList.Add(PreInvoiceId);
                           }
                       }
                   }
                   catch (Exception ex)
                   {
                       MessageBox.Show(ex.Message);
                   }
               }
           }
           return theList;

       }

       /// <summary>
       /// Loads all items of one pre-invoice through a stored procedure and keeps only those with a
       /// positive Few. It then attaches the Anbar, product and both unit records through the other
       /// DA classes. Items whose Few was brought to zero or below by UpdateFew or UpdateFewMinus
       /// therefore disappear from this list.
       /// </summary>
       public IList<PreInvoiceItemDATA> FillPreInvoiceList(int Preinvoice_ID)
       {
           // These helpers are created before the query but used only after the reader and the
           // connection have been closed.
           AnbarDA theAnbarDA = new AnbarDA();
           ProductDA theProductDA= new ProductDA();
           UOMDA theUOMDA = new UOMDA();
           Pro_UOMDA theUOMPorDA = new Pro_UOMDA();



           IList<PreInvoiceItemDATA> theList = new List<PreInvoiceItemDATA>();

           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   // The procedure must return every column named below, including MaxReturnDate,
                   // Vazn, Maliat and Avarez. If one is missing, GetOrdinal throws on the first
                   // row and the method shows a message and returns an empty list.
                   theCommand.CommandType = CommandType.StoredProcedure;
                   theCommand.CommandText = "usp_Inv_PreInvoiceItem_GetByPreInvoiceId";
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@PreInvoiceID", Preinvoice_ID);

                   try
                   {
                       theConnection.Open();
                       using (SqlDataReader dr = theCommand.ExecuteReader())
                       {
                           while (dr.Read())
                           {
                               PreInvoiceItemDATA newItem = new PreInvoiceItemDATA();

                               // Ordinals are read again on every row. The values are the same
                               // each time, so moving them above the loop would not change the
                               // results.
                               int PreInvoiceItemId = dr.GetOrdinal("PreInvoiceItemId");
                               int PreInvoiceId = dr.GetOrdinal("PreInvoiceId");
                               int AnbarId = dr.GetOrdinal("AnbarId");
                               int ProductId = dr.GetOrdinal("ProductId");
                               int ProductCode = dr.GetOrdinal("ProductCode");
                               int BaseUOMId = dr.GetOrdinal("BaseUOMId");
                               int UOMId = dr.GetOrdinal("UOMId");

                               int FewInUOM = dr.GetOrdinal("FewInUOM");
                               int FirstFew = dr.GetOrdinal("FirstFew");
                               int Few = dr.GetOrdinal("Few");
                               int Price = dr.GetOrdinal("Price");


                               int DiscountPercent = dr.GetOrdinal("DiscountPercent");
                               int DiscountValue = dr.GetOrdinal("DiscountValue");
                               int SubTotalPrice = dr.GetOrdinal("SubTotalPrice");
                               int TotalPrice = dr.GetOrdinal("TotalPrice");
                               int Description = dr.GetOrdinal("Description");

                               int AvePurchasePrice = dr.GetOrdinal("AvePurchasePrice");
                               int MaxReturnDate = dr.GetOrdinal("MaxReturnDate");

                               int Vazn = dr.GetOrdinal("Vazn");
                               int Maliat = dr.GetOrdinal("Maliat");
                               int Avarez = dr.GetOrdinal("Avarez");


                               // The mapping is the same null-guarded one as in GetById, except
                               // that the id comes from the row and the stamp column is not read.
                               // Items from this list therefore have no MyTimeStamp set by this
                               // method.
                               if (!dr.IsDBNull(PreInvoiceItemId))
                                   newItem.PreInvoiceItemId = Convert.ToInt64(dr[PreInvoiceItemId]);
                               if (!dr.IsDBNull(PreInvoiceId))
                                   newItem.PreInvoiceId = Convert.ToInt32(dr[PreInvoiceId]);
                               if (!dr.IsDBNull(AnbarId))
                                   newItem.AnbarId = Convert.ToInt32(dr[AnbarId]);
                               if (!dr.IsDBNull(ProductId))
                                   newItem.ProductId = Convert.ToInt32(dr[ProductId]);

                               if (!dr.IsDBNull(ProductCode))
                                   newItem.ProductCode = Convert.ToString(dr[ProductCode]);
                               if (!dr.IsDBNull(BaseUOMId))
                                   newItem.BaseUOMId = Convert.ToInt32(dr[BaseUOMId]);
                               if (!dr.IsDBNull(UOMId))
                                   newItem.UOMId = Convert.ToInt32(dr[UOMId]);

                               if (!dr.IsDBNull(FewInUOM))
                                   newItem.FewInUOM = Convert.ToDecimal(dr[FewInUOM]);
                               if (!dr.IsDBNull(FirstFew))
                                   newItem.FirstFew = Convert.ToDecimal(dr[FirstFew]);
                               if (!dr.IsDBNull(Few))
                                   newItem.Few = Convert.ToDecimal(dr[Few]);
                               if (!dr.IsDBNull(Price))
                                   newItem.Price = Convert.ToDecimal(dr[Price]);

                               if (!dr.IsDBNull(DiscountPercent))
                                   newItem.DiscountPercent = Convert.ToDecimal(dr[DiscountPercent]);
                               if (!dr.IsDBNull(DiscountValue))
                                   newItem.DiscountValue = Convert.ToDecimal(dr[DiscountValue]);
                               if (!dr.IsDBNull(SubTotalPrice))
                                   newItem.SubTotalPrice = Convert.ToDecimal(dr[SubTotalPrice]);
                               if (!dr.IsDBNull(TotalPrice))
                                   newItem.TotalPrice = Convert.ToDecimal(dr[TotalPrice]);

                               if (!dr.IsDBNull(Description))
                                   newItem.Description = Convert.ToString(dr[Description]);

                               if (!dr.IsDBNull(AvePurchasePrice))
                                   newItem.AvePurchasePrice = Convert.ToDecimal(dr[AvePurchasePrice]);
                               if (!dr.IsDBNull(MaxReturnDate))
                                   newItem.MaxReturnDate = Convert.ToDateTime(dr[MaxReturnDate]);

                               if (!dr.IsDBNull(Vazn))
                                   newItem.Vazn = Convert.ToDecimal(dr[Vazn]);
                               if (!dr.IsDBNull(Maliat))
                                   newItem.Maliat = Convert.ToDecimal(dr[Maliat]);
                               if (!dr.IsDBNull(Avarez))
                                   newItem.Avarez = Convert.ToDecimal(dr[Avarez]);

                               // Quantities of zero or below are dropped. For example, an item
                               // with Few 5 that had UpdateFewMinus applied with 5 now has Few 0
                               // and is skipped, while Few 0.5 is kept.
                               if (newItem.Few > 0)
                               {
                                   theList.Add(newItem);
                               }
                           }
                       }
                   }
                   catch (Exception ex)
                   {
                       MessageBox.Show(ex.Message);
                   }
               }
           }
           // The lookups run after the using blocks, so the reader is closed before the other DA
           // methods run. After a failed query this loop handles a partial or empty list. Each
           // item costs four GetById calls, so a 20-item pre-invoice makes 80 lookups.
           for (int i = 0; i < theList.Count; i++)
           {
               theList[i].TheAnbar = theAnbarDA.GetById(theList[i].AnbarId);
               theList[i].theProduct= theProductDA.GetById(theList[i].ProductId);
               theList[i].TheBaseUOM = theUOMDA.GetById(theList[i].BaseUOMId);
               theList[i].theUOM = theUOMDA.GetById(theList[i].UOMId);


           }
           return theList;
       }

       /// <summary>
       /// Aggregates a list of items in the database. It writes them into PreInvoiceItemGroup and
       /// reads them back grouped by AnbarId, ProductId, UOMId and Description. The caller supplies
       /// the command and an already open connection. The table is emptied first, so the rows read
       /// back come only from this call's list.
       /// </summary>
       public IList<PreInvoiceItemDATA> InvoiceItemGroup(IList<PreInvoiceItemDATA> myList, SqlCommand theCommand, SqlConnection theConnectoin)
       {


           theCommand.CommandType = CommandType.Text;
           // Removes every row of PreInvoiceItemGroup, not only rows tied to this list. The
           // statement runs under whatever transaction the caller attached to theCommand.
           theCommand.CommandText = "Delete From PreInvoiceItemGroup ";
           // The passed connection replaces the command's connection. If the command already has a
           // transaction, it must belong to this same connection, or execution fails.
           theCommand.Connection = theConnectoin;
           

           theCommand.ExecuteNonQuery();
           theCommand.CommandType = CommandType.Text;
           // Only ten columns are copied. The grouped output therefore has no PreInvoiceId,
           // BaseUOMId, FewInUOM, Vazn, Maliat or Avarez.
           theCommand.CommandText = "Insert Into PreInvoiceItemGroup  (AnbarId,ProductId,UOMId,Few,Price,DiscountPercent,DiscountValue,SubTotalPrice,TotalPrice,Description) "
           + "Values  (@AnbarId,@ProductId,@UOMId,@Few,@Price,@DiscountPercent,@DiscountValue,@SubTotalPrice,@TotalPrice,@Description)";

           for (int i = 0; i < myList.Count; i++)
           {
               // Parameters are cleared for each row so that each INSERT carries only this item's
               // values. Description must be non-null for the same AddWithValue reason as in
               // Insert.
               theCommand.Parameters.Clear();
               theCommand.Parameters.AddWithValue("@AnbarId", myList[i].AnbarId);
               theCommand.Parameters.AddWithValue("@ProductId", myList[i].ProductId);
               theCommand.Parameters.AddWithValue("@UOMId", myList[i].UOMId);
               theCommand.Parameters.AddWithValue("@Few", myList[i].Few);
               theCommand.Parameters.AddWithValue("@Price", myList[i].Price);
               theCommand.Parameters.AddWithValue("@DiscountPercent", myList[i].DiscountPercent);
               theCommand.Parameters.AddWithValue("@DiscountValue", myList[i].DiscountValue);
               theCommand.Parameters.AddWithValue("@SubTotalPrice", myList[i].SubTotalPrice);
               theCommand.Parameters.AddWithValue("@TotalPrice", myList[i].TotalPrice);
               theCommand.Parameters.AddWithValue("@Description", myList[i].Description);


               theCommand.ExecuteNonQuery();

           }
           
           IList<PreInvoiceItemDATA> MyListData = new List<PreInvoiceItemDATA>();


           theCommand.CommandType = CommandType.Text;
           // Example group with items (Few 2, Price 10, DiscountPercent 1) and (Few 3, Price 20,
           // DiscountPercent 2). few = 5 and SUM(Few*Price) = 80. price = 80/5 = 16, a
           // quantity-weighted average. DiscountPercent = 3, summed rather than averaged.
           // DiscountValue = 16*3 = 48, because / and * are evaluated left to right. SubtotalPrice
           // = 80 and TotalPrice = 80-48 = 32. A group whose Few sums to zero makes SQL Server
           // raise a divide-by-zero error.
           theCommand.CommandText = "SELECT     AnbarId,ProductId, UOMId, SUM(Few) AS few, "
           + " SUM(Few * Price) / SUM(Few) AS price, SUM(DiscountPercent) AS DiscountPercent, "
           + " SUM(Few * Price) / SUM(Few)* SUM(DiscountPercent) AS DiscountValue, " 
           + " SUM(Few * Price) AS SubtotalPrice, SUM(Few * Price) - SUM(Few * Price) / SUM(Few)  " 
           + "  * SUM(DiscountPercent) AS TotalPrice, Description " 
           + " FROM         dbo.PreInvoiceItemGroup " 
           + " GROUP BY AnbarId,ProductId, UOMId, Description";

           theCommand.Parameters.Clear();
           // The reader is created outside the try, so an error while starting the query reaches
           // the caller, while errors during Read are caught below. Both paths close the reader
           // because the caller's connection cannot run another command while it is open.
           SqlDataReader dr = theCommand.ExecuteReader();
           try
           {
               while (dr.Read())
               {
                   PreInvoiceItemDATA newData = new PreInvoiceItemDATA();

                   int AnbarId = dr.GetOrdinal("AnbarId");
                   int ProductId = dr.GetOrdinal("ProductId");
                   int UOMId = dr.GetOrdinal("UOMId");
                   // The aliases are few and price in lower case. GetOrdinal tries an exact match
                   // first and then a case-insensitive one, so "Few" and "Price" still resolve.
                   int Few = dr.GetOrdinal("Few");
                   int Price = dr.GetOrdinal("Price");
                   int DiscountPercent = dr.GetOrdinal("DiscountPercent");
                   int DiscountValue = dr.GetOrdinal("DiscountValue");
                   int SubtotalPrice = dr.GetOrdinal("SubtotalPrice");
                   int TotalPrice = dr.GetOrdinal("TotalPrice");
                   int Description = dr.GetOrdinal("Description");


                   if (!dr.IsDBNull(AnbarId))
                       newData.AnbarId = Convert.ToInt32(dr[AnbarId]);
                   if (!dr.IsDBNull(ProductId))
                       newData.ProductId = Convert.ToInt32(dr[ProductId]);
                   if (!dr.IsDBNull(UOMId))
                       newData.UOMId = Convert.ToInt32(dr[UOMId]);
                   if (!dr.IsDBNull(Few))
                       newData.Few = Convert.ToDecimal(dr[Few]);
                   if (!dr.IsDBNull(Price))
                       newData.Price = Convert.ToDecimal(dr[Price]);
                   if (!dr.IsDBNull(DiscountPercent))
                       newData.DiscountPercent = Convert.ToDecimal(dr[DiscountPercent]);
                   if (!dr.IsDBNull(DiscountValue))
                       newData.DiscountValue = Convert.ToDecimal(dr[DiscountValue]);
                   if (!dr.IsDBNull(SubtotalPrice))
                       newData.SubTotalPrice = Convert.ToDecimal(dr[SubtotalPrice]);
                   if (!dr.IsDBNull(TotalPrice))
                       newData.TotalPrice = Convert.ToDecimal(dr[TotalPrice]);
                   // GROUP BY treats NULL Descriptions as equal, so all items with no Description
                   // fall into one group per Anbar, product and unit.
                   if (!dr.IsDBNull(Description))
                       newData.Description = dr[Description].ToString();

                   MyListData.Add(newData);
               }
               dr.Close();
           }
           catch (System.Exception ex)            
           {
               // The exception is discarded without a message. A failure mid-read returns the
               // groups read so far, with no sign of the error.
               dr.Close();
           }
           // The returned items are new objects that carry only the ten aggregated fields; every
           // other property keeps its default value.
           return MyListData;


       }

       

       /// <summary>
       /// Changes only the Description of one item, guarded by a concurrency check: the row is
       /// reloaded with GetById and its stamp is compared with the one in ItemData. NetWorkCode is
       /// -1 when the row could not be loaded (no such row or a read failure). It is 1 when any
       /// stamp byte differs, meaning the row changed since the caller read it. In both cases
       /// nothing is written. Otherwise NetWorkCode stays 0 and the update runs.
       /// </summary>
       public void UpdateDescrition(PreInvoiceItemDATA ItemData, string NewDescription, out int NetWorkCode)
       {
           NetWorkCode = 0;
           PreInvoiceItemDATA thePreinvoiceItemData = GetById(ItemData.PreInvoiceItemId);
           if (thePreinvoiceItemData == null)
           {
               NetWorkCode = -1;
               return;
           }
           // The loop length comes from the stored stamp. ItemData.MyTimeStamp must be non-null
           // and at least that long, as it is when both copies were read from the same column by
           // GetById.
           int length = thePreinvoiceItemData.MyTimeStamp.GetLength(0);
           for (int i = 0; i < length; i++)
           {
               // Each byte is compared through its decimal string form, so 18 against 19 gives
               // "18" != "19". The first differing position ends the method with code 1, before
               // any update.
               string myLocalTimeStamp = ItemData.MyTimeStamp.GetValue(i).ToString();
               string myNetTimeStamp = thePreinvoiceItemData.MyTimeStamp.GetValue(i).ToString();
               if (myLocalTimeStamp != myNetTimeStamp)
               {
                   NetWorkCode = 1;
                   return;
               }
           }

           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   // The UPDATE matches on the id alone. The stamp comparison above ran as a
                   // separate query.
                   theCommand.CommandText = "update PreInvoiceItem set Description=@Description where  PreInvoiceItemId=@PreInvoiceItemId";
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@Description", NewDescription);
                   theCommand.Parameters.AddWithValue("@PreInvoiceItemId", ItemData.PreInvoiceItemId);

                   try
                   {
                       theConnection.Open();

                       theCommand.ExecuteNonQuery();
                   }
                   catch (Exception ex)
                   {
                       MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                   }
               }
           }

       }
       /// <summary>
       /// Follows the same flow and NetWorkCode values as UpdateDescrition but writes
       /// MaxReturnDate. The date is written whatever pre-invoice type the item was inserted with.
       /// </summary>
       public void UpdateMaxReturnDate(PreInvoiceItemDATA ItemData, DateTime NewMaxReturnDate, out int NetWorkCode)
       {
           NetWorkCode = 0;
           PreInvoiceItemDATA thePreinvoiceItemData = GetById(ItemData.PreInvoiceItemId);
           if (thePreinvoiceItemData == null)
           {
               NetWorkCode = -1;
               return;
           }
           int length = thePreinvoiceItemData.MyTimeStamp.GetLength(0);
           for (int i = 0; i < length; i++)
           {
               string myLocalTimeStamp = ItemData.MyTimeStamp.GetValue(i).ToString();
               string myNetTimeStamp = thePreinvoiceItemData.MyTimeStamp.GetValue(i).ToString();
               if (myLocalTimeStamp != myNetTimeStamp)
               {
                   NetWorkCode = 1;
                   return;
               }
           }

           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   // NewMaxReturnDate is sent as given, including its time of day.
                   theCommand.CommandText = "update PreInvoiceItem set MaxReturnDate=@MaxReturnDate where  PreInvoiceItemId=@PreInvoiceItemId";
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@MaxReturnDate", NewMaxReturnDate);
                   theCommand.Parameters.AddWithValue("@PreInvoiceItemId", ItemData.PreInvoiceItemId);

                   try
                   {
                       theConnection.Open();

                       theCommand.ExecuteNonQuery();
                   }
                   catch (Exception ex)
                   {
                       MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                   }
               }
           }

       }

       /// <summary>
       /// Deletes one item and, in the same transaction, the parent pre-invoice if this was its
       /// last item. It then adjusts the Product_Anbar stock by Few: MyInput 'A' calls
       /// UpdateExistPlus and any other value calls UpdateExistMinus. Any error rolls back all of
       /// it and shows a message. Nothing is returned to the caller.
       /// </summary>
       public void Delete(int PreInvoiceId, long PreInvoiceItemId, int AnbarId, int ProductId, decimal Few, char MyInput)
       {
           PreInvoiceDA thePreInvoiceDA = new PreInvoiceDA();
           Product_AnbarDA theProduct_AnbarDA= new Product_AnbarDA();
           ProductDA theProductDA = new ProductDA();

           // The product is loaded before the connection opens, outside the transaction. Its Model
           // decides below whether stock is touched.
           ProductData theProductData = theProductDA.GetById(ProductId);

           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   // Both ids must match. An item id that belongs to a different pre-invoice
                   // deletes nothing, and the remaining steps still run.
                   theCommand.CommandText = "Delete From PreInvoiceItem  where PreInvoiceId=@PreInvoiceId AND PreInvoiceItemId=@PreInvoiceItemId ";
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                   theCommand.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceItemId);

                   try
                   {
                       theConnection.Open();

                       // The item delete, the optional parent delete and the stock change share
                       // this transaction. Either all of them take effect at Commit, or none do
                       // after Rollback.
                       using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                       {
                           theCommand.Transaction = theTransaction;

                           try
                           {
                               theCommand.ExecuteNonQuery();


                               // A second command runs the check and the parent delete. It carries
                               // the same transaction, because on a connection with an open
                               // transaction a command without it fails.
                               using (SqlCommand theTempCommand = new SqlCommand())
                               {
                                   theTempCommand.Transaction = theTransaction;
                                   theTempCommand.Connection = theConnection;
                                   theTempCommand.CommandType = CommandType.Text;
                                   theTempCommand.CommandText = "Select * From PreInvoiceItem  where PreInvoiceId=@PreInvoiceId ";
                                   theTempCommand.Parameters.Clear();
                                   theTempCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                                   using (SqlDataReader dr = theTempCommand.ExecuteReader())
                                   {
                                       // HasRows tells whether the query returned any row at all,
                                       // whatever Read did. It is false exactly when the deleted
                                       // item was the last one in this pre-invoice.
                                       dr.Read();
                                       if (!dr.HasRows)
                                       {
                                           // The reader is closed before the connection is used
                                           // again, because a connection allows only one open
                                           // reader unless MARS is enabled.
                                           dr.Close();
                                           // The parent delete runs on theTempCommand, so it is
                                           // inside the transaction and is undone if a later step
                                           // fails.
                                           thePreInvoiceDA.Delete(PreInvoiceId, theTempCommand);
                                       }
                                   }
                               }


                               // Products whose Model equals this marker string skip the stock
                               // update entirely. For all other products, theCommand, already on
                               // the transaction, is passed to Product_AnbarDA.
                               if (theProductData.Model != "#*Not_Article*#")
                               {
                                   if (MyInput == 'A' )
                                   {
                                       theProduct_AnbarDA.UpdateExistPlus(AnbarId, ProductId, Few, theCommand);
                                   }
                                   else
                                   {
                                       theProduct_AnbarDA.UpdateExistMinus(AnbarId, ProductId, Few, theCommand);
                                   }
                               }
                               // Commit is reached only when every earlier step succeeded.
                               theTransaction.Commit();

                           }
                           catch (Exception ex)
                           {
                               // Rollback undoes the item delete and any parent delete. The
                               // message box then shows the original exception text.
                               theTransaction.Rollback();

                               MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                               
                           }
                       }

                   }
                   catch (Exception ex)
                   {
                       // This outer catch handles failures to open the connection or begin the
                       // transaction, which happen before any data is changed.
                       MessageBox.Show(ex.Message);

                   }
               }
           }
       }

       /// <summary>
       /// Removes all items of one pre-invoice on the caller's command and transaction. Nothing is
       /// caught here, and zero matching rows is not an error.
       /// </summary>
       public void Delete(int PreInvoiceId, SqlCommand theCommand)
       {
          

               theCommand.CommandType = CommandType.Text;
               theCommand.CommandText = "Delete PreInvoiceItem  where PreInvoiceId=@PreInvoiceId ";
               theCommand.Parameters.Clear();
               theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);

               theCommand.ExecuteNonQuery();
          
       }


       /// <summary>
       /// Despite its name, this lowers Few by NewFew rather than setting it, so Few 10 with NewFew
       /// 3 becomes 7. Both ids must match. FillPreInvoiceList later hides items whose Few is zero
       /// or below.
       /// </summary>
       public void UpdateFew(int PreInvoiceId, long PreInvoiceItemId, decimal NewFew, SqlCommand theCommand)
       {

           theCommand.CommandType = CommandType.Text;
           theCommand.CommandText = "update PreInvoiceItem set Few=Few-@Few where PreInvoiceId=@PreInvoiceId AND PreInvoiceItemId=@PreInvoiceItemId";
           theCommand.Parameters.Clear();
           theCommand.Parameters.AddWithValue("@Few", NewFew);
           theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
           theCommand.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceItemId);

           theCommand.ExecuteNonQuery();

       }

       /// <summary>
       /// Does the same decrease as UpdateFew but matches on the item id alone; for example, Few 4
       /// minus 1.5 gives 2.5. It runs on the caller's command and transaction.
       /// </summary>
       public void UpdateFewMinus(long PreInvoiceItemId, decimal NewFew, SqlCommand theCommand)
       {

           theCommand.CommandType = CommandType.Text;
           theCommand.CommandText = "update PreInvoiceItem set Few=Few-@Few where  PreInvoiceItemId=@PreInvoiceItemId";
           theCommand.Parameters.Clear();
           theCommand.Parameters.AddWithValue("@Few", NewFew);
           theCommand.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceItemId);

           theCommand.ExecuteNonQuery();

       }

       /// <summary>
       /// Mirrors UpdateFewMinus by adding NewFew, so a Minus followed by a Plus with the same
       /// amount restores the original Few.
       /// </summary>
       public void UpdateFewPlus(long PreInvoiceItemId, decimal NewFew, SqlCommand theCommand)
       {

           theCommand.CommandType = CommandType.Text;
           theCommand.CommandText = "update PreInvoiceItem set Few=Few+@Few where  PreInvoiceItemId=@PreInvoiceItemId";
           theCommand.Parameters.Clear();
           theCommand.Parameters.AddWithValue("@Few", NewFew);
           theCommand.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceItemId);

           theCommand.ExecuteNonQuery();

       }




       /// <summary>
       /// For every item of the product, in any pre-invoice, sets both BaseUOMId and UOMId to the
       /// new base unit. Afterwards the selected unit equals the base unit on all of those items.
       /// FewInUOM, Few and the prices are not recalculated here.
       /// </summary>
       public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {
          
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update dbo.PreInvoiceItem" +
                                     "  set BaseUOMId=@BaseUOMId, UOMId=@BaseUOMId " +
                                     " where ProductId=@ProductId ";

            theCommand.Parameters.Clear();
            // One parameter feeds both BaseUOMId and UOMId in the SET clause.
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            theCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// Despite the name, this counts rows rather than summing Few. The result is the number of
        /// items of the product that use the unit either as their UOMId or as their BaseUOMId. It
        /// returns 0 when nothing matches, and also after an error, which shows a message box.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {

            int myresult = 0;

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // AND binds tighter than OR, so the condition reads (UOMId = u AND ProductId =
                    // p) OR (BaseUOMId = u AND ProductId = p). An item that matches both halves is
                    // still counted once.
                    theCommand.CommandText = " SELECT     COUNT(*) AS FewUOMId " +
                                             " FROM     dbo.PreInvoiceItem " +
                                             "  WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) OR " +
                                             "  (BaseUOMId = @BaseUOMId) AND (ProductId = @ProductId) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", myProductId);
                    theCommand.Parameters.AddWithValue("@UOMId", myUOMId);
                    // @UOMId and @BaseUOMId carry the same value, myUOMId.
                    theCommand.Parameters.AddWithValue("@BaseUOMId", myUOMId);

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                string TheField = dr["FewUOMId"].ToString();
                                // COUNT(*) always returns one non-NULL row, so this check never
                                // blocks the conversion.
                                if (TheField != "")
                                {
                                    myresult = Convert.ToInt32(dr["FewUOMId"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return myresult;


        }

        /// <summary>
        /// Builds display rows for pre-invoice items with the Anbar, group, product and unit names,
        /// and with Maliat and Avarez added into TotalPrice. The inner joins drop any item that
        /// lacks a matching Product_Anbar row, product, unit or group. Criteria is appended after
        /// the last join, so it must start with a space; it may add WHERE and ORDER BY.
        /// </summary>
        public IList<SpeedInvoiceItemDTO> FindDTODown(string Criteria)
        {
            IList<SpeedInvoiceItemDTO> theList = new List<SpeedInvoiceItemDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // TotalPrice here is Maliat + Avarez + the stored TotalPrice, e.g. 90 + 30 +
                    // 1000 = 1120. ISNULL turns the two added columns into 0 when empty, but a
                    // NULL stored TotalPrice makes the whole sum NULL. UOM2Value and UOMName2 are
                    // 0 and empty in every row. TOP (100) PERCENT returns all rows.
                    theCommand.CommandText = " SELECT       TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode, "
                                            + " dbo.Product.ProductName, dbo.PreInvoiceItem.Few, dbo.UOM.UOMName, dbo.PreInvoiceItem.Price, "
                                            + " ISNULL(dbo.PreInvoiceItem.SubTotalPrice,0) AS SubTotalPrice, ISNULL(dbo.PreInvoiceItem.DiscountPercent,0) AS DiscountPercent, ISNULL(dbo.PreInvoiceItem.DiscountValue,0) AS DiscountValue, "
                                            + " ISNULL(dbo.PreInvoiceItem.Maliat,0) AS Maliat, ISNULL(dbo.PreInvoiceItem.Avarez,0) AS Avarez , "
                                            + " (ISNULL(dbo.PreInvoiceItem.Maliat,0) + ISNULL(dbo.PreInvoiceItem.Avarez,0) + dbo.PreInvoiceItem.TotalPrice) AS TotalPrice , "
                                            + " 0 AS UOM2Value, '' AS UOMName2 , "
                                            + " ISNULL(dbo.PreInvoiceItem.Description,'') AS Description "
                                            + " FROM         dbo.PreInvoiceItem INNER JOIN "
                                            + " dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
                                            + " dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                                            + " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                                            + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                                            + " dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN "
                                            + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                                            + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";



                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();


                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SpeedInvoiceItemDTO newData = new SpeedInvoiceItemDTO();

                                newData.AnbarName = dr["AnbarName"].ToString();
                                newData.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                newData.ProductSubGroupName = dr["ProductSubGroupName"].ToString();

                                newData.ProductCode = dr["ProductCode"].ToString();
                                newData.ProductName = dr["ProductName"].ToString();
                                // Few is kept as its string form, formatted with the current
                                // culture.
                                newData.Few = dr["Few"].ToString();
                                newData.UOMName = dr["UOMName"].ToString();

                                // Price and TotalPrice are not wrapped in ISNULL, so a NULL in
                                // either makes Convert.ToDecimal throw. The catch then shows a
                                // message and returns the rows read before that.
                                newData.Price = Convert.ToDecimal(dr["Price"]);
                                newData.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);
                                newData.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                newData.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                newData.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                newData.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                
                                newData.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                                newData.UOMName2 = dr["UOMName2"].ToString();
                                newData.UOM2Value = Convert.ToDecimal(dr["UOM2Value"]);

                                newData.Description = dr["Description"].ToString();
                                theList.Add(newData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theList;


        }
        /// <summary>
        /// Lists items with their pre-invoice number and date, product, base and selected unit
        /// names, quantities and MaxReturnDate. UOM is joined twice: dbo.UOM through BaseUOMId
        /// gives BaseUOMName, and the alias UOM_1 through UOMId gives UOMName. Criteria is appended
        /// after the Product join and may filter on any of these tables.
        /// </summary>
        public IList<PreInvoiceItemDTO> FindDTO(string Criteria)
        {
            IList<PreInvoiceItemDTO> theList = new List<PreInvoiceItemDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.PreInvoiceItem.PreInvoiceItemId, dbo.Product.ProductName, dbo.PreInvoice.PreInvoiceNumber, "
                    + " dbo.PreInvoice.PreInvoiceDate, dbo.Product.ProductCode, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.PreInvoiceItem.FirstFew, "
                    + " dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.MaxReturnDate "
                    + " FROM         dbo.PreInvoice INNER JOIN "
                    + " dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN "
                    + " dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN "
                    + " dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.UOMId = UOM_1.UOMId INNER JOIN "
                    + " dbo.Product ON dbo.PreInvoiceItem.ProductId = dbo.Product.ProductId";



                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();


                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                PreInvoiceItemDTO newData = new PreInvoiceItemDTO();
                                newData.PreInvoiceItemId = Convert.ToInt64(dr["PreInvoiceItemId"]);
                                newData.ProductName = Convert.ToString(dr["ProductName"]);
                                newData.PreInvoiceNumber = Convert.ToInt32(dr["PreInvoiceNumber"]);
                                newData.PreInvoiceDate = Convert.ToDateTime(dr["PreInvoiceDate"]);
                                newData.ProductCode = Convert.ToString(dr["ProductCode"]);
                                newData.BaseUOMName = Convert.ToString(dr["BaseUOMName"]);
                                newData.UOMName = Convert.ToString(dr["UOMName"]);
                                // FirstFew, Few and Price are converted without a NULL check, so a
                                // NULL in any of them ends the loop in the catch block.
                                newData.FirstFew = Convert.ToDecimal(dr["FirstFew"]);
                                newData.Few = Convert.ToDecimal(dr["Few"]);
                                newData.Price = Convert.ToDecimal(dr["Price"]);
                                // MaxReturnDate is the only guarded column, because Insert writes
                                // it only for pre-invoice type 'A'.
                                if (!dr.IsDBNull(dr.GetOrdinal("MaxReturnDate")))
                                    newData.MaxReturnDate = Convert.ToDateTime(dr["MaxReturnDate"]);

                                theList.Add(newData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theList;


        }


        /// <summary>
        /// Uses the same joins and Criteria rule as FindDTODown but reads fewer columns. TotalPrice
        /// is the stored value without Maliat or Avarez, and no discount columns are read.
        /// </summary>
        public IList<SpeedInvoiceItemDTO> FindDTOForDriverPreInvoice(string Criteria)
        {
            IList<SpeedInvoiceItemDTO> theList = new List<SpeedInvoiceItemDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode, "
                                            + " dbo.Product.ProductName, dbo.PreInvoiceItem.Few, dbo.UOM.UOMName, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.TotalPrice, "
                                            + " ISNULL(dbo.PreInvoiceItem.Description,'') AS Description "
                                            + " FROM         dbo.PreInvoiceItem INNER JOIN "
                                            + " dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
                                            + " dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                                            + " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                                            + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                                            + " dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN "
                                            + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                                            + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";



                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();


                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SpeedInvoiceItemDTO newData = new SpeedInvoiceItemDTO();

                                newData.AnbarName = dr["AnbarName"].ToString();
                                newData.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                newData.ProductSubGroupName = dr["ProductSubGroupName"].ToString();

                                newData.ProductCode = dr["ProductCode"].ToString();
                                newData.ProductName = dr["ProductName"].ToString();
                                newData.Few = dr["Few"].ToString();
                                newData.UOMName = dr["UOMName"].ToString();

                                newData.Price = Convert.ToDecimal(dr["Price"]);
                                
                                newData.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                                // UOMName2 and UOM2Value are set in code here, while FindDTODown
                                // takes them from its query.
                                newData.UOMName2 = "";
                                newData.UOM2Value = 0;

                                newData.Description = dr["Description"].ToString();
                                theList.Add(newData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theList;


        }

        /// <summary>
        /// Returns the PreInvoiceId of each item that Criteria matches over the joined product,
        /// Anbar, unit and group tables. There is no DISTINCT, so a pre-invoice appears once per
        /// matching item: three matching items of one pre-invoice give its id three times.
        /// FindPreInvoiceId, by contrast, returns each id once.
        /// </summary>
        public IList<int> GetPreInvoiceIdByPreInvoiceItems(string Criteria)
        {
            IList<int> theList = new List<int>();


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The second UOM join, alias UOM_1, follows BaseUOMId, so Criteria can filter
                    // on the base unit through UOM_1 and on the selected unit through dbo.UOM.
                    // Each inner join drops items that lack a matching row.
                    theCommand.CommandText = "SELECT      dbo.PreInvoiceItem.PreInvoiceId " +
                                                "FROM         dbo.PreInvoiceItem INNER JOIN " +
                                                 " dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                                  "  dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                                  " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                                  " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                                  " dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                                  " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                                                  "  dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                                  " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                                                  "  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                                  " dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.BaseUOMId = UOM_1.UOMId ";

                    theCommand.CommandText += Criteria;


                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                int PreInvoiceId = 0;

                                int PreInvoiceIdIndex = dr.GetOrdinal("PreInvoiceId");

                                // A NULL PreInvoiceId is added to the list as 0 rather than
                                // skipped.
                                if (!dr.IsDBNull(PreInvoiceIdIndex))
                                    PreInvoiceId = Convert.ToInt32(dr[PreInvoiceIdIndex]);

                                theList.Add(PreInvoiceId);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            return theList;
        }
        /// <summary>
        /// Returns the sum of Few * AvePurchasePrice over items joined to their pre-invoice and
        /// filtered by Criteria. For example, items (Few 3, AvePurchasePrice 100) and (Few 1,
        /// AvePurchasePrice 50) give 350. Returns 0 when nothing matches or when the query fails.
        /// </summary>
        public decimal SumPriceAmaniOut(string Criteria)
        {
            decimal myReturnResult = 0;


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // ISNULL turns the NULL that SUM gives over zero rows into 0. An item whose
                    // Few or AvePurchasePrice is NULL adds nothing, because its product is NULL
                    // and SUM skips NULLs. A GROUP BY inside Criteria would produce several rows,
                    // of which only the first is read.
                    theCommand.CommandText = "SELECT ISNULL(SUM(dbo.PreInvoiceItem.Few * dbo.PreInvoiceItem.AvePurchasePrice), 0) AS TotalAmaniOutPrice " +
                                             " FROM         dbo.PreInvoice INNER JOIN " +
                                             "  dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId";

                    theCommand.CommandText += Criteria;


                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // Without a GROUP BY the aggregate always yields exactly one row, so
                            // the result of Read is not checked.
                            dr.Read();

                            int TotalAmaniOutPrice = dr.GetOrdinal("TotalAmaniOutPrice");

                            if (!dr.IsDBNull(TotalAmaniOutPrice))
                                myReturnResult = Convert.ToDecimal(dr[TotalAmaniOutPrice]);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            return myReturnResult;
        }

        /// <summary>
        /// Works the same as SumPriceAmaniOut but multiplies Few by Price instead of
        /// AvePurchasePrice. For example, items (Few 2, Price 40) and (Few 5, Price 10) give 130.
        /// </summary>
        public decimal SumPriceAmaniIn(string Criteria)
        {
            decimal myReturnResult = 0;


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT ISNULL(SUM(dbo.PreInvoiceItem.Few * dbo.PreInvoiceItem.Price), 0) AS TotalAmaniInPrice " +
                                             " FROM         dbo.PreInvoice INNER JOIN " +
                                             " dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId";

                    theCommand.CommandText += Criteria;


                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();

                            int TotalAmaniInPrice = dr.GetOrdinal("TotalAmaniInPrice");

                            if (!dr.IsDBNull(TotalAmaniInPrice))
                                myReturnResult = Convert.ToDecimal(dr[TotalAmaniInPrice]);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            return myReturnResult;
        }

        /// <summary>
        /// Deletes all items of a pre-invoice on the caller's command, like Delete(int,
        /// SqlCommand). It leaves CommandType as the caller set it, so the command must already be
        /// in Text mode.
        /// </summary>
        public void DeletePishFactor(int PreInvoiceId, SqlCommand theCommand)
        {
           
            
            theCommand.CommandText = "Delete From PreInvoiceItem  where PreInvoiceId=@PreInvoiceId ";
            // The caller's command may still hold parameters from an earlier statement, so they
            // are cleared before @PreInvoiceId is added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);

            theCommand.ExecuteNonQuery();
            
        }
        
    }
}
