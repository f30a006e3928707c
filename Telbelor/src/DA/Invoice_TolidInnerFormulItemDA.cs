/*
 * Stores and loads the items of one Invoice_TolidInnerFormul, each row keyed by its parent
 * Invoice_TolidInnerFormulId. Insert and Delete run on a SqlCommand the caller hands in, so they
 * use the caller's open connection and any transaction set on it, never open or close anything,
 * and let exceptions reach the caller. Delete removes every item of a parent at once, so a
 * parent's item list is replaced by Delete followed by one Insert per item on the same command.
 * FillTolidFormulItemInFormulaList uses this instance's own command and connection, reads rows
 * through a stored procedure and attaches looked-up anbar, product and UOM objects to each item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    public class Invoice_TolidInnerFormulItemDA
    {
        /// <summary>
        /// Command and connection used only by FillTolidFormulItemInFormulaList, which opens and
        /// closes the connection within each call, so one instance cannot serve two overlapping
        /// calls.
        /// </summary>
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;
        public Invoice_TolidInnerFormulItemDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is read once here, so an instance keeps the value
            // SplashForm.ConStr had when it was created.
            m_sqlconn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
        /// <summary>
        /// theCommand must already carry an open connection, and the transaction if there is one;
        /// the insert runs at once.
        /// </summary>
        public void Insert(Invoice_TolidInnerFormulItemDATA Invoice_TolidInnerFormulItem_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into Invoice_TolidInnerFormulItem  (Invoice_TolidInnerFormulId,AnbarId,ProductId,ProductCode,BaseUOMId,UOMId,FewInUOM,Few,AvePurchasePrice,Description) values (@Invoice_TolidInnerFormulId,@AnbarId,@ProductId,@ProductCode,@BaseUOMId,@UOMId,@FewInUOM,@Few,@AvePurchasePrice,@Description)";
            // Clearing first matters because the same command is reused across Delete and Insert
            // calls, and parameters left from the previous call would otherwise stay on it.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("Invoice_TolidInnerFormulId", Invoice_TolidInnerFormulItem_Data.Invoice_TolidInnerFormulId);
            theCommand.Parameters.AddWithValue("AnbarId", Invoice_TolidInnerFormulItem_Data.AnbarId);
            theCommand.Parameters.AddWithValue("ProductId", Invoice_TolidInnerFormulItem_Data.ProductId);
            theCommand.Parameters.AddWithValue("ProductCode", Invoice_TolidInnerFormulItem_Data.ProductCode);
            theCommand.Parameters.AddWithValue("BaseUOMId", Invoice_TolidInnerFormulItem_Data.BaseUOMId);
            theCommand.Parameters.AddWithValue("UOMId", Invoice_TolidInnerFormulItem_Data.UOMId);
            theCommand.Parameters.AddWithValue("FewInUOM", Invoice_TolidInnerFormulItem_Data.FewInUOM);
            theCommand.Parameters.AddWithValue("Few", Invoice_TolidInnerFormulItem_Data.Few);
            theCommand.Parameters.AddWithValue("AvePurchasePrice", Invoice_TolidInnerFormulItem_Data.AvePurchasePrice);
            theCommand.Parameters.AddWithValue("Description", Invoice_TolidInnerFormulItem_Data.Description);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Removes all items of the parent id in one statement; finding no rows is not an error.
        /// </summary>
        public void Delete(int Invoice_TolidInnerFormulId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete from Invoice_TolidInnerFormulItem   where Invoice_TolidInnerFormulId=@Invoice_TolidInnerFormulId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("Invoice_TolidInnerFormulId", Invoice_TolidInnerFormulId);
            theCommand.ExecuteNonQuery();
        }


        public IList<Invoice_TolidInnerFormulItemDATA> FillTolidFormulItemInFormulaList(int Invoice_TolidInnerFormulId)
        {
            // Lookup objects are created once per call and reused for every row; TheProductDA2 is
            // a second ProductDA used only for the base-UOM lookup.
            AnbarDA TheAnbarDA = new AnbarDA();
            ProductDA TheProductDA = new ProductDA();
            UOMDA TheUOMDA = new UOMDA();
            ProductDA TheProductDA2 = new ProductDA();
            Pro_UOMDA TheProUOMDA = new Pro_UOMDA();
            IList<Invoice_TolidInnerFormulItemDATA> TheList = new List<Invoice_TolidInnerFormulItemDATA>();
            m_sqlcommand.CommandType = CommandType.StoredProcedure;
            m_sqlcommand.CommandText = "sp_Inv_Invoice_TolidInnerFormulItemList_GetByInvoice_TolidInnerFormulId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Invoice_TolidInnerFormulId", Invoice_TolidInnerFormulId);
            m_sqlconn.Open();
            SqlDataReader TheSQLDataReader = m_sqlcommand.ExecuteReader();
            while (TheSQLDataReader.Read())
            {
                Invoice_TolidInnerFormulItemDATA InvoiceItemData = new Invoice_TolidInnerFormulItemDATA();
                int _AnbarId = TheSQLDataReader.GetOrdinal("AnbarId");
                int _ProductId = TheSQLDataReader.GetOrdinal("ProductId");
                int _ProductCode = TheSQLDataReader.GetOrdinal("ProductCode");
                int _BaseUOMId = TheSQLDataReader.GetOrdinal("BaseUOMId");
                int _UOMId = TheSQLDataReader.GetOrdinal("UOMId");
                int _FewInUOM = TheSQLDataReader.GetOrdinal("FewInUOM");
                int _Few = TheSQLDataReader.GetOrdinal("Few");
                int _AvePurchasePrice = TheSQLDataReader.GetOrdinal("AvePurchasePrice");
                int _Description = TheSQLDataReader.GetOrdinal("Description");

                // The parent id comes from the argument, not from the result set.
                InvoiceItemData.Invoice_TolidInnerFormulId = Invoice_TolidInnerFormulId;
                if (!TheSQLDataReader.IsDBNull(_AnbarId)) InvoiceItemData.AnbarId = Convert.ToInt32(TheSQLDataReader[_AnbarId]);
                // This lookup runs even when AnbarId was null, using whatever value AnbarId holds
                // then; the product lookup below behaves the same way.
                InvoiceItemData.TheAnbar = TheAnbarDA.GetById(InvoiceItemData.AnbarId);
                if (!TheSQLDataReader.IsDBNull(_ProductId)) InvoiceItemData.ProductId = Convert.ToInt32(TheSQLDataReader[_ProductId]);
                InvoiceItemData.TheProduct = TheProductDA.GetById(InvoiceItemData.ProductId);
                if (!TheSQLDataReader.IsDBNull(_ProductCode)) InvoiceItemData.ProductCode = Convert.ToString(TheSQLDataReader[_ProductCode]);
                if (!TheSQLDataReader.IsDBNull(_BaseUOMId)) InvoiceItemData.BaseUOMId = Convert.ToInt32(TheSQLDataReader[_BaseUOMId]);
                if (!TheSQLDataReader.IsDBNull(_UOMId))
                {
                    InvoiceItemData.UOMId =  Convert.ToInt32(TheSQLDataReader[_UOMId]);
                    // Needs the ProductId read above, so that assignment must come first.
                    Pro_UOMDATA ThePro_UOMData = TheProUOMDA.GetByProductId_UOMId(InvoiceItemData.ProductId, InvoiceItemData.UOMId);
                    // A result whose UOMId is 0 is taken as no conversion row for this product and
                    // UOM, so the item's UOM counts as one unit and is itself used as TheUOM.
                    if (ThePro_UOMData.UOMId == 0)
                    {
                        InvoiceItemData.FewInUOM = 1;
                        InvoiceItemData.TheUOM = TheUOMDA.GetById(InvoiceItemData.UOMId); //BaseUOM
                    }
                    else
                    {
                        // With a conversion row, FewInUOM is its factor and TheUOM is the
                        // product's base UOM; a product with base UOM 3 stored with UOM 7 whose
                        // factor is 12 gets FewInUOM 12 and the UOM with id 3.
                        InvoiceItemData.FewInUOM = ThePro_UOMData.ConvertionFactor;
                        ProductData TheProductData = TheProductDA2.GetById(InvoiceItemData.ProductId);
                        InvoiceItemData.TheUOM = TheUOMDA.GetById(TheProductData.UOMId); //BaseUOM
                    }
                }
                // A non-null stored FewInUOM overwrites the value chosen in the UOM branch, so
                // that value remains only when this column is null.
                if (!TheSQLDataReader.IsDBNull(_FewInUOM)) InvoiceItemData.FewInUOM = Convert.ToDecimal(TheSQLDataReader[_FewInUOM]);
                if (!TheSQLDataReader.IsDBNull(_AvePurchasePrice)) InvoiceItemData.AvePurchasePrice = Convert.ToDecimal(TheSQLDataReader[_AvePurchasePrice]);
                if (!TheSQLDataReader.IsDBNull(_Few)) InvoiceItemData.Few = Convert.ToDecimal(TheSQLDataReader[_Few]);
                if (!TheSQLDataReader.IsDBNull(_Description)) InvoiceItemData.Description = Convert.ToString(TheSQLDataReader[_Description]);
                TheList.Add(InvoiceItemData);
            }
            TheSQLDataReader.Close();
            m_sqlconn.Close();
            return TheList;
        }

    }

}
