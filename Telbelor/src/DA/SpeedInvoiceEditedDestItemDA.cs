/*
 * Loads items of a SpeedInvoiceEditedDest record in two forms. FindDTO builds a flat display list
 * by joining the item table with Product_Anbar, Anbar, Product, UOM and the product group tables,
 * then appends a caller-supplied SQL tail. FillSpeedInvoiceEditedDestItem reads raw item rows
 * through a stored procedure into DATA objects and then attaches the related Anbar, Product and
 * UOM objects through their own DA classes. Both methods report database errors in a message box
 * and return whatever list was built before the failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;


namespace Telbelor.DA
{
    public class SpeedInvoiceEditedDestItemDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the object is constructed; both methods open
        /// their connections from it.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceEditedDestItemDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns one DTO per joined item row, with names resolved and prices as decimals. An
        /// empty Criteria returns every item that passes all the inner joins.
        /// </summary>
        public IList<SpeedInvoiceEditedDestItemDTO> FindDTO(string Criteria)
        {
            IList<SpeedInvoiceEditedDestItemDTO> List = new List<SpeedInvoiceEditedDestItemDTO>();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    // All joins are inner, so an item appears only if its Anbar, Product, UOM,
                    // subgroup and main group exist. It also needs a Product_Anbar row matching
                    // both its AnbarId and its ProductId. The text ends with a space, so Criteria
                    // can begin directly with a clause such as WHERE or ORDER BY.
                    theCommand.CommandText = "SELECT     dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                   "dbo.SpeedInvoiceEditedDestItem.ProductCode, dbo.Product.ProductName, dbo.SpeedInvoiceEditedDestItem.Few, dbo.UOM.UOMName, " +
                    "dbo.SpeedInvoiceEditedDestItem.Price, dbo.SpeedInvoiceEditedDestItem.TotalPrice, dbo.SpeedInvoiceEditedDestItem.Description " +
                     "FROM         dbo.SpeedInvoiceEditedDestItem INNER JOIN " +
                    "dbo.Product_Anbar ON dbo.SpeedInvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                     "dbo.SpeedInvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                    "dbo.Anbar ON dbo.SpeedInvoiceEditedDestItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                   "dbo.Product ON dbo.SpeedInvoiceEditedDestItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                   "dbo.UOM ON dbo.SpeedInvoiceEditedDestItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                    "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";


                    // Criteria is appended verbatim as SQL text; no parameters are added, so any
                    // values it filters on must already be written into the string.
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                SpeedInvoiceEditedDestItemDTO myObject = new SpeedInvoiceEditedDestItemDTO();
                                // ToString on a null column yields an empty string, so the text
                                // fields never hold null.
                                myObject.AnbarName = myReader["AnbarName"].ToString();
                                myObject.ProductMainGroupName = myReader["ProductMainGroupName"].ToString();
                                myObject.ProductSubGroupName = myReader["ProductSubGroupName"].ToString();
                                myObject.ProductCode = myReader["ProductCode"].ToString();
                                myObject.ProductName = myReader["ProductName"].ToString();

                                // Few is kept as text in the DTO, unlike the decimal Few in the
                                // DATA objects.
                                myObject.Few = myReader["Few"].ToString();
                                myObject.UOMName = myReader["UOMName"].ToString();
                                // Price and TotalPrice have no null check. A null value makes
                                // Convert.ToDecimal throw, which ends the loop; the rows added so
                                // far are still returned after the message.
                                myObject.Price = Convert.ToDecimal(myReader["Price"]);
                                myObject.TotalPrice = Convert.ToDecimal(myReader["TotalPrice"]);
                                myObject.Description = myReader["Description"].ToString();
                                List.Add(myObject);
                            }
                        }
                    }
                    catch (Exception ProductAnbarEx)
                    {
                        MessageBox.Show(ProductAnbarEx.Message);
                    }
                }
            }
            return List;
        }


        /// <summary>
        /// Runs in two phases. Phase one reads every item row of the given SpeedInvoiceEditedDestId
        /// through a stored procedure and closes the connection. Phase two asks AnbarDA, ProductDA
        /// and UOMDA for each item's related objects, so those lookups never run while this reader
        /// is open.
        /// </summary>
        public IList<SpeedInvoiceEditedDestItemDATA> FillSpeedInvoiceEditedDestItem(long SpeedInvoiceEditedDestId)
        {
            AnbarDA theAnbarDA = new AnbarDA();
            ProductDA theProductDA = new ProductDA();
            UOMDA theUOMDA = new UOMDA();
            Pro_UOMDA thePro_UOMDA = new Pro_UOMDA();
            CommonDA theCommonDA = new CommonDA();
            IList<SpeedInvoiceEditedDestItemDATA> myList = new List<SpeedInvoiceEditedDestItemDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mycommand = new SqlCommand())
                {
                    mycommand.Connection = myConnection;
                    mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                    mycommand.CommandText = "usp_Inv_SpeedInvoiceEditedDestItem_GetBySpeedInvoiceEditedDestId";
                    mycommand.Parameters.Clear();
                    mycommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader theReader = mycommand.ExecuteReader())
                        {
                            // Column positions are resolved once from the result schema before the
                            // first Read, and reused for every row. If the procedure does not
                            // return any one of these columns, GetOrdinal throws and the list
                            // stays empty.
                            int SpeedInvoiceEditedDestItemIdIndx = theReader.GetOrdinal("SpeedInvoiceEditedDestItemId");
                            int AnbarIdIndx = theReader.GetOrdinal("AnbarId");
                            int ProductIdIndx = theReader.GetOrdinal("ProductId");
                            int ProductCodeIndx = theReader.GetOrdinal("ProductCode");
                            int BaseUOMIdIndx = theReader.GetOrdinal("BaseUOMId");
                            int UOMIdIndx = theReader.GetOrdinal("UOMId");
                            int FewInUOMIndx = theReader.GetOrdinal("FewInUOM");
                            int FewIndx = theReader.GetOrdinal("Few");
                            int PriceIndx = theReader.GetOrdinal("Price");
                            int TotalPriceIndx = theReader.GetOrdinal("TotalPrice");
                            int DescriptionIndx = theReader.GetOrdinal("Description");
                            int PurchasePriceIndx = theReader.GetOrdinal("PurchasePrice");
                            int AvePurchasePriceIndx = theReader.GetOrdinal("AvePurchasePrice");
                            int SubTotalPriceIndx = theReader.GetOrdinal("SubTotalPrice");
                            int DiscountPercentIndx = theReader.GetOrdinal("DiscountPercent");
                            int DiscountValueIndx = theReader.GetOrdinal("DiscountValue");
                            int FirstTimeIndx = theReader.GetOrdinal("FirstTime");
                            int EndTimeIndx = theReader.GetOrdinal("EndTime");

                            while (theReader.Read())
                            {
                                SpeedInvoiceEditedDestItemDATA item = new SpeedInvoiceEditedDestItemDATA();
                                // The parent id is taken from the argument, not from the result
                                // set, so every item carries exactly the id that was asked for.
                                item.SpeedInvoiceEditedDestId = SpeedInvoiceEditedDestId;
                                // Each column is copied only when it is not null. A null column
                                // leaves the property at the value the new item already had.
                                if (!theReader.IsDBNull(SpeedInvoiceEditedDestItemIdIndx))
                                {
                                    item.SpeedInvoiceEditedDestItemId = Convert.ToInt64(theReader[SpeedInvoiceEditedDestItemIdIndx]);
                                }
                                if (!theReader.IsDBNull(AnbarIdIndx))
                                {
                                    item.AnbarId = Convert.ToInt32(theReader[AnbarIdIndx]);
                                }
                                if (!theReader.IsDBNull(ProductIdIndx))
                                {
                                    item.ProductId = Convert.ToInt32(theReader[ProductIdIndx]);
                                }
                                if (!theReader.IsDBNull(ProductCodeIndx))
                                {
                                    item.ProductCode = Convert.ToString(theReader[ProductCodeIndx]);
                                }
                                if (!theReader.IsDBNull(BaseUOMIdIndx))
                                {
                                    item.BaseUOMId = Convert.ToInt32(theReader[BaseUOMIdIndx]);
                                }
                                if (!theReader.IsDBNull(UOMIdIndx))
                                {
                                    item.UOMId = Convert.ToInt32(theReader[UOMIdIndx]);
                                }
                                if (!theReader.IsDBNull(FewInUOMIndx))
                                {
                                    item.FewInUOM = Convert.ToDecimal(theReader[FewInUOMIndx]);
                                }
                                if (!theReader.IsDBNull(FewIndx))
                                {
                                    item.Few = Convert.ToDecimal(theReader[FewIndx]);
                                }
                                if (!theReader.IsDBNull(PriceIndx))
                                {
                                    item.Price = Convert.ToDecimal(theReader[PriceIndx]);
                                }
                                if (!theReader.IsDBNull(TotalPriceIndx))
                                {
                                    item.TotalPrice = Convert.ToDecimal(theReader[TotalPriceIndx]);
                                }
                                if (!theReader.IsDBNull(DescriptionIndx))
                                {
                                    item.Description = Convert.ToString(theReader[DescriptionIndx]);
                                }

                                if (!theReader.IsDBNull(PurchasePriceIndx))
                                {
                                    item.PurchasePrice = Convert.ToDecimal(theReader[PurchasePriceIndx]);
                                }
                                if (!theReader.IsDBNull(AvePurchasePriceIndx))
                                {
                                    item.AvePurchasePrice = Convert.ToDecimal(theReader[AvePurchasePriceIndx]);
                                }
                                if (!theReader.IsDBNull(SubTotalPriceIndx))
                                {
                                    item.SubTotalPrice = Convert.ToDecimal(theReader[SubTotalPriceIndx]);
                                }
                                if (!theReader.IsDBNull(DiscountPercentIndx))
                                {
                                    item.DiscountPercent = Convert.ToDecimal(theReader[DiscountPercentIndx]);
                                }
                                if (!theReader.IsDBNull(DiscountValueIndx))
                                {
                                    item.DiscountValue = Convert.ToDecimal(theReader[DiscountValueIndx]);
                                }
                                // FirstTime and EndTime are kept as text exactly as the procedure
                                // returns them.
                                if (!theReader.IsDBNull(FirstTimeIndx))
                                {
                                    item.FirstTime = Convert.ToString(theReader[FirstTimeIndx]);
                                }
                                if (!theReader.IsDBNull(EndTimeIndx))
                                {
                                    item.EndTime = Convert.ToString(theReader[EndTimeIndx]);
                                }
                                myList.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while reading stops the loop, but the items already added
                        // still go on to phase two and are returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            // Runs after the connection above is disposed. Each call below opens its own lookup,
            // so an invoice with n items makes 4n further calls. An id left unset by a null column
            // is still passed to GetById.
            for (int index = 0; index < myList.Count; index++)
            {
                myList[index].TheAnbar = theAnbarDA.GetById(myList[index].AnbarId);
                myList[index].TheProduct = theProductDA.GetById(myList[index].ProductId);
                // BaseUOMId and UOMId are both resolved through the same UOMDA instance into
                // TheBaseUOM and theUOM; the two may differ when an item is entered in a non-base
                // unit.
                myList[index].TheBaseUOM = theUOMDA.GetById(myList[index].BaseUOMId);
                myList[index].theUOM = theUOMDA.GetById(myList[index].UOMId);


            }

            return myList;
        }


    }
}
