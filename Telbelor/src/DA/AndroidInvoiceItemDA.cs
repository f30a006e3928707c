/*
 * Reads and deletes Android sales invoice item rows in SQL Server, using a connection string
 * captured once from the splash form. FindDTO runs a joined query filtered by caller text and
 * returns flat display rows. FillInvoiceList loads full item records through a stored procedure,
 * then attaches anbar, product and unit objects through other data-access classes. Delete runs on
 * a command the caller has already bound to a connection. Read failures are shown in a message box
 * rather than thrown, so callers always receive a list, which may be empty or partial.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.Model;
using Telbelor.Model.DTO;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// گودال اجرای دستورات برای جدول قلم نمونه فاکتور فروش اندروید
    /// </summary>
    public class AndroidInvoiceItemDA
    {        
        /// <summary>
        /// Connection string used by every method that opens its own connection; Delete uses the
        /// caller's command instead.
        /// </summary>
        string _ConSTR;

        /// <summary>
        /// سازنده پیش فرض
        /// </summary>
        public AndroidInvoiceItemDA()
        {
            // Copied at construction, so SplashForm.ConStr must already be set; a later change to
            // it does not reach instances already created.
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// فرابخوانی لیست اقلام فاکتور فروش اندروید از دیتابیس
        /// </summary>
        /// <param name="Criteria"></param>
        /// <returns></returns>
        public IList<AndroidInvoiceItemDTO> FindDTO(string Criteria)
        {
            // Created before the query so the method returns an empty list, not null, when nothing
            // matches or the query fails.
            IList<AndroidInvoiceItemDTO> Result = new List<AndroidInvoiceItemDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Inner joins drop any item whose anbar and product pair has no Product_Anbar
                    // row, or whose unit, subgroup or main group is missing. TOP (100) PERCENT
                    // keeps every row. Description is turned into an empty string in SQL, so it is
                    // never null in the result.
                    theCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.AndroidInvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.AndroidInvoiceItem.Few, dbo.UOM.UOMName, dbo.AndroidInvoiceItem.Price, dbo.AndroidInvoiceItem.TotalPrice,  ISNULL(dbo.AndroidInvoiceItem.Description,'') AS Description  FROM         dbo.AndroidInvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.AndroidInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.AndroidInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.AndroidInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";

                    // Criteria is appended verbatim after the last join, which already ends with a
                    // space. It must carry its own WHERE or ORDER BY keyword, and an empty string
                    // returns all items.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        // Opening inside the try means a bad connection string or an unreachable
                        // server is reported by the catch below, not thrown to the caller.
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                AndroidInvoiceItemDTO theAndroidInvoiceItemDTO = new AndroidInvoiceItemDTO();
                                // Columns are located by name, so the SELECT list can change
                                // order. Ordinals are looked up again for each row and give the
                                // same values each time. A missing column name makes GetOrdinal
                                // throw, which ends reading.
                                int AnbarName = dr.GetOrdinal("AnbarName");
                                int ProductMainGroupName = dr.GetOrdinal("ProductMainGroupName");
                                int ProductSubGroupName = dr.GetOrdinal("ProductSubGroupName");
                                int ProductCode = dr.GetOrdinal("ProductCode");
                                int ProductName = dr.GetOrdinal("ProductName");
                                int Few = dr.GetOrdinal("Few");
                                int UOMName = dr.GetOrdinal("UOMName");
                                int Price = dr.GetOrdinal("Price");
                                int TotalPrice = dr.GetOrdinal("TotalPrice");
                                int Description = dr.GetOrdinal("Description");

                                // Each field is set only when its column is not null, so a null
                                // column leaves the DTO property at its default.
                                if (!dr.IsDBNull(AnbarName)) theAndroidInvoiceItemDTO.AnbarName = System.Convert.ToString(dr[AnbarName]);
                                if (!dr.IsDBNull(ProductMainGroupName)) theAndroidInvoiceItemDTO.ProductMainGroupName = System.Convert.ToString(dr[ProductMainGroupName]);
                                if (!dr.IsDBNull(ProductSubGroupName)) theAndroidInvoiceItemDTO.ProductSubGroupName = System.Convert.ToString(dr[ProductSubGroupName]);
                                if (!dr.IsDBNull(ProductCode)) theAndroidInvoiceItemDTO.ProductCode = System.Convert.ToString(dr[ProductCode]);
                                if (!dr.IsDBNull(ProductName)) theAndroidInvoiceItemDTO.ProductName = System.Convert.ToString(dr[ProductName]);
                                // Few is stored as text in the DTO, while Price and TotalPrice
                                // stay decimal.
                                if (!dr.IsDBNull(Few)) theAndroidInvoiceItemDTO.Few = System.Convert.ToString(dr[Few]);
                                if (!dr.IsDBNull(UOMName)) theAndroidInvoiceItemDTO.UOMName = System.Convert.ToString(dr[UOMName]);
                                if (!dr.IsDBNull(Price)) theAndroidInvoiceItemDTO.Price = System.Convert.ToDecimal(dr[Price]);
                                if (!dr.IsDBNull(TotalPrice)) theAndroidInvoiceItemDTO.TotalPrice = System.Convert.ToDecimal(dr[TotalPrice]);
                                if (!dr.IsDBNull(Description)) theAndroidInvoiceItemDTO.Description = System.Convert.ToString(dr[Description]);

                                Result.Add(theAndroidInvoiceItemDTO);
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        // Any failure is shown to the user and swallowed; rows added before the
                        // failure are still returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// پاک سازی لیست اقلام فاکتور فروش اندروید بر مبنای شماره فاکتور
        /// </summary>
        /// <param name="Invoice_Id"></param>
        /// <param name="theCommand"></param>
        public void Delete(int Invoice_Id, SqlCommand theCommand)
        {
            // The caller owns the connection and any transaction on theCommand. This method
            // replaces the command's type, text and parameters, so the caller must set them again
            // before reusing the command.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from AndroidInvoiceItem where InvoiceId=@InvoiceId";
            // Clearing first removes parameters left by the caller's previous statement, which
            // would otherwise be sent alongside @InvoiceId.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            // Removes every item of the invoice in one statement. Matching no rows is not an
            // error, and failures propagate to the caller because there is no catch here.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// پر کردن لیست اقلام فاکتور فروش اندروید بر مبنای شماره فاکتور فروش اندروید
        /// </summary>
        /// <param name="invoice_ID"></param>
        /// <returns></returns>
        public IList<AndroidInvoiceItemDATA> FillInvoiceList(int invoice_ID)
        {
            IList<AndroidInvoiceItemDATA> Result = new List<AndroidInvoiceItemDATA>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    // Item rows come from a stored procedure keyed on the invoice id; the column
                    // names read below must match its result set.
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "usp_Inv_AndroidInvoiceItem_GetByInvoiceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceID", invoice_ID);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                AndroidInvoiceItemDATA theAndroidInvoiceItemDATA = new AndroidInvoiceItemDATA();
                                int InvoiceItemId = dr.GetOrdinal("InvoiceItemId");
                                int InvoiceId = dr.GetOrdinal("InvoiceId");
                                int AnbarId = dr.GetOrdinal("AnbarId");
                                int ProductId = dr.GetOrdinal("ProductId");
                                int ProductCode = dr.GetOrdinal("ProductCode");
                                int BaseUOMId = dr.GetOrdinal("BaseUOMId");
                                int UOMId = dr.GetOrdinal("UOMId");
                                int FewInUOM = dr.GetOrdinal("FewInUOM");
                                int Few = dr.GetOrdinal("Few");
                                int Price = dr.GetOrdinal("Price");
                                int DiscountPercent = dr.GetOrdinal("DiscountPercent");
                                int DiscountValue = dr.GetOrdinal("DiscountValue");
                                int SubTotalPrice = dr.GetOrdinal("SubTotalPrice");
                                int TotalPrice = dr.GetOrdinal("TotalPrice");
                                int Description = dr.GetOrdinal("Description");
                                int PurchasePrice = dr.GetOrdinal("PurchasePrice");
                                int AvePurchasePrice = dr.GetOrdinal("AvePurchasePrice");
                                int VasetehId = dr.GetOrdinal("VasetehId");
                                int SahmVaseteh = dr.GetOrdinal("SahmVaseteh");
                                int Porsant = dr.GetOrdinal("Porsant");
                                int Maliat = dr.GetOrdinal("Maliat");
                                int Avarez = dr.GetOrdinal("Avarez");

                                if (!dr.IsDBNull(InvoiceItemId)) theAndroidInvoiceItemDATA.InvoiceItemId = System.Convert.ToInt32(dr[InvoiceItemId]);
                                if (!dr.IsDBNull(InvoiceId)) theAndroidInvoiceItemDATA.InvoiceId = System.Convert.ToInt32(dr[InvoiceId]);
                                if (!dr.IsDBNull(AnbarId)) theAndroidInvoiceItemDATA.AnbarId = System.Convert.ToInt32(dr[AnbarId]);
                                if (!dr.IsDBNull(ProductId)) theAndroidInvoiceItemDATA.ProductId = System.Convert.ToInt32(dr[ProductId]);
                                if (!dr.IsDBNull(ProductCode)) theAndroidInvoiceItemDATA.ProductCode = System.Convert.ToString(dr[ProductCode]);
                                if (!dr.IsDBNull(BaseUOMId)) theAndroidInvoiceItemDATA.BaseUOMId = System.Convert.ToInt32(dr[BaseUOMId]);
                                if (!dr.IsDBNull(UOMId)) theAndroidInvoiceItemDATA.UOMId = System.Convert.ToInt32(dr[UOMId]);
                                if (!dr.IsDBNull(FewInUOM)) theAndroidInvoiceItemDATA.FewInUOM = System.Convert.ToDecimal(dr[FewInUOM]);
                                if (!dr.IsDBNull(Few)) theAndroidInvoiceItemDATA.Few = System.Convert.ToDecimal(dr[Few]);
                                if (!dr.IsDBNull(Price)) theAndroidInvoiceItemDATA.Price = System.Convert.ToDecimal(dr[Price]);
                                // The stored value is a fraction and is exposed as a percentage:
                                // 0.15 in the database becomes 15.
                                if (!dr.IsDBNull(DiscountPercent)) theAndroidInvoiceItemDATA.DiscountPercent = System.Convert.ToDecimal(dr[DiscountPercent]) * 100;
                                if (!dr.IsDBNull(DiscountValue)) theAndroidInvoiceItemDATA.DiscountValue = System.Convert.ToDecimal(dr[DiscountValue]);
                                if (!dr.IsDBNull(SubTotalPrice)) theAndroidInvoiceItemDATA.SubTotalPrice = System.Convert.ToDecimal(dr[SubTotalPrice]);
                                if (!dr.IsDBNull(TotalPrice)) theAndroidInvoiceItemDATA.TotalPrice = System.Convert.ToDecimal(dr[TotalPrice]);
                                if (!dr.IsDBNull(Description)) theAndroidInvoiceItemDATA.Description = System.Convert.ToString(dr[Description]);
                                if (!dr.IsDBNull(PurchasePrice)) theAndroidInvoiceItemDATA.PurchasePrice = System.Convert.ToDecimal(dr[PurchasePrice]);
                                if (!dr.IsDBNull(AvePurchasePrice)) theAndroidInvoiceItemDATA.AvePurchasePrice = System.Convert.ToDecimal(dr[AvePurchasePrice]);
                                if (!dr.IsDBNull(VasetehId)) theAndroidInvoiceItemDATA.VasetehId = System.Convert.ToInt32(dr[VasetehId]);
                                if (!dr.IsDBNull(SahmVaseteh)) theAndroidInvoiceItemDATA.SahmVaseteh = System.Convert.ToDecimal(dr[SahmVaseteh]);
                                if (!dr.IsDBNull(Porsant)) theAndroidInvoiceItemDATA.Porsant = System.Convert.ToDecimal(dr[Porsant]);
                                if (!dr.IsDBNull(Maliat)) theAndroidInvoiceItemDATA.Maliat = System.Convert.ToDecimal(dr[Maliat]);
                                if (!dr.IsDBNull(Avarez)) theAndroidInvoiceItemDATA.Avarez = System.Convert.ToDecimal(dr[Avarez]);

                                Result.Add(theAndroidInvoiceItemDATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // As in FindDTO, errors are shown and swallowed, and the lookups below
                        // still run for whatever rows were read.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // Related objects are fetched only after the reader and connection are disposed, so no
            // second query runs while this reader is open. Each row costs four more GetById calls,
            // two of them on the same UOMDA.
            AnbarDA theAnbarDA = new AnbarDA();
            ProductDA theProductDA = new ProductDA();
            UOMDA theUOMDA = new UOMDA();

            for (int i = 0; i < Result.Count; i++)
            {
                // Ids left at their default by a null column are still passed to GetById.
                Result[i].TheAnbar = theAnbarDA.GetById(Result[i].AnbarId);
                Result[i].TheProduct = theProductDA.GetById(Result[i].ProductId);
                Result[i].TheBaseUOM = theUOMDA.GetById(Result[i].BaseUOMId);
                // The sale unit and the base unit are loaded separately, even when both ids are
                // equal.
                Result[i].theUOM = theUOMDA.GetById(Result[i].UOMId);
            }

            return Result;
        }

    }
}
