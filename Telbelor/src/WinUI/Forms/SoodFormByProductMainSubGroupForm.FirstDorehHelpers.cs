/*
 * Computes two stock-value totals for this form: opening quantity times opening purchase price
 * goes into _FirstDoreh, and current quantity times a current price goes into _FirstDorehEnd. Each
 * helper builds a where clause that drops rows whose model equals the marker string and limits
 * rows to one product, main group or sub group. It asks m_Product_AnbarDA for the matching
 * ProductId/AnbarId pairs, fetches one record per pair with GetByAnbarIdProductIdCustom1, and adds
 * each record's products to the two out values.
 */
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class SoodFormByProductMainSubGroupForm : BaseForm1
    {
        /// <summary>
        /// Totals one product across all of its AnbarId rows, valuing the current quantity at
        /// AvePurchasePrice.
        /// </summary>
        private void GetFirstDorehByOneProductIdAvePurchasePrice(int ProductId, out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            // Starting both totals at zero means an empty result list returns 0 and 0.
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;
            
            var searchFilterProductId_AnbarId = " where " + "(model <> '#*Not_Article*#') " + " AND " + "(dbo.Product_Anbar.ProductId " + " = " + ProductId + ") ";
            var l = m_Product_AnbarDA.FindProductIdAnbarIdSoodByOneProductIdDTO(searchFilterProductId_AnbarId);
            var lClone = l;
            
            // Each pair triggers one more data-access call, so the cost grows with the number of
            // AnbarId rows.
            for (var i = 0; i < lClone.Count; i++)
            {
                var anbarId = lClone[i].AnbarId;
                var productId = lClone[i].ProductId;

                var zaribDTO = this.m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(anbarId, productId);

                // Example: rows with FirstExist 3 at FirstPurchasePrice 10 and FirstExist 2 at 5
                // give _FirstDoreh 30 + 10 = 40.
                _FirstDoreh += zaribDTO.FirstExist * zaribDTO.FirstPurchasePrice;
                _FirstDorehEnd += zaribDTO.Exist * zaribDTO.AvePurchasePrice;
            }
        }

        /// <summary>
        /// Sums every product whose sub group belongs to this main group, and values the current
        /// quantity at PurchasePrice.
        /// </summary>
        private void GetFirstDorehByProductMainGroupIdPurchasePrice(int ProductMainGroupId, out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;

            // The filter uses the ProductMainGroupId column of ProductSubGroup, so the lookup must
            // join that table.
            var searchFilterProductMainGroupId_AnbarId = " where " + "(model <> '#*Not_Article*#') " + " AND " + "(dbo.ProductSubGroup.ProductMainGroupId" + " = " + ProductMainGroupId + ") ";
            var l = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductMainGroupIdDTO(searchFilterProductMainGroupId_AnbarId);
            var lClone = l;

            for (var i = 0; i < lClone.Count; i++)
            {
                var anbarId = lClone[i].AnbarId;
                var productId = lClone[i].ProductId;

                var zaribDTO = this.m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(anbarId, productId);

                _FirstDoreh += zaribDTO.FirstExist * zaribDTO.FirstPurchasePrice;
                _FirstDorehEnd += zaribDTO.Exist * zaribDTO.PurchasePrice;
            }
        }

        /// <summary>
        /// Same pattern as the main-group variant, but the filter matches a single
        /// ProductSubGroupId.
        /// </summary>
        private void GetFirstDorehByProductSubGroupIdPurchasePrice(int ProductSubGroupId, out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;

            var searchFilterProductSubGroupId_AnbarId = " where " + "(model <> '#*Not_Article*#') " + " AND " + "(dbo.ProductSubGroup.ProductSubGroupId" + " = " + ProductSubGroupId + ") ";
            var l = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductSubGroupIdDTO(searchFilterProductSubGroupId_AnbarId);
            var lClone = l;

            for (var i = 0; i < lClone.Count; i++)
            {
                var anbarId = lClone[i].AnbarId;
                var productId = lClone[i].ProductId;

                var zaribDTO = this.m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(anbarId, productId);

                _FirstDoreh += zaribDTO.FirstExist * zaribDTO.FirstPurchasePrice;
                _FirstDorehEnd += zaribDTO.Exist * zaribDTO.PurchasePrice;
            }
        }

        /// <summary>
        /// Same as the average-price variant for one product, except that _FirstDorehEnd uses
        /// PurchasePrice.
        /// </summary>
        private void GetFirstDorehByOneProductIdPurchasePrice(int ProductId, out decimal _FirstDoreh, out decimal _FirstDorehEnd)
        {
            _FirstDoreh = 0;
            _FirstDorehEnd = 0;
            
            var searchFilterProductId_AnbarId = " where " + "(model <> '#*Not_Article*#') " + " AND " + "(dbo.Product_Anbar.ProductId " + " = " + ProductId + ") ";
            var l = m_Product_AnbarDA.FindProductIdAnbarIdSoodByOneProductIdDTO(searchFilterProductId_AnbarId);
            var lClone = l;

            for (var i = 0; i < lClone.Count; i++)
            {
                var anbarId = lClone[i].AnbarId;
                var productId = lClone[i].ProductId;

                var zaribDTO = this.m_Product_AnbarDA.GetByAnbarIdProductIdCustom1(anbarId, productId);

                _FirstDoreh += zaribDTO.FirstExist * zaribDTO.FirstPurchasePrice;
                _FirstDorehEnd += zaribDTO.Exist * zaribDTO.PurchasePrice;
            }
        }
    }
}
