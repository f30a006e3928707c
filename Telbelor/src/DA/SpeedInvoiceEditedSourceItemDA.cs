/*
 * Reads the item rows of a SpeedInvoiceEditedSource from SQL Server in two forms. FindDTO runs a
 * text query that joins each item to its Anbar, Product, UOM, sub group and main group, and
 * returns flat rows of names and amounts for display. FillSpeedInvoiceEditedSourceItem calls a
 * stored procedure for one parent id, copies every non-null column into
 * SpeedInvoiceEditedSourceItemDATA objects, and then, after the connection is closed, attaches
 * Anbar, Product and UOM objects through the other DA classes. Errors are shown in a message box,
 * and the list returned holds the rows read before the failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using System.Data;
using Telbelor.Model.DTO;
namespace Telbelor.DA
{
    public class SpeedInvoiceEditedSourceItemDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the object is built and used by
        /// both methods.
        /// </summary>
        private string _ConSTR;

        public SpeedInvoiceEditedSourceItemDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns display rows for the items matching Criteria, with names resolved through the
        /// joins and Price and TotalPrice as decimals.
        /// </summary>
        public IList<SpeedInvoiceEditedSourceItemDTO> FindDTO(string Criteria)
        {

            IList<SpeedInvoiceEditedSourceItemDTO> OUT = new List<SpeedInvoiceEditedSourceItemDTO>();
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.Text;
                    // Every join is an inner join, so an item appears only if it has a
                    // Product_Anbar row for the same AnbarId and ProductId, and if its Anbar,
                    // Product, UOM, sub group and main group rows all exist.
                    _CM.CommandText = "SELECT     dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "
                                    + "   dbo.SpeedInvoiceEditedSourceItem.ProductCode, dbo.Product.ProductName, dbo.SpeedInvoiceEditedSourceItem.Few,   "
                                    + "   dbo.UOM.UOMName,   dbo.SpeedInvoiceEditedSourceItem.Price, dbo.SpeedInvoiceEditedSourceItem.TotalPrice, dbo.SpeedInvoiceEditedSourceItem.Description  "
                                    + "    FROM         dbo.SpeedInvoiceEditedSourceItem INNER JOIN   "
                                    + "  dbo.Product_Anbar ON dbo.SpeedInvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   "
                                    + "   dbo.SpeedInvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   "
                                    + "  dbo.Anbar ON dbo.SpeedInvoiceEditedSourceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   "
                                    + "  dbo.Product ON dbo.SpeedInvoiceEditedSourceItem.ProductId = dbo.Product.ProductId INNER JOIN   "
                                    + "  dbo.UOM ON dbo.SpeedInvoiceEditedSourceItem.UOMId = dbo.UOM.UOMId INNER JOIN   "
                                    + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   "
                                    + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";

                    // Criteria is appended as it is after the last join, so it must begin with a
                    // clause keyword such as WHERE, or be empty to return every item.
                    _CM.CommandText += Criteria;
                    _CM.Parameters.Clear();
                    try
                    {
                        _CN.Open();
                        using (SqlDataReader _DR = _CM.ExecuteReader())
                        {
                            while (_DR.Read())
                            {
                                SpeedInvoiceEditedSourceItemDTO C = new SpeedInvoiceEditedSourceItemDTO();
                                C.AnbarName = _DR["AnbarName"].ToString();
                                C.ProductMainGroupName = _DR["ProductMainGroupName"].ToString();
                                C.ProductSubGroupName = _DR["ProductSubGroupName"].ToString();
                                C.ProductCode = _DR["ProductCode"].ToString();
                                C.ProductName = _DR["ProductName"].ToString();
                                // Few is kept as text here, while FillSpeedInvoiceEditedSourceItem
                                // reads the same column as a decimal.
                                C.Few = _DR["Few"].ToString();
                                C.UOMName = _DR["UOMName"].ToString();
                                // Convert.ToDecimal throws on a database NULL, so a null Price or
                                // TotalPrice ends the loop with the message box, and the earlier
                                // rows are kept.
                                C.Price = Convert.ToDecimal(_DR["Price"]);
                                C.TotalPrice = Convert.ToDecimal(_DR["TotalPrice"]);
                                C.Description = _DR["Description"].ToString();
                                OUT.Add(C);
                            }
                        }

                    }
                    catch (Exception e1)
                    {

                        // The error is only shown; the list returned holds the items added before
                        // it.
                        MessageBox.Show(e1.Message);

                    }
                }
            }
            return OUT;



        }

        /// <summary>
        /// Loads every item of one SpeedInvoiceEditedSource as a full data object, including its
        /// related Anbar, product, base UOM and chosen UOM.
        /// </summary>
        public IList<SpeedInvoiceEditedSourceItemDATA> FillSpeedInvoiceEditedSourceItem(long SpeedInvoiceEditedSourceId)
        {
            AnbarDA AnbarDA = new AnbarDA();
            ProductDA ProductDA = new ProductDA();
            UOMDA UOMDA = new UOMDA();
            Pro_UOMDA ProUOMDA = new Pro_UOMDA();
            CommonDA CommonDA = new CommonDA();
            IList<SpeedInvoiceEditedSourceItemDATA> OUT = new List<SpeedInvoiceEditedSourceItemDATA>();
            using (SqlConnection _CN = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _CM = new SqlCommand())
                {
                    _CM.Connection = _CN;
                    _CM.CommandType = CommandType.StoredProcedure;
                    // The stored procedure must return every column named in the GetOrdinal calls
                    // below; if one is missing, GetOrdinal throws before any row is read and the
                    // list comes back empty.
                    _CM.CommandText = "usp_Inv_SpeedInvoiceEditedSourceItem_GetBySpeedInvoiceEditedSourceId";
                    _CM.Parameters.Clear();
                    _CM.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                    try
                    {
                        _CN.Open();
                        using (SqlDataReader _DR = _CM.ExecuteReader())
                        {
                            // Ordinals are resolved once, before the loop, so each row is read by
                            // position instead of looking up names again.
                            int _SpeedInvoiceEditedSourceItemIdCol = _DR.GetOrdinal("SpeedInvoiceEditedSourceItemId");
                            int _AnbarIdCol = _DR.GetOrdinal("AnbarId");
                            int _ProductIdCol = _DR.GetOrdinal("ProductId");
                            int _ProductCode = _DR.GetOrdinal("ProductCode");
                            int _BaseUOMIdCol = _DR.GetOrdinal("BaseUOMId");
                            int _UOMIdCol = _DR.GetOrdinal("UOMId");
                            int _FewInUOMCol = _DR.GetOrdinal("FewInUOM");
                            int _FewCol = _DR.GetOrdinal("Few");
                            int _PriceCol = _DR.GetOrdinal("Price");
                            int _TotalPriceCol = _DR.GetOrdinal("TotalPrice");
                            int _DescriptionCol = _DR.GetOrdinal("Description");
                            int _PurchasePriceCol = _DR.GetOrdinal("PurchasePrice");
                            int _AvePurchasePriceCol = _DR.GetOrdinal("AvePurchasePrice");
                            int _SubTotalPriceCol = _DR.GetOrdinal("SubTotalPrice");
                            int _DiscountPercentCol = _DR.GetOrdinal("DiscountPercent");
                            int _DiscountValueCol = _DR.GetOrdinal("DiscountValue");
                            int _FirstTimeCol = _DR.GetOrdinal("FirstTime");
                            int _EndTimeCol = _DR.GetOrdinal("EndTime");
                            while (_DR.Read())
                            {
                                SpeedInvoiceEditedSourceItemDATA C = new SpeedInvoiceEditedSourceItemDATA();
                                // The parent id comes from the argument, not from the result set.
                                C.SpeedInvoiceEditedSourceId = SpeedInvoiceEditedSourceId;
                                // Each column is copied only when it is not NULL; otherwise the
                                // property keeps the default value it has on a new object.
                                if (!_DR.IsDBNull(_SpeedInvoiceEditedSourceItemIdCol))
                                {
                                    C.SpeedInvoiceEditedSourceItemId = Convert.ToInt64(_DR[_SpeedInvoiceEditedSourceItemIdCol]);
                                }
                                if (!_DR.IsDBNull(_AnbarIdCol))
                                {
                                    C.AnbarId = Convert.ToInt32(_DR[_AnbarIdCol]);
                                }
                                if (!_DR.IsDBNull(_ProductIdCol))
                                {
                                    C.ProductId = Convert.ToInt32(_DR[_ProductIdCol]);
                                }
                                if (!_DR.IsDBNull(_ProductCode))
                                {
                                    C.ProductCode = Convert.ToString(_DR[_ProductCode]);
                                }
                                if (!_DR.IsDBNull(_BaseUOMIdCol))
                                {
                                    C.BaseUOMId = Convert.ToInt32(_DR[_BaseUOMIdCol]);
                                }
                                if (!_DR.IsDBNull(_UOMIdCol))
                                {
                                    C.UOMId = Convert.ToInt32(_DR[_UOMIdCol]);
                                }
                                if (!_DR.IsDBNull(_FewInUOMCol))
                                {
                                    C.FewInUOM = Convert.ToDecimal(_DR[_FewInUOMCol]);
                                }
                                if (!_DR.IsDBNull(_FewCol))
                                {
                                    C.Few = Convert.ToDecimal(_DR[_FewCol]);
                                }
                                if (!_DR.IsDBNull(_PriceCol))
                                {
                                    C.Price = Convert.ToDecimal(_DR[_PriceCol]);
                                }
                                if (!_DR.IsDBNull(_TotalPriceCol))
                                {
                                    C.TotalPrice = Convert.ToDecimal(_DR[_TotalPriceCol]);
                                }
                                if (!_DR.IsDBNull(_DescriptionCol))
                                {
                                    C.Description = Convert.ToString(_DR[_DescriptionCol]);
                                }
                                if (!_DR.IsDBNull(_PurchasePriceCol))
                                {
                                    C.PurchasePrice = Convert.ToDecimal(_DR[_PurchasePriceCol]);
                                }
                                if (!_DR.IsDBNull(_AvePurchasePriceCol))
                                {
                                    C.AvePurchasePrice = Convert.ToDecimal(_DR[_AvePurchasePriceCol]);
                                }
                                if (!_DR.IsDBNull(_SubTotalPriceCol))
                                {
                                    C.SubTotalPrice = Convert.ToDecimal(_DR[_SubTotalPriceCol]);
                                }
                                if (!_DR.IsDBNull(_DiscountPercentCol))
                                {
                                    C.DiscountPercent = Convert.ToDecimal(_DR[_DiscountPercentCol]);
                                }
                                if (!_DR.IsDBNull(_DiscountValueCol))
                                {
                                    C.DiscountValue = Convert.ToDecimal(_DR[_DiscountValueCol]);
                                }
                                if (!_DR.IsDBNull(_FirstTimeCol))
                                {
                                    // FirstTime and EndTime are stored as text, whatever their
                                    // column type is.
                                    C.FirstTime = Convert.ToString(_DR[_FirstTimeCol]);
                                }
                                if (!_DR.IsDBNull(_EndTimeCol))
                                {
                                    C.EndTime = Convert.ToString(_DR[_EndTimeCol]);
                                }
                                OUT.Add(C);
                            }
                        }

                    }
                    catch (Exception e1)
                    {

                        MessageBox.Show(e1.Message);

                    }
                }
            }
            // The related objects are loaded only after the reader and connection are disposed, so
            // these lookups never run while this reader is open. Each item makes four lookup
            // calls, so 10 items make 40 calls.
            for (int i = 0; i < OUT.Count; i++)
            {
                OUT[i].TheAnbar = AnbarDA.GetById(OUT[i].AnbarId);
                OUT[i].TheProduct = ProductDA.GetById(OUT[i].ProductId);
                OUT[i].TheBaseUOM = UOMDA.GetById(OUT[i].BaseUOMId);
                // The base UOM and the chosen UOM are loaded separately, even when BaseUOMId and
                // UOMId are equal.
                OUT[i].theUOM = UOMDA.GetById(OUT[i].UOMId);
            }
            return OUT;
        }
    }
}
