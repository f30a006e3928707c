/*
 * Reads and writes the line-item rows of Invoice_TolidItem, each tied to one Invoice_TolidId.
 * Delete, Insert and UpdateBaseUOMId run on a SqlCommand the caller passes in, so they join
 * whatever connection and transaction the caller has set, and they leave that command's text, type
 * and parameters changed. The read methods each open their own short-lived connection.
 * FillInvoiceTolidList builds item objects from a stored procedure, then attaches product, unit
 * and Anbar objects through other DA classes with one lookup per item. Reader errors are shown in
 * a message box; the two counting methods also rethrow them.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelor.DA
{
    public class Invoice_TolidItemDA
    {
        /// <summary>
        /// Connection string copied once in the constructor from SplashForm.ConStr. A later change
        /// to that static does not reach instances that already exist.
        /// </summary>
        string _ConSTR;
        public Invoice_TolidItemDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Removes every item row of the given Invoice_TolidId, not a single item, and returns
        /// nothing; zero matching rows is not an error. The caller must give an open connection on
        /// the command, and commits or rolls back itself.
        /// </summary>
        public void Delete(int Invoice_TolidId, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete from Invoice_TolidItem where Invoice_TolidId=@Invoice_TolidId";

            // The caller reuses the command across calls, so parameters left from an earlier
            // statement must be dropped before this one's are added.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);

            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns the items of one Invoice_TolidId, or an empty list when there are none. If the
        /// reader fails partway, a message is shown and the items read so far are still enriched
        /// and returned.
        /// </summary>
        public IList<Invoice_TolidItemDATA> FillInvoiceTolidList(int invoice_TolidID)
        {
            AnbarDA theAnbarDA = new AnbarDA();
            ProductDA theProductDA = new ProductDA();
            UOMDA theUOMDA = new UOMDA();
            // theProDA and theProductDA are separate ProductDA instances. theProDA is used while
            // rows are read, theProductDA in the enrichment loop after the reader is closed.
            ProductDA theProDA = new ProductDA();
            Pro_UOMDA theProUOMDA = new Pro_UOMDA();

            IList<Invoice_TolidItemDATA> theInvoiceTolidList = new List<Invoice_TolidItemDATA>();

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    myCommand.CommandText = "usp_Inv_InvoiceTolidItem_GetByInvoiceTolidId";

                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@Invoice_TolidID", invoice_TolidID);

                    try
                    {
                        myCon.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {

                            while (myDataReader.Read())
                            {

                                Invoice_TolidItemDATA theInvoice_TolidItemData = new Invoice_TolidItemDATA();

                                // Ordinals are looked up again for every row. They come out the
                                // same each time because the result shape does not change.
                                int Invoice_TolidItemIdOrdinal = myDataReader.GetOrdinal("Invoice_TolidItemId");
                                int Invoice_TolidIdOrdinal = myDataReader.GetOrdinal("Invoice_TolidId");
                                int AnbarIdOrdinal = myDataReader.GetOrdinal("AnbarId");
                                int ProductIdOrdinal = myDataReader.GetOrdinal("ProductId");
                                int ProductCodeOrdinal = myDataReader.GetOrdinal("ProductCode");
                                int BaseUOMIdOrdinal = myDataReader.GetOrdinal("BaseUOMId");
                                int UOMIdOrdinal = myDataReader.GetOrdinal("UOMId");
                                int FewInUOMOrdinal = myDataReader.GetOrdinal("FewInUOM");
                                int FewOrdinal = myDataReader.GetOrdinal("Few");
                                int AvePurchasePriceOrdinal = myDataReader.GetOrdinal("AvePurchasePrice");
                                int DescriptionOrdinal = myDataReader.GetOrdinal("Description");

                                if (!myDataReader.IsDBNull(Invoice_TolidItemIdOrdinal))
                                {
                                    theInvoice_TolidItemData.Invoice_TolidItemId = Convert.ToInt64(myDataReader[Invoice_TolidItemIdOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(Invoice_TolidIdOrdinal))
                                {
                                    theInvoice_TolidItemData.Invoice_TolidId = Convert.ToInt32(myDataReader[Invoice_TolidIdOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(AnbarIdOrdinal))
                                {
                                    theInvoice_TolidItemData.AnbarId = Convert.ToInt32(myDataReader[AnbarIdOrdinal]);
                                }
                                // ProductId must be read before UOMId, because the unit branch
                                // below looks up the conversion by ProductId. A null ProductId
                                // leaves the default value in place for that lookup.
                                if (!myDataReader.IsDBNull(ProductIdOrdinal))
                                {
                                    theInvoice_TolidItemData.ProductId = Convert.ToInt32(myDataReader[ProductIdOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(ProductCodeOrdinal))
                                {
                                    theInvoice_TolidItemData.ProductCode = Convert.ToString(myDataReader[ProductCodeOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(BaseUOMIdOrdinal))
                                {
                                    theInvoice_TolidItemData.BaseUOMId = Convert.ToInt32(myDataReader[BaseUOMIdOrdinal]);
                                }
                                // When the row has a unit, its conversion against the product is
                                // looked up. A result whose UOMId is 0 is treated as no conversion
                                // row, giving factor 1 and the row's own unit. Otherwise the
                                // stored factor is used, and the unit becomes the product's own
                                // UOMId. Example: a conversion row with factor 12 gives FewInUOM
                                // 12.
                                if (!myDataReader.IsDBNull(UOMIdOrdinal))
                                {
                                    theInvoice_TolidItemData.UOMId = Convert.ToInt32(myDataReader[UOMIdOrdinal]);

                                    Pro_UOMDATA thePro_UOMData = theProUOMDA.GetByProductId_UOMId(theInvoice_TolidItemData.ProductId, theInvoice_TolidItemData.UOMId);

                                    // TheUOM set here is assigned again in the enrichment loop
                                    // below, so the value kept is the one looked up from UOMId.
                                    if (thePro_UOMData.UOMId == 0)
                                    {
                                        theInvoice_TolidItemData.FewInUOM = 1;
                                        theInvoice_TolidItemData.TheUOM = theUOMDA.GetById(theInvoice_TolidItemData.UOMId);
                                    }
                                    else
                                    {
                                        theInvoice_TolidItemData.FewInUOM = thePro_UOMData.ConvertionFactor;

                                        ProductData thePro = theProDA.GetById(theInvoice_TolidItemData.ProductId);

                                        theInvoice_TolidItemData.TheUOM = theUOMDA.GetById(thePro.UOMId);

                                    }

                                }
                                // A non-null stored FewInUOM replaces the factor derived above.
                                // The derived value survives only when this column is null.
                                if (!myDataReader.IsDBNull(FewInUOMOrdinal))
                                {

                                    theInvoice_TolidItemData.FewInUOM = Convert.ToDecimal(myDataReader[FewInUOMOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(FewOrdinal))
                                {
                                    theInvoice_TolidItemData.Few = Convert.ToDecimal(myDataReader[FewOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(AvePurchasePriceOrdinal))
                                {
                                    theInvoice_TolidItemData.AvePurchasePrice = Convert.ToDecimal(myDataReader[AvePurchasePriceOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(DescriptionOrdinal))
                                {
                                    theInvoice_TolidItemData.Description = Convert.ToString(myDataReader[DescriptionOrdinal]);
                                }
                                // The item is added as soon as it is built, which is why a later
                                // failure still leaves the earlier items in the list.
                                theInvoiceTolidList.Add(theInvoice_TolidItemData);
                            }
                        }
                    }
                    catch (Exception ee) { MessageBox.Show(ee.Message); }
                }

            // Runs after the reader's connection is closed and makes four lookups per item, so ten
            // items make forty calls. Ids left at their default because of null columns are passed
            // through unchanged.
            for (int i = 0; i < theInvoiceTolidList.Count; i++)
            {
                theInvoiceTolidList[i].TheProduct = theProductDA.GetById(theInvoiceTolidList[i].ProductId);
                theInvoiceTolidList[i].TheBaseUOM = theUOMDA.GetById(theInvoiceTolidList[i].BaseUOMId);
                theInvoiceTolidList[i].TheUOM = theUOMDA.GetById(theInvoiceTolidList[i].UOMId);
                theInvoiceTolidList[i].TheAnbar = theAnbarDA.GetById(theInvoiceTolidList[i].AnbarId);
            }

            return theInvoiceTolidList;

        }

        /// <summary>
        /// Calls the InsertToInvoice_TolidItem stored procedure on the caller's command and
        /// switches it to StoredProcedure. Delete and UpdateBaseUOMId set the command type back
        /// themselves. Invoice_TolidItemId is not sent; only the columns listed below are.
        /// </summary>
        public void Insert(Invoice_TolidItemDATA ItemData, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToInvoice_TolidItem";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Invoice_TolidId", ItemData.Invoice_TolidId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.Parameters.AddWithValue("@AvePurchasePrice", ItemData.AvePurchasePrice);
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);

            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns one Invoice_TolidId for each item row that passes the inner joins and the
        /// Criteria, so an invoice with three matching items appears three times. A null id is
        /// added as 0.
        /// </summary>
        public IList<int> GetInvoiceTolidIdByInvoiceTolidItems(string Criteria)
        {
            IList<int> theInvoice_TolidIDList = new List<int>();

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myCon;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    // The inner joins keep only items whose Anbar and product pair exists in
                    // Product_Anbar, whose product has a subgroup and main group, and whose unit
                    // and base unit both exist. They also let Criteria filter on columns of those
                    // tables.
                    myCommand.CommandText =
                        "SELECT      dbo.Invoice_TolidItem.Invoice_TolidId  " +
"FROM         dbo.Invoice_TolidItem INNER JOIN " +
"  dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
"  dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
"  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
"  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
"  dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
"  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
"  dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
"  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
"  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
"  dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.BaseUOMId = UOM_1.UOMId ";

                    // Criteria is appended as raw SQL text right after the trailing space, so it
                    // can start directly with WHERE; an empty string returns every joined row. No
                    // parameters are added, so any values must already be written into Criteria.
                    myCommand.CommandText += Criteria;

                    myCommand.Parameters.Clear();
                    try
                    {
                        myCon.Open();

                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {

                            while (myDataReader.Read())
                            {
                                Int32 Invoice_TolidID = 0;

                                int Ordinal = myDataReader.GetOrdinal("Invoice_TolidId");

                                if (!myDataReader.IsDBNull(Ordinal))
                                {
                                    Invoice_TolidID = Convert.ToInt32(myDataReader[Ordinal]);
                                }

                                theInvoice_TolidIDList.Add(Invoice_TolidID);

                            }
                        }
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                }


            return theInvoice_TolidIDList;
        }

        /// <summary>
        /// Returns COUNT(*) of item rows for the given Anbar and product, which is the number of
        /// rows, not a total of Few. Zero means the product is not used there. Errors are shown and
        /// then rethrown to the caller.
        /// </summary>
        public int SumExistProductInTolidItemTable(int _AnbarId, int _ProductId)
        {
            int Few = 0;

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    myCommand.CommandText =
                        " SELECT     COUNT(*) AS Few " +
                        "  FROM         dbo.Invoice_TolidItem " +
                        "  WHERE      (AnbarId = @AnbarId) AND (ProductId = @ProductId)";
                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    myCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);

                    try
                    {
                        myCon.Open();

                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            if (myDataReader.Read())
                            {
                                // DBNull.ToString() gives an empty string, so this check skips
                                // conversion for a null value. COUNT(*) itself always yields one
                                // non-null row.
                                string sf = myDataReader["Few"].ToString();
                                if (sf != "")
                                    Few = Convert.ToInt32(myDataReader["Few"]);
                            }
                        }
                    }
                    catch (Exception ee) { MessageBox.Show(ee.Message); throw; }
                }

            return Few;
        }

        /// <summary>
        /// Counts the product's item rows where either UOMId or BaseUOMId equals the given unit.
        /// AND binds tighter than OR, so both branches keep the ProductId filter. Example: for
        /// product 7 with rows (unit 3, base 1) and (unit 1, base 1), unit 1 gives 2 and unit 3
        /// gives 1.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            int Few = 0;
            string CommandText;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    CommandText =
                         " SELECT     COUNT(*) AS FewUOMId" +
        " FROM     dbo.Invoice_TolidItem" +
        "  WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) OR" +
        "  (BaseUOMId = @BaseUOMId) AND (ProductId = @ProductId) ";

                    myCommand.CommandText = CommandText;
                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@ProductId", myProductId);
                    myCommand.Parameters.AddWithValue("@UOMId", myUOMId);
                    // The same unit value fills both @UOMId and @BaseUOMId, so one id is matched
                    // against both columns.
                    myCommand.Parameters.AddWithValue("@BaseUOMId", myUOMId);

                    try
                    {
                        myCon.Open();

                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            if (myDataReader.Read())
                            {
                                string sf = myDataReader["FewUOMId"].ToString();
                                if (sf != "")
                                    Few = Convert.ToInt32(myDataReader["FewUOMId"]);
                            }
                        }
                    }
                    catch (Exception ee) { MessageBox.Show(ee.Message); throw; }
                }

            return Few;

        }

        /// <summary>
        /// Sets both BaseUOMId and UOMId to the new base unit on every item row of the product,
        /// across all invoices. FewInUOM is left unchanged, and the work runs inside the caller's
        /// command and transaction.
        /// </summary>
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "update dbo.Invoice_TolidItem  set BaseUOMId=@BaseUOMId, UOMId=@BaseUOMId" +
                                        "  where ProductId=@ProductId ";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            theCommand.ExecuteNonQuery();

        }





    }
}
