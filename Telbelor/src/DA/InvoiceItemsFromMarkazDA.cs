/*
 * Reads line items of an invoice from the InvoiceItemsFromMarkaz table in two shapes.
 * FillInvoiceItemsList uses a parameterised query to return full InvoiceItemsFromMarkazDATA rows
 * for one InvoiceFromMarkazId. FindDTO joins Product to add ProductName, appends a caller-built
 * clause to the query text and returns lighter InvoiceItemsFromMarkazDTO rows. Both methods open a
 * connection per call from the string captured in the constructor. They copy each non-NULL column
 * into a fresh object and add it to a list. Errors are shown in a message box and never thrown, so
 * callers always receive a list, which may be empty or may hold only the rows read before the
 * failure.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Collections.Generic;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class InvoiceItemsFromMarkazDA
    {
        /// <summary>
        /// Connection string taken from SplashForm.ConStr once, when the instance is constructed.
        /// </summary>
        private string _ConSTR;
        public InvoiceItemsFromMarkazDA()
        {
            this._ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        
        /// <summary>
        /// Returns the items in whatever order SQL Server produces them, since the query has no
        /// ORDER BY; an id that matches nothing gives an empty list, not null.
        /// </summary>
        public IList<InvoiceItemsFromMarkazDATA> FillInvoiceItemsList(int InvoiceFromMarkazId)
        {

            IList<InvoiceItemsFromMarkazDATA> InvoiceItemsList = new List<InvoiceItemsFromMarkazDATA>();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Columns are named one by one and each is read back by name below, so this
                    // list and the GetOrdinal calls must be changed together.
                    cmd.CommandText = " SELECT   "+
                                      " [InvoiceItemsFromMarkazId],     " +
                                      " [InvoiceFromMarkazId],        " +
                                      " [AnbarId],            " +  
                                      " [ProductId],            " +
                                      " [ProductCode],            " +  
                                      " [BaseUOMId],            " +
                                      " [UOMId],            " +
                                      " [FewInUOM],             " +
                                      " [Few],                      " +
                                      " [Price],                     " +
                                      " [DiscountPercent],              " +
                                      " [DiscountValue],                 " +
                                      " [SubTotalPrice],                    " +
                                      " [TotalPrice],                        " +
                                      " [Description],                             " +
                                      " [Maliat],                              " +
                                      " [Avarez] ,                                 " +
                                      " [MohlatTasviyeh]                      " +
                            " FROM           [InvoiceItemsFromMarkaz]                       " +
                            " WHERE           [InvoiceFromMarkazId] = @InvoiceFromMarkazId";

                    cmd.Parameters.Clear();
                    // The id travels as a parameter rather than inside the query text;
                    // AddWithValue infers an int parameter from the argument's type.
                    cmd.Parameters.AddWithValue("@InvoiceFromMarkazId", InvoiceFromMarkazId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader myDataReader = cmd.ExecuteReader())
                        {
                            // Each pass creates a new object, so list entries never share state; a
                            // NULL column keeps that property's default from
                            // InvoiceItemsFromMarkazDATA.
                            while (myDataReader.Read())
                            {
                                InvoiceItemsFromMarkazDATA temp = new InvoiceItemsFromMarkazDATA();
                                // The ordinals come out identical on every row; a column name
                                // missing from the SELECT makes GetOrdinal throw on the first row,
                                // leaving the list empty.
                                int InvoiceItemsFromMarkazId = myDataReader.GetOrdinal("InvoiceItemsFromMarkazId");
                                int InvoiceFromMarkazIdOrdinal = myDataReader.GetOrdinal("InvoiceFromMarkazId");
                                int AnbarId = myDataReader.GetOrdinal("AnbarId");
                                int ProductIdOrdinal = myDataReader.GetOrdinal("ProductId");
                                int ProductCode = myDataReader.GetOrdinal("ProductCode");
                                int BaseUOMId = myDataReader.GetOrdinal("BaseUOMId");
                                int UOMId = myDataReader.GetOrdinal("UOMId");
                                int FewInUOM = myDataReader.GetOrdinal("FewInUOM");
                                int Few = myDataReader.GetOrdinal("Few");
                                int Price = myDataReader.GetOrdinal("Price");
                                int DiscountPercent = myDataReader.GetOrdinal("DiscountPercent");
                                int DiscountValue = myDataReader.GetOrdinal("DiscountValue");
                                int SubTotalPrice = myDataReader.GetOrdinal("SubTotalPrice");
                                int TotalPrice = myDataReader.GetOrdinal("TotalPrice");
                                int Description = myDataReader.GetOrdinal("Description");
                                int Maliat = myDataReader.GetOrdinal("Maliat");
                                int Avarez = myDataReader.GetOrdinal("Avarez");
                                int MohlatTasviyeh = myDataReader.GetOrdinal("MohlatTasviyeh");

                                // Convert.ToInt32 throws OverflowException for a value outside the
                                // int range, and any conversion failure ends the loop through the
                                // catch below.
                                if (!myDataReader.IsDBNull(InvoiceItemsFromMarkazId)) { temp.InvoiceItemsFromMarkazId = Convert.ToInt32(myDataReader[InvoiceItemsFromMarkazId]); }
                                if (!myDataReader.IsDBNull(InvoiceFromMarkazIdOrdinal)) { temp.InvoiceFromMarkazId = Convert.ToInt32(myDataReader[InvoiceFromMarkazIdOrdinal]); }
                                if (!myDataReader.IsDBNull(AnbarId)) { temp.AnbarId = Convert.ToInt32(myDataReader[AnbarId]); }
                                if (!myDataReader.IsDBNull(ProductIdOrdinal)) { temp.ProductId = Convert.ToInt32(myDataReader[ProductIdOrdinal]); }
                                if (!myDataReader.IsDBNull(ProductCode)) { temp.ProductCode = Convert.ToString(myDataReader[ProductCode]); }
                                if (!myDataReader.IsDBNull(BaseUOMId)) { temp.BaseUOMId = Convert.ToInt32(myDataReader[BaseUOMId]); }
                                if (!myDataReader.IsDBNull(UOMId)) { temp.UOMId = Convert.ToInt32(myDataReader[UOMId]); }
                                if (!myDataReader.IsDBNull(FewInUOM)) { temp.FewInUOM = Convert.ToDecimal(myDataReader[FewInUOM]); }
                                if (!myDataReader.IsDBNull(Few)) { temp.Few = Convert.ToDecimal(myDataReader[Few]); }
                                if (!myDataReader.IsDBNull(Price)) { temp.Price = Convert.ToDecimal(myDataReader[Price]); }
                                if (!myDataReader.IsDBNull(DiscountPercent)) { temp.DiscountPercent = Convert.ToDecimal(myDataReader[DiscountPercent]); }
                                if (!myDataReader.IsDBNull(DiscountValue)) { temp.DiscountValue = Convert.ToDecimal(myDataReader[DiscountValue]); }
                                if (!myDataReader.IsDBNull(SubTotalPrice)) { temp.SubTotalPrice = Convert.ToDecimal(myDataReader[SubTotalPrice]); }
                                if (!myDataReader.IsDBNull(TotalPrice)) { temp.TotalPrice = Convert.ToDecimal(myDataReader[TotalPrice]); }
                                if (!myDataReader.IsDBNull(Description)) { temp.Description = Convert.ToString(myDataReader[Description]); }
                                if (!myDataReader.IsDBNull(Maliat)) { temp.Maliat = Convert.ToDecimal(myDataReader[Maliat]); }
                                if (!myDataReader.IsDBNull(Avarez)) { temp.Avarez = Convert.ToDecimal(myDataReader[Avarez]); }
                                // MohlatTasviyeh is read as an int, unlike the decimal amounts on
                                // the same row.
                                if (!myDataReader.IsDBNull(MohlatTasviyeh)) { temp.MohlatTasviyeh = Convert.ToInt32(myDataReader[MohlatTasviyeh]); }


                                InvoiceItemsList.Add(temp);
                            }
                        }


                    }
                    catch (Exception Ex)
                    {
                        // Rows already added stay in the list, so after a failure part-way
                        // through, the caller sees a shortened list with no sign of the error
                        // except the message box.
                        MessageBox.Show(Ex.Message); }
                }
            }
            // Always a non-null list, filled, partly filled or empty.
            return InvoiceItemsList;
        }

        /// <summary>
        /// Criteria is appended verbatim after the join, so it must be SQL text that can follow it,
        /// for example " WHERE dbo.InvoiceItemsFromMarkaz.InvoiceFromMarkazId = 5"; an empty string
        /// returns every item of every invoice. Column names in it need the table prefix where both
        /// tables have that column, such as ProductId.
        /// </summary>
        public IList<InvoiceItemsFromMarkazDTO> FindDTO(String Criteria)
        {
            IList<InvoiceItemsFromMarkazDTO> InvoiceItemsList = new List<InvoiceItemsFromMarkazDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // DISTINCT applies only to the selected columns, and the item id is not among
                    // them: two items on invoice 5 with the same product, Few, Price, discounts,
                    // taxes, totals and Description come back as a single DTO.
                    cmd.CommandText =
                                      "SELECT  DISTINCT " +
                                 "  dbo.InvoiceItemsFromMarkaz.InvoiceFromMarkazId, dbo.InvoiceItemsFromMarkaz.ProductCode, dbo.Product.ProductName,  " +
                                 "  dbo.InvoiceItemsFromMarkaz.Few, dbo.InvoiceItemsFromMarkaz.Price, dbo.InvoiceItemsFromMarkaz.SubTotalPrice,  " +
                                 "  dbo.InvoiceItemsFromMarkaz.DiscountPercent, dbo.InvoiceItemsFromMarkaz.DiscountValue, dbo.InvoiceItemsFromMarkaz.Maliat,   " +
                                 "  dbo.InvoiceItemsFromMarkaz.Avarez, dbo.InvoiceItemsFromMarkaz.TotalPrice, dbo.InvoiceItemsFromMarkaz.Description  " +
                              " FROM         dbo.InvoiceItemsFromMarkaz INNER JOIN  " +
                             " dbo.Product ON dbo.InvoiceItemsFromMarkaz.ProductId = dbo.Product.ProductId ";

                    // The join text ends with a space, so a Criteria starting with WHERE or ORDER
                    // BY still forms valid SQL even without its own leading space.
                    cmd.CommandText += Criteria;
                    // No parameters are added, so any value used in Criteria must already be
                    // written into it as SQL literal text.
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader myDataReader = cmd.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {

                                // Ordinals are resolved by name on every row; a Criteria that
                                // changes the selected columns is not possible here, since it is
                                // appended after the SELECT list.
                                int InvoiceFromMarkazId = myDataReader.GetOrdinal("InvoiceFromMarkazId");
                                int ProductCode = myDataReader.GetOrdinal("ProductCode");
                                int ProductName = myDataReader.GetOrdinal("ProductName");
                                int Few = myDataReader.GetOrdinal("Few");
                                int Price = myDataReader.GetOrdinal("Price");
                                int SubTotalPrice = myDataReader.GetOrdinal("SubTotalPrice");
                                int DiscountPercent = myDataReader.GetOrdinal("DiscountPercent");
                                int DiscountValue = myDataReader.GetOrdinal("DiscountValue");
                                int Maliat = myDataReader.GetOrdinal("Maliat");
                                int Avarez = myDataReader.GetOrdinal("Avarez");
                                int TotalPrice = myDataReader.GetOrdinal("TotalPrice");
                                int Description = myDataReader.GetOrdinal("Description");

                                // Only the twelve selected columns are copied; a NULL value leaves
                                // the DTO property at its default, for example a NULL Description
                                // stays unset.
                                InvoiceItemsFromMarkazDTO temp = new InvoiceItemsFromMarkazDTO();
                                if (!myDataReader.IsDBNull(InvoiceFromMarkazId)) { temp.InvoiceFromMarkazId = Convert.ToInt32(myDataReader[InvoiceFromMarkazId]); }
                                if (!myDataReader.IsDBNull(ProductCode)) { temp.ProductCode = Convert.ToString(myDataReader[ProductCode]); }
                                if (!myDataReader.IsDBNull(ProductName)) { temp.ProductName = Convert.ToString(myDataReader[ProductName]); }
                                if (!myDataReader.IsDBNull(Few)) { temp.Few = Convert.ToDecimal(myDataReader[Few]); }
                                if (!myDataReader.IsDBNull(Price)) { temp.Price = Convert.ToDecimal(myDataReader[Price]); }
                                if (!myDataReader.IsDBNull(SubTotalPrice)) { temp.SubTotalPrice = Convert.ToDecimal(myDataReader[SubTotalPrice]); }
                                if (!myDataReader.IsDBNull(DiscountPercent)) { temp.DiscountPercent = Convert.ToDecimal(myDataReader[DiscountPercent]); }
                                if (!myDataReader.IsDBNull(DiscountValue)) { temp.DiscountValue = Convert.ToDecimal(myDataReader[DiscountValue]); }
                                if (!myDataReader.IsDBNull(Maliat)) { temp.Maliat = Convert.ToDecimal(myDataReader[Maliat]); }
                                if (!myDataReader.IsDBNull(Avarez)) { temp.Avarez = Convert.ToDecimal(myDataReader[Avarez]); }
                                if (!myDataReader.IsDBNull(TotalPrice)) { temp.TotalPrice = Convert.ToDecimal(myDataReader[TotalPrice]); }
                                if (!myDataReader.IsDBNull(Description)) { temp.Description = Convert.ToString(myDataReader[Description]); }
                                InvoiceItemsList.Add(temp);
                            }
                        }
                    }
                    catch (Exception Ex)
                    { MessageBox.Show(Ex.Message); }
                }
            }
            // As with FillInvoiceItemsList, a failure returns whichever rows were read before it,
            // possibly none.
            return InvoiceItemsList;
        }
        
       
    }
}
