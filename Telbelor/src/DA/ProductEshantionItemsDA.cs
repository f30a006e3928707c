/*
 * Maintains the item rows of a ProductEshantion record in the ProductEshantionItems table. The
 * reading methods open their own connections. FillProductEshantionItemsList returns DATA items
 * with their Anbar and Product objects attached, and FindDTO returns flat joined rows for display.
 * The writing methods instead run on a SqlCommand supplied by the caller, reusing its connection
 * and any transaction set on it. A header save can therefore replace its items through Update
 * (delete all, then Insert each) or remove them through Delete in the same unit of work; these
 * methods do not catch errors.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Collections.Generic;


namespace Telbelor.DA
{
    public class ProductEshantionItemsDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr at construction; only the two reading methods use it,
        /// since the writers work on the caller's command.
        /// </summary>
        private String _ConSTR;

        public ProductEshantionItemsDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr ;
        }

        /// <summary>
        /// Loads every item of one ProductEshantion, then attaches its Anbar and Product objects.
        /// The lookups run after the first connection has been closed, with one AnbarDA and one
        /// ProductDA GetById call per item, so 5 items cost 10 extra calls. On a read error the
        /// message is shown, and the items read before the failure are still returned and still get
        /// their lookups.
        /// </summary>
        public IList <ProductEshantionItemsDATA>FillProductEshantionItemsList(int ProductEshantionId)
        {
            IList<ProductEshantionItemsDATA> Items = new List<ProductEshantionItemsDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT " +
                                                "[ProductEshantionItemsId], " +
                                                "[AnbarId], " +
                                                "[ProductId], " +
                                                "[Few] " +
                                                "FROM " +
                                                "[ProductEshantionItems]" +
                                           " WHERE " +
                                                " [ProductEshantionId] = @ProductEshantionId ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@ProductEshantionId", ProductEshantionId); 
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            int OrdinalProductEshantionItemsId = myReader.GetOrdinal("ProductEshantionItemsId");
                            int OrdinalAnbarId = myReader.GetOrdinal("AnbarId");
                            int OrdinalProductId = myReader.GetOrdinal("ProductId");
                            int OrdinalFew = myReader.GetOrdinal("Few");
                            while (myReader.Read())
                            {
                                ProductEshantionItemsDATA Item = new ProductEshantionItemsDATA();
                                // ProductEshantionId is not selected; it is copied from the
                                // argument, which the WHERE clause guarantees is the same.
                                Item.ProductEshantionId = ProductEshantionId;
                                if (!myReader.IsDBNull(OrdinalProductEshantionItemsId))
                                {
                                    Item.ProductEshantionItemsId = Convert.ToInt32(myReader[OrdinalProductEshantionItemsId]);
                                }
                                if (!myReader.IsDBNull(OrdinalAnbarId))
                                {
                                    Item.AnbarId = Convert.ToInt32(myReader[OrdinalAnbarId]);
                                }
                                if (!myReader.IsDBNull(OrdinalProductId))
                                {
                                    Item.ProductId = Convert.ToInt32(myReader[OrdinalProductId]);
                                }
                                if (!myReader.IsDBNull(OrdinalFew))
                                {
                                    Item.Few = Convert.ToInt32(myReader[OrdinalFew]);
                                }
                                Items.Add(Item);
                            }
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            AnbarDA myAnbarDA = new AnbarDA();
            ProductDA myProductDA = new ProductDA();

            for (int i = 0; i < Items.Count; i++)
            { 
                Items[i].TheAnbar = myAnbarDA.GetById(Items[i].AnbarId );
                Items[i].TheProduct = myProductDA.GetById(Items[i].ProductId);
            }

            return Items;
        }

        /// <summary>
        /// Replaces all items of the header with ProductEshantion_Data.TheProductEshantionItems:
        /// the existing rows are deleted first and each list entry is then inserted, so an empty
        /// list leaves the header with no items. The caller must supply a command whose connection
        /// is open. Nothing here opens, commits or catches, so a failure part-way propagates, and
        /// undoing the delete depends on the caller's transaction.
        /// </summary>
        public void Update(ProductEshantionDATA ProductEshantion_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from ProductEshantionItems " +
                                    " where ProductEshantionId=@ProductEshantionId ";
            // The command is shared across statements, so its parameters are cleared first;
            // otherwise a previous @ProductEshantionId would be added a second time.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductEshantionId", ProductEshantion_Data.ProductEshantionId);
            // Because rows are deleted and then inserted, and Insert does not write
            // ProductEshantionItemsId, list entries become new rows rather than keeping their old
            // item ids.
            theCommand.ExecuteNonQuery();
            for (int i = 0; i < ProductEshantion_Data.TheProductEshantionItems.Count; i++)
            {
                // Each item is stamped with the header's id before insertion, so items built for a
                // new header need not carry it yet.
                ProductEshantion_Data.TheProductEshantionItems[i].ProductEshantionId = ProductEshantion_Data.ProductEshantionId;
                Insert(ProductEshantion_Data.TheProductEshantionItems[i], theCommand);
            }
        }
        /// <summary>
        /// Runs the same deletion that Update starts with, on the caller's command, without
        /// re-inserting anything.
        /// </summary>
        public void Delete(int ProductEshantionId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from ProductEshantionItems " +
                                    " where ProductEshantionId=@ProductEshantionId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductEshantionId", ProductEshantionId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Inserts one item row on the caller's command and does not read back the new
        /// ProductEshantionItemsId. Parameters are cleared first because Update calls this
        /// repeatedly on the same command.
        /// </summary>
        public void Insert(ProductEshantionItemsDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into ProductEshantionItems " +
                                      " (ProductEshantionId,AnbarId,ProductId,Few) " +
                                      "  values " +
                                      " (@ProductEshantionId,@AnbarId,@ProductId,@Few) " +
                                      "   ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductEshantionId", ItemData.ProductEshantionId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns display rows for items joined to their header, Anbar, Product and the product's
        /// UOM. Because every join is INNER, an item whose Anbar, Product or UOM row is missing is
        /// left out. The header table contributes no columns, but joining it lets Criteria filter
        /// on dbo.ProductEshantion columns. Criteria is appended after the last join and there is
        /// no ORDER BY, so it must begin with a clause such as WHERE and supply any sorting.
        /// </summary>
        public IList<ProductEshantionItemsDTO> FindDTO(String Criteria)
        {
            IList<ProductEshantionItemsDTO> LST = new List<ProductEshantionItemsDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     " +
                                        " dbo.ProductEshantionItems.AnbarId, " +
                                        " dbo.ProductEshantionItems.ProductId, " +
                                        " dbo.Anbar.AnbarName, " +
                                        " dbo.Product.ProductCode, " +
                                        " dbo.Product.ProductName, " +
                                        " dbo.ProductEshantionItems.Few,  " +
                                        " dbo.UOM.UOMName " +
                                " FROM         dbo.ProductEshantion INNER JOIN " +
                                        " dbo.ProductEshantionItems ON " +
                                        " dbo.ProductEshantion.ProductEshantionId = dbo.ProductEshantionItems.ProductEshantionId INNER JOIN " +
                                        " dbo.Anbar ON " +
                                        " dbo.ProductEshantionItems.AnbarId = dbo.Anbar.AnbarId  INNER JOIN " +
                                        " dbo.Product ON " +
                                        " dbo.ProductEshantionItems.ProductId = dbo.Product.ProductId  INNER JOIN " +
                                        " dbo.UOM ON " +
                                        " dbo.Product.UOMId = dbo.UOM.UOMId  ";


                    myCommand.CommandText += Criteria ;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Ordinals use the unqualified names the reader exposes, such as
                            // AnbarName rather than dbo.Anbar.AnbarName.
                            int OrdinalAnbarId = myReader.GetOrdinal("AnbarId");
                            int OrdinalProductId = myReader.GetOrdinal("ProductId");
                            int OrdinalAnbarName = myReader.GetOrdinal("AnbarName");
                            int OrdinalProductCode = myReader.GetOrdinal("ProductCode");
                            int OrdinalProductName = myReader.GetOrdinal("ProductName");
                            int OrdinalFew = myReader.GetOrdinal("Few");
                            int OrdinalUOMName = myReader.GetOrdinal("UOMName");

                            while (myReader.Read())
                            {
                                ProductEshantionItemsDTO pro = new ProductEshantionItemsDTO();

                                if (!myReader.IsDBNull(OrdinalAnbarId))
                                {
                                    pro.AnbarId = Convert.ToInt32(myReader[OrdinalAnbarId]);
                                }
                                if (!myReader.IsDBNull(OrdinalProductId))
                                {
                                    pro.ProductId = Convert.ToInt32(myReader[OrdinalProductId]);
                                }
                                if (!myReader.IsDBNull(OrdinalAnbarName))
                                {
                                    pro.AnbarName = Convert.ToString(myReader[OrdinalAnbarName]);
                                }
                                if (!myReader.IsDBNull(OrdinalProductCode))
                                {
                                    pro.ProductCode = Convert.ToString(myReader[OrdinalProductCode]);
                                }
                                if (!myReader.IsDBNull(OrdinalProductName))
                                {
                                    pro.ProductName = Convert.ToString(myReader[OrdinalProductName]);
                                }
                                if (!myReader.IsDBNull(OrdinalFew))
                                {
                                    pro.Few = Convert.ToInt32(myReader[OrdinalFew]);
                                }
                                if (!myReader.IsDBNull(OrdinalUOMName))
                                {
                                    pro.UOMName = Convert.ToString(myReader[OrdinalUOMName]);
                                }
                                LST.Add(pro);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and the rows read so far are returned instead of the
                        // exception being rethrown.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return LST;

        }
    }
}
