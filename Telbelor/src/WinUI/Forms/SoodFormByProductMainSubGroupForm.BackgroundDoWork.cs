/*
 * Works out, on a BackgroundWorker thread, the figures for a profit report over a product main
 * group, a subgroup or one product, as _GroupType selects: a stock value before StartDate, a stock
 * value up to EndDate, net sales and net purchases. _FIFO, radioButton_SoodForAll and IsAve choose
 * the route. Every route builds net sales and net purchases from the same invoice-sum formula; the
 * routes differ only in how stock is valued. The limited routes list each product/warehouse pair
 * in scope. For each pair they rebuild the running quantity from kardex rows, seeded with the
 * warehouse's FirstExist, and price it at AvePurchasePrice, at _LastPrice or by consuming purchase
 * rows first-in-first-out. When StartDate or EndDate falls on or before the SanadDate of the
 * record with id 1, the GetFirstDoreh helpers supply the stock values instead, and progress is
 * reported per pair against _MaxProgress.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Collections.Generic;

namespace Telbelor.WinUI.Forms
{
    public partial class SoodFormByProductMainSubGroupForm : BaseForm1
    {
        /// <summary>
        /// Runs on the BackgroundWorker thread. Results are left in the fields FirstDoreh and
        /// FirstDorehEnd (stock value before StartDate and up to EndDate) and KoleForosh and
        /// KoleKharid (net sales and net purchases). There are three paths: an all-products path
        /// valued only by helpers, a limited path that walks the kardex at average or purchase
        /// price, and a FIFO path. ReportProgress throws InvalidOperationException unless
        /// WorkerReportsProgress is set, and CancellationPending becomes true only when
        /// WorkerSupportsCancellation allows CancelAsync.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            // _FIFO is not changed in this method, so exactly one of this block and the FIFO block
            // below runs.
            if (!_FIFO)
            {
                //بدون در نظر گرفتن جاری متغیر فیفو
                if (radioButton_SoodForAll.Checked)
                {
                    #region محاسبه سود فروش برای کل کالاها به قیمت میانگین خرید
                    
                    // IsAve picks the helpers that value stock at average purchase price; the else
                    // branch uses the PurchasePrice helpers. The invoice sums are identical in
                    // both.
                    if (IsAve)
                    {
                        // The data-access objects are created anew on every run of the worker.
                        m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
                        // The data-access objects are kept in form fields rather than locals.
                        // After the worker returns, the form still holds the instances made on
                        // this run, not those of any earlier run.
                        m_SarfaslDA = new Telbelor.DA.SarfaslDA();
                        m_CommonDA = new Telbelor.DA.CommonDA();
                        m_ProductDA = new ProductDA();
                        // m_InvoiceDA is the only one of these objects that this branch calls
                        // directly. Every net-sales and net-purchase figure below comes from its
                        // sum methods.
                        m_InvoiceDA = new InvoiceDA();
                        m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
                        
                        // These are zeroed first because the switch below may match no case, and
                        // then the out assignments never happen.
                        FirstDoreh = (decimal)0.0;
                        FirstDorehEnd = (decimal)0.0;
                        
                        // _GroupType selects the scope: 0 uses _ProductMainGroupId, 1 uses
                        // _ProductSubGroupId and 2 uses _OneProductId. Any other value skips the
                        // helper and leaves both values at the zeros set just above.
                        switch (_GroupType)
                        {
                            // Both arguments are out parameters, so the helper has to assign
                            // FirstDoreh and FirstDorehEnd before it returns normally. On cases 0
                            // to 2 the zeros set just above are therefore always replaced by the
                            // helper's values.
                            case 0: GetFirstDorehByProductMainGroupIdAvePurchasePrice(_ProductMainGroupId, out FirstDoreh, out FirstDorehEnd);
                                break;
                            // Case 1 passes the subgroup id to the subgroup helper. The stock
                            // values then cover only that subgroup, and the sums below use the
                            // same subgroup filter.
                            case 1: GetFirstDorehByProductSubGroupIdAvePurchasePrice(_ProductSubGroupId, out FirstDoreh, out FirstDorehEnd);
                                break;
                            // Case 2 hands _OneProductId to the one-product helper. The same id
                            // filters dbo.InvoiceItem.ProductId in the sums further down, so stock
                            // and invoices describe the same product.
                            case 2: GetFirstDorehByOneProductIdAvePurchasePrice(_OneProductId, out FirstDoreh, out FirstDorehEnd);
                                break;
                      

                        }


                        // KoleForosh is cleared before the sums. If _GroupType matches none of the
                        // cases in the next switch, it and KoleKharid are left at zero instead of
                        // keeping a figure from an earlier run.
                        KoleForosh = (decimal)0.0;

                        // PriceSoodF has an F suffix but receives the total of type 'Y' invoices,
                        // which is then subtracted from the 'F' total.
                        decimal PriceSoodF = (decimal)0;
                        // PriceSoodF_Temp receives the discount sum of 'F' invoices and
                        // PriceSoodY_Temp that of 'Y' invoices. Both are subtracted from net
                        // sales, not added.
                        decimal PriceSoodF_Temp = (decimal)0;
                        decimal PriceSoodY_Temp = (decimal)0;
                        // KoleKharid is a form field like KoleForosh. Clearing it here means no
                        // purchase figure from a previous run survives when no case below assigns
                        // it.
                        KoleKharid = (decimal)0.0;

                        // PriceSoodK receives the total of type 'X' invoices. PriceSoodK_Temp
                        // receives the discount sum of 'K' invoices and PriceSoodX_Temp that of
                        // 'X' invoices; all three are subtracted from the 'K' total.
                        decimal PriceSoodK = (decimal)0;
                        decimal PriceSoodK_Temp = (decimal)0;
                        decimal PriceSoodX_Temp = (decimal)0;

                        // This switch reads the same _GroupType as the helper switch above, so the
                        // stock values and the invoice sums always describe the same scope.
                        switch (_GroupType)
                        {
                            // These sums carry no InvoiceDate condition, so in all-products mode
                            // they cover every invoice of the selected scope whatever StartDate
                            // and EndDate are.
                            case 0: KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                // Each of the eight figures in a case comes from its own call with
                                // its own WHERE text, so one case issues eight separate sum
                                // requests through m_InvoiceDA. Only the invoice type letter and
                                // the choice between total and discount method change from call to
                                // call.
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                // Net sales are the F total less the Y total and the discounts of
                                // both. Example: F 1000, Y 100, F discount 50 and Y discount 10
                                // give 1000 − 100 − 50 − 10 = 840.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;
                                
                                // KoleKharid first receives the raw 'K' total. It is reduced in
                                // place once the 'X' total and both discount sums are known.
                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                // Net purchases are built the same way from K and X. Example: K
                                // 800, X 50, K discount 20 and X discount 5 give 725.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;
                                break;
                            // Case 1 still calls the ...ByProductMainGroupId sum methods. Only the
                            // WHERE text changes, filtering on
                            // dbo.ProductSubGroup.ProductSubGroupId instead of the main group id.
                            case 1:
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                // Example: F 500, Y 40, F discount 20 and Y discount 0 leave 440
                                // as net sales for the subgroup.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;
                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                // Example: K 300, X 0, K discount 15 and X discount 5 leave 280 as
                                // net purchases for the subgroup.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;
                                break;
                            case 2:
                                // A single product is filtered on dbo.InvoiceItem.ProductId and
                                // uses the ByProductId sums instead of the group ones.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                // As in the group cases, the 'Y' total for this product goes into
                                // PriceSoodF and is subtracted from the 'F' total.
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                // Example for one product: F 90, Y 10, F discount 5 and Y discount
                                // 0 give 75.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                // Example for one product: K 60, X 6, K discount 3 and X discount
                                // 1 give 50.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;
                                break;

                        }

                    }
                    #endregion

                    #region محاسبه سود فروش برای کل کالاها به قیمت خرید
                    else
                    {
                        // These assignments replace any objects a previous run left in the fields,
                        // as in the average-price branch, before the purchase-price helpers are
                        // called.
                        m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
                        m_SarfaslDA = new Telbelor.DA.SarfaslDA();
                        m_CommonDA = new Telbelor.DA.CommonDA();
                        m_ProductDA = new ProductDA();
                        m_InvoiceDA = new InvoiceDA();
                        m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
                        
                        // These zeros stand when _GroupType matches no helper case.
                        FirstDoreh = (decimal)0.0;
                        FirstDorehEnd = (decimal)0.0;
                        
                        // Only the pricing helper differs from the average-price branch; the sums
                        // below are built the same way.
                        switch (_GroupType)
                        {
                            // The main-group PurchasePrice helper fills both out fields. In this
                            // branch FirstDoreh and FirstDorehEnd therefore hold only its result
                            // whenever _GroupType is 0, 1 or 2.
                            case 0: GetFirstDorehByProductMainGroupIdPurchasePrice(_ProductMainGroupId, out FirstDoreh, out FirstDorehEnd);
                                break;
                            case 1: GetFirstDorehByProductSubGroupIdPurchasePrice(_ProductSubGroupId, out FirstDoreh, out FirstDorehEnd);
                                break;
                            case 2: GetFirstDorehByOneProductIdPurchasePrice(_OneProductId, out FirstDoreh, out FirstDorehEnd);
                                break;
                      

                        }


                        // Resetting KoleForosh here is what leaves it at zero when _GroupType is
                        // not 0, 1 or 2, since no case below would assign it then.
                        KoleForosh = (decimal)0.0;

                        // Here too PriceSoodF takes the 'Y' total, and the two _Temp values take
                        // the discount sums of the 'F' and 'Y' invoices.
                        decimal PriceSoodF = (decimal)0;
                        decimal PriceSoodF_Temp = (decimal)0;
                        decimal PriceSoodY_Temp = (decimal)0;


                        KoleKharid = (decimal)0.0;

                        // PriceSoodK takes the 'X' total. PriceSoodK_Temp and PriceSoodX_Temp take
                        // the discount sums of the 'K' and 'X' invoices.
                        decimal PriceSoodK = (decimal)0;
                        decimal PriceSoodK_Temp = (decimal)0;
                        decimal PriceSoodX_Temp = (decimal)0;

                        // The sums depend only on _GroupType and the ids, not on IsAve. They
                        // therefore equal what the average-price branch produces for the same
                        // scope.
                        switch (_GroupType)
                        {
                            // Like the average-price branch above, these sums have no date
                            // condition and span every invoice of the scope.
                            case 0: KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                // Net sales here are the F total less the Y total and both
                                // discount sums.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;
                                
                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ")");
                                // Net purchases here are the K total less the X total and both
                                // discount sums.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;
                                break;
                            case 1:
                                // Case 1 filters on ProductSubGroupId while still calling the
                                // ...ByProductMainGroupId methods, exactly as the average-price
                                // branch does.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                // Example: F 1200, Y 0, F discount 30 and Y discount 0 give net
                                // sales of 1170.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;
                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ")");
                                // Example: K 900, X 100, K discount 0 and X discount 10 give net
                                // purchases of 790.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;

                                break;
                            case 2:
                                // The single-product scope switches to the ByProductId sums
                                // filtered on dbo.InvoiceItem.ProductId.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                // Example: when the 'Y' total equals the 'F' total, say 40 and 40,
                                // and there are no discounts, net sales for the product come out
                                // as 0.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + _OneProductId + ")");
                                // Nothing floors these results at zero. For instance, K 50, X 70
                                // and no discounts give net purchases of −20.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;
                                break;

                        }

                    }
                    #endregion




                }//تمام کالاها
                else
                {
                    #region محاسبه سود فروش برای کالای محدود به قیمت میانگین خرید
                    // The limited-scope average-price branch walks the kardex per
                    // product/warehouse pair unless the SanadDate rule hands the value to the
                    // helper.
                    if (IsAve)
                    {
                        #region محاسبه موجودی اول و پایان دوره

                        // This branch also creates m_SanadDA, because it reads the cut-over record
                        // below; the all-products branches never create it.
                        m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
                        m_SarfaslDA = new Telbelor.DA.SarfaslDA();

                        m_CommonDA = new Telbelor.DA.CommonDA();
                        m_ProductDA = new ProductDA();
                        m_InvoiceDA = new InvoiceDA();
                        m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
                        m_SanadDA = new Telbelor.DA.SanadDA();

                        // SanadDate of the document with id 1 is the date both passes compare
                        // StartDate and EndDate against to choose helper or kardex walk.
                        SanadDATA modelSanad = m_SanadDA.GetSanadWithoutDetailsById(1);


                        // FirstDoreh and FirstDorehEnd are built by repeated additions further
                        // down, so they must start from zero on every run of the worker.
                        FirstDoreh = (decimal)0.0;
                        FirstDorehEnd = (decimal)0.0;
                        // FirstMojodi and EndMojodi are overwritten for each walked pair. These
                        // zeros remain only if no pair reaches the final-row read.
                        FirstMojodi = (decimal)0;
                        EndMojodi = (decimal)0;
                        // _AvePurchasePrice is reloaded from m_ProductDA for each pair that is
                        // priced. Its zero start matters only when no pair is priced at all.
                        decimal _AvePurchasePrice = (decimal)0;
                        // This instance is only a starting value. Each pass replaces it with a new
                        // dataset before every fill.
                        Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet ProductKardex_DataSet1 = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();

                        // Starting from an empty list keeps Count at 0 when the switch matches no
                        // case, so the progress maximum is 0 and both loops run zero times.
                        IList<ProductId_AnbarIdDTO> ProductId_AnbarIdDTO_Mahdoud = new List<ProductId_AnbarIdDTO>();
                        // If _GroupType is not 0, 1 or 2, the list stays empty, both passes do
                        // nothing and _MaxProgress becomes 0.
                        switch (_GroupType)
                        {
                            // Pairs whose model equals the marker string are left out, so they add
                            // neither to the stock values nor to the progress count.
                            case 0: ProductId_AnbarIdDTO_Mahdoud = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductMainGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ") ");
                                break;
                            case 1: ProductId_AnbarIdDTO_Mahdoud = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductSubGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ") ");
                                break;
                            case 2: ProductId_AnbarIdDTO_Mahdoud = m_Product_AnbarDA.FindProductIdAnbarIdSoodByOneProductIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.Product_Anbar.ProductId  = " + _OneProductId + ") ");
                                break;

                        }



                        // Two passes, opening and closing, each report one step per
                        // product/warehouse pair, so the maximum is twice the pair count.
                        this._MaxProgress = ProductId_AnbarIdDTO_Mahdoud.Count * 2;
                        // Karkard starts false and turns true only when the helper replaces the
                        // opening pass. WorkCounter stays 0 in that case, so the closing pass
                        // reports from 0.
                        int WorkCounter = 0; bool Karkard = false;
                        // TarikhSanad is used only for the comparison just below. The kardex and
                        // invoice queries convert StartDate again on their own.
                        DateTime TarikhSanad = m_CommonDA.ShamsiToMiladi(this.StartDate);
                        // When StartDate falls on or before the SanadDate of the document with id
                        // 1, the opening value comes from the helper instead of the kardex walk.
                        // Karkard records that the first pass was skipped.
                        if (TarikhSanad <= modelSanad.SanadDate)
                        {
                            // If _GroupType matches no case, FirstDoreh and FirstDorehEnd keep the
                            // zeros set above, yet Karkard is still set to true afterwards.
                            switch (_GroupType)
                            {
                                // This branch uses the AvePurchasePrice helpers, matching how the
                                // walk below prices quantities.
                                case 0: GetFirstDorehByProductMainGroupIdAvePurchasePrice(_ProductMainGroupId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                                case 1: GetFirstDorehByProductSubGroupIdAvePurchasePrice(_ProductSubGroupId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                                case 2: GetFirstDorehByOneProductIdAvePurchasePrice(_OneProductId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                            }


                            // Karkard tells the closing pass that only one pass will report
                            // progress.
                            Karkard = true;

                        }
                        else
                        {
                            // The opening pass runs over every product/warehouse pair in the
                            // scope.
                            for (int i = 0; i < ProductId_AnbarIdDTO_Mahdoud.Count; i++)
                            {
                                // WorkCounter keeps the last index reached after the loop ends.
                                // The closing pass adds it to its own index so the reported step
                                // keeps rising.
                                WorkCounter = i;
                                // A pending cancel sets e.Cancel and ends this pass.
                                // CancellationPending stays set, so a closing pass that runs
                                // afterwards stops at its first check too.
                                if (backgroundWorker1.CancellationPending)
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // The value passed is a step index that runs toward _MaxProgress,
                                // not a percentage.
                                backgroundWorker1.ReportProgress(WorkCounter);

                                // The pair's AnbarId and ProductId drive both the warehouse lookup
                                // and the kardex filter, so each iteration treats one warehouse of
                                // one product.
                                int Anbar = ProductId_AnbarIdDTO_Mahdoud[i].AnbarId;
                                int Product = ProductId_AnbarIdDTO_Mahdoud[i].ProductId;

                                // This supplies FirstExist and TheProduct.FirstPurchasePrice for
                                // the cases below.
                                Product_AnbarDATA Product_AnbarDATA1 = m_Product_AnbarDA.GetByAnbarIdProductId(Anbar, Product);

                                // A fresh dataset per pair keeps rows from the previous pair out
                                // of ProductKardexDT.
                                ProductKardex_DataSet1 = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();
                                // SplashForm.ConStr is read for every pair. Each connection is
                                // opened and then disposed within one iteration by the using
                                // blocks.
                                string Conn = SplashForm.ConStr;
                                using (System.Data.SqlClient.SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection(Conn))
                                {
                                    using (System.Data.SqlClient.SqlCommand SqlCommand1 = new System.Data.SqlClient.SqlCommand())
                                    {
                                        SqlCommand1.Connection = SqlConnection1;
                                        SqlCommand1.CommandType = System.Data.CommandType.Text;


                                        // Mandeh, PhiMandeh and PhiKolMandeh come back as constant
                                        // 0 columns. That gives the table cells for the running
                                        // balance the code writes below.
                                        SqlCommand1.CommandText = @"SELECT   AnbarId, ProductId,  Varedeh  ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";


                                        // _Kit decides which kardex view is read. The columns,
                                        // filters and order are the same for both.
                                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                        {
                                            SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                        }
                                        else
                                        {
                                            SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAll ";

                                        }

                                        // The condition is strictly before StartDate, so movements
                                        // on the start day are left out of opening stock. The
                                        // closing query uses "<= EndDate", so a movement on
                                        // EndDate counts in closing stock.
                                        SqlCommand1.CommandText += " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= " + Anbar + ") AND ( ProductId=" + Product + ") AND( InvoiceDate <'" + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";



                                        // The scope condition is added on top of the pair filter,
                                        // so a pair whose kardex rows carry a different group id
                                        // yields no rows here.
                                        switch (_GroupType)
                                        {
                                            // Case 0 adds the report's main group to the pair
                                            // filter, so only kardex rows carrying that
                                            // ProductMainGroupId are walked.
                                            case 0: SqlCommand1.CommandText += " AND (ProductMainGroupId = " + _ProductMainGroupId + ") ";
                                                break;
                                            case 1: SqlCommand1.CommandText += " AND (ProductSubGroupId = " + _ProductSubGroupId + ") ";
                                                break;
                                            case 2: SqlCommand1.CommandText += " AND (ProductId = " + _OneProductId + ") ";
                                                break;

                                        }
                                        // Only the last Mandeh is used, and it equals FirstExist +
                                        // ΣVaredeh − ΣSadereh in any row order. The ordering fixes
                                        // the intermediate balances, not the quantity that is
                                        // priced.
                                        SqlCommand1.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                                        // Every value is written inline into CommandText. A new
                                        // SqlCommand starts with an empty Parameters collection,
                                        // so clearing it keeps it empty.
                                        SqlCommand1.Parameters.Clear();

                                        try
                                        {
                                            // Open sits inside the try, so a failure to connect is
                                            // reported through the same message box as a failed
                                            // read, and the table stays empty.
                                            SqlConnection1.Open();
                                            using (System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter(SqlCommand1))
                                            {
                                                // The adapter's constructor already made SqlCommand1
                                                // its SelectCommand; this line assigns the same
                                                // command object again.
                                                SqlDataAdapter1.SelectCommand = SqlCommand1;
                                                // A CommandTimeout of 0 means no timeout, so a slow
                                                // kardex read holds this pass until it returns or
                                                // the connection fails.
                                                SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                                                // Fill adds the result rows to the ProductKardexDT
                                                // table. Because the dataset was just created for
                                                // this pair, the table holds only this pair's rows.
                                                SqlDataAdapter1.Fill(ProductKardex_DataSet1, "ProductKardexDT");
                                            }
                                        }
                                        catch (Exception Exp)
                                        {
                                            // A failed read is shown to the user and the loop
                                            // carries on with an empty table. The pair is then
                                            // handled as if it had no kardex rows.
                                            MsgBox.ShowMessage(
                                                      0, Exp.Message,
                                                      "خطا  ", "تائید", "", "",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1,
                                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);



                                        }

                                    }
                                }

                                // Rowcount is read once before the walk. The walk only edits cells
                                // and never adds or removes rows, so the count stays valid for the
                                // checks below.
                                int Rowcount = ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count;

                                // A pair falls into one of three cases. No kardex rows and a zero
                                // FirstExist adds nothing. No rows with a positive FirstExist and
                                // a positive FirstPurchasePrice prices that quantity at
                                // FirstPurchasePrice. Anything else goes to the running balance
                                // below, where zero rows with a negative FirstExist or a
                                // non-positive FirstPurchasePrice walks nothing and also adds
                                // nothing.
                                if (Rowcount == 0 && Product_AnbarDATA1.FirstExist == (decimal)0.0)
                                {


                                }
                                else if (Rowcount == 0 && Product_AnbarDATA1.FirstExist > (decimal)0.0 && Product_AnbarDATA1.TheProduct.FirstPurchasePrice > (decimal)0.0)
                                {
                                    // Example: FirstExist 4 at FirstPurchasePrice 250 adds 1000.
                                    FirstDoreh = FirstDoreh + Product_AnbarDATA1.FirstExist * Product_AnbarDATA1.TheProduct.FirstPurchasePrice;

                                }
                                else
                                {
                                    // Row 0 seeds the running balance with the warehouse's
                                    // FirstExist, so the opening quantity counts once, before any
                                    // movement. Example: FirstExist 10 and row 0 with Varedeh 5
                                    // and Sadereh 3 gives Mandeh 12.
                                    if (Rowcount > 0)
                                    {
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (Product_AnbarDATA1.FirstExist
                                                                                             + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                                                                             - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                                        // PhiMandeh adds the row's PhiVaredeh and PhiSadereh. It
                                        // feeds only PhiKolMandeh and never enters FirstDoreh.
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"])
                                            + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                                        // PhiKolMandeh multiplies the Mandeh and PhiMandeh just
                                        // written to row 0. Like PhiMandeh it stays in the table
                                        // and takes no part in the valuation.
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"])
                                           * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                                    }
                                    // Each row's Mandeh is the previous row's Mandeh plus Varedeh
                                    // minus Sadereh. It is written back into the row as text so
                                    // the next iteration can read it. Continuing the example, row
                                    // 1 with Varedeh 0 and Sadereh 4 gives 8.
                                    for (int j = 1; j < ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count; j++)
                                    {
                                        // Row j − 1 always holds a computed Mandeh when row j
                                        // reads it, because j rises from 1 and row 0 was seeded
                                        // above.
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"] = (
                                                 System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j - 1]["Mandeh"])
                                                 + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Varedeh"])
                                                 - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Sadereh"])).ToString();
                                        // As on row 0, PhiMandeh and PhiKolMandeh are filled for
                                        // every row, but only Mandeh is read back when the
                                        // quantity is priced.
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiVaredeh"])
                                                 + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiSadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"])
                                            * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"])).ToString();

                                        // Only the final row's balance is priced. It is the
                                        // quantity held by this pair just before StartDate.
                                        if (j == ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count - 1)
                                        {

                                            // Nothing limits the balance to zero or more. A kardex
                                            // whose Sadereh outruns FirstExist plus Varedeh gives
                                            // a negative FirstMojodi, which lowers FirstDoreh.
                                            FirstMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"]);
                                            // GetById takes no date, so the opening and closing
                                            // quantities of a product are both priced at the same
                                            // AvePurchasePrice, read once per pair per pass.
                                            _AvePurchasePrice = m_ProductDA.GetById(Product).AvePurchasePrice;
                                            // Example: a final balance of 8 and an
                                            // AvePurchasePrice of 125 add 1000 to FirstDoreh.
                                            FirstDoreh = FirstDoreh + FirstMojodi * _AvePurchasePrice;

                                        }
                                    }

                                    // The loop above starts at row 1, so with exactly one kardex
                                    // row it never runs. The balance seeded into row 0 is read and
                                    // valued here instead. With two or more rows the last row is
                                    // valued inside the loop and this block is skipped.
                                    if (Rowcount == 1)
                                    {
                                        // Example: FirstExist 10 and one row with Varedeh 2 and
                                        // Sadereh 5 give a balance of 7, which is priced here.
                                        FirstMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                                        // The average price is looked up by product only. Two
                                        // warehouses holding the same product are therefore valued
                                        // at the same unit price.
                                        _AvePurchasePrice = m_ProductDA.GetById(Product).AvePurchasePrice;
                                        FirstDoreh = FirstDoreh + FirstMojodi * _AvePurchasePrice;

                                    }

                                }

                            }
                        }

                        // FirstDorehEnd is cleared because the opening helper call may already
                        // have written it. The closing value starts from zero unless the helper is
                        // called again just below.
                        FirstDorehEnd = (decimal)0.0;
                        // EndDate is converted in the same way as StartDate and compared with the
                        // same SanadDate. The opening and closing decisions are taken
                        // independently, so either pass can be walked while the other comes from
                        // the helper.
                        DateTime TarikhPayan = m_CommonDA.ShamsiToMiladi(this.EndDate);
                        // When EndDate is on or before that SanadDate, the closing value also
                        // comes from the helper and the closing kardex pass does not run.
                        if (TarikhPayan <= modelSanad.SanadDate)
                        {
                            // If _GroupType matches no case, FirstDorehEnd stays at the zero just
                            // set and FirstDoreh keeps the value the opening pass built.
                            switch (_GroupType)
                            {
                                // Both out parameters are written here, so FirstDoreh is replaced
                                // by the helper's value as well, not only FirstDorehEnd.
                                case 0: GetFirstDorehByProductMainGroupIdAvePurchasePrice(_ProductMainGroupId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                                case 1: GetFirstDorehByProductSubGroupIdAvePurchasePrice(_ProductSubGroupId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                                case 2: GetFirstDorehByOneProductIdAvePurchasePrice(_OneProductId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                            }

                        }

                        else
                        {
                            // Karkard is true only when the opening value came from the helper.
                            if (Karkard)
                            {
                                // Only one pass runs when the opening value came from the helper,
                                // so the maximum drops to the pair count.
                                this._MaxProgress = ProductId_AnbarIdDTO_Mahdoud.Count;
                            }

                            // The closing pass walks the same pair list, in the same order, as the
                            // opening pass did.
                            for (int i = 0; i < ProductId_AnbarIdDTO_Mahdoud.Count; i++)
                            {
                                // A cancel requested during either pass is seen here; e.Cancel is
                                // set and the closing loop stops.
                                if (backgroundWorker1.CancellationPending)
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // This continues from where the opening pass stopped. Example:
                                // with 5 pairs the opening pass reports 0..4 and this pass reports
                                // 4..8 against a maximum of 10. If the opening pass was skipped,
                                // WorkCounter is 0 and the maximum was reset to the pair count.
                                backgroundWorker1.ReportProgress(WorkCounter + i);

                                int Anbar = ProductId_AnbarIdDTO_Mahdoud[i].AnbarId;
                                int Product = ProductId_AnbarIdDTO_Mahdoud[i].ProductId;


                                // The warehouse record is read again for each pair in this pass
                                // rather than kept from the opening pass. The seed is therefore
                                // whatever FirstExist holds at this moment.
                                Product_AnbarDATA Product_AnbarDATA1 = m_Product_AnbarDA.GetByAnbarIdProductId(Anbar, Product);

                                // This is recreated per pair so the closing walk sees only this
                                // pair's rows.
                                ProductKardex_DataSet1 = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();
                                string Conn = SplashForm.ConStr;
                                using (System.Data.SqlClient.SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection(Conn))
                                {
                                    using (System.Data.SqlClient.SqlCommand SqlCommand1 = new System.Data.SqlClient.SqlCommand())
                                    {
                                        SqlCommand1.Connection = SqlConnection1;
                                        SqlCommand1.CommandType = System.Data.CommandType.Text;


                                        // This SELECT also returns InvoiceDate, unlike the opening
                                        // query, but the walk below never reads that column.
                                        SqlCommand1.CommandText = @"SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh  , Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";


                                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                        {
                                            SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                        }
                                        else
                                        {
                                            SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAll ";

                                        }

                                        // "<= EndDate" keeps movements dated on the last day of
                                        // the range in the closing quantity.
                                        SqlCommand1.CommandText += " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= " + Anbar + ") AND ( ProductId=" + Product + ") AND( InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";



                                        switch (_GroupType)
                                        {
                                            // The same scope condition as in the opening query is
                                            // added, so both passes filter the kardex rows in the
                                            // same way.
                                            case 0: SqlCommand1.CommandText += " AND (ProductMainGroupId = " + _ProductMainGroupId + ") ";
                                                break;
                                            case 1: SqlCommand1.CommandText += " AND (ProductSubGroupId = " + _ProductSubGroupId + ") ";
                                                break;
                                            case 2: SqlCommand1.CommandText += " AND (ProductId = " + _OneProductId + ") ";
                                                break;

                                        }

                                        // As in the opening query, the order changes only
                                        // intermediate balances; the final Mandeh is FirstExist
                                        // plus all Varedeh minus all Sadereh up to EndDate.
                                        SqlCommand1.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";


                                        SqlCommand1.Parameters.Clear();

                                        try
                                        {
                                            // Open is inside the try here as well, so a connection
                                            // error also ends in an empty table for this pair.
                                            SqlConnection1.Open();
                                            using (System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter(SqlCommand1))
                                            {
                                                SqlDataAdapter1.SelectCommand = SqlCommand1;
                                                // With no command timeout, a long read up to EndDate
                                                // blocks the closing pass rather than raising a
                                                // timeout.
                                                SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                                                SqlDataAdapter1.Fill(ProductKardex_DataSet1, "ProductKardexDT");
                                            }
                                        }
                                        catch (Exception Exp)
                                        {
                                            // If Fill throws, the message is shown and
                                            // ProductKardexDT stays empty, so this pair is treated
                                            // as having no movements up to EndDate.
                                            MsgBox.ShowMessage(
                                                      0, Exp.Message,
                                                      "خطا  ", "تائید", "", "",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1,
                                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                                        }

                                    }
                                }



                                // An empty table left by a failed read lands in the first two
                                // cases, exactly as a pair with no movements up to EndDate would.
                                int Rowcount = ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count;

                                // These are the same three cases for the closing value. Example:
                                // no rows, FirstExist 4 and FirstPurchasePrice 250 add 1000 to
                                // FirstDorehEnd.
                                if (Rowcount == 0 && Product_AnbarDATA1.FirstExist == (decimal)0.0)
                                {


                                }
                                else if (Rowcount == 0 && Product_AnbarDATA1.FirstExist > (decimal)0.0 && Product_AnbarDATA1.TheProduct.FirstPurchasePrice > (decimal)0.0)
                                {
                                    // Example: no rows, FirstExist 3 and FirstPurchasePrice 100
                                    // add 300 to the closing value.
                                    FirstDorehEnd = FirstDorehEnd + Product_AnbarDATA1.FirstExist * Product_AnbarDATA1.TheProduct.FirstPurchasePrice;

                                }
                                else
                                {

                                    // Row 0 is seeded only when rows exist. With no rows, neither
                                    // the loop nor the single-row block does anything, so a pair
                                    // with no rows and a negative FirstExist adds nothing to
                                    // FirstDorehEnd.
                                    if (Rowcount > 0)
                                    {
                                        // The closing walk starts from the same FirstExist as the
                                        // opening walk but runs through EndDate.
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (Product_AnbarDATA1.FirstExist
                                                                                             + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                                                                             - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"])
                                            + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"])
                                           * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                                    }
                                    // The running balance up to EndDate is built row by row, as in
                                    // the opening pass.
                                    for (int j = 1; j < ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count; j++)
                                    {
                                        // Example: a previous balance of 20 followed by a row with
                                        // Varedeh 5 and Sadereh 9 gives 16.
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"] = (
                                                 System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j - 1]["Mandeh"])
                                                 + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Varedeh"])
                                                 - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Sadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiVaredeh"])
                                                 + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiSadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"])
                                            * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"])).ToString();

                                        // The final row's balance is the closing quantity of this
                                        // pair.
                                        if (j == ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count - 1)
                                        {

                                            // EndMojodi, like FirstMojodi, can come out negative;
                                            // it then reduces FirstDorehEnd instead of adding to
                                            // it.
                                            EndMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"]);
                                            // This is the same undated AvePurchasePrice used for
                                            // the opening value. Example: a closing quantity of 8
                                            // at an average of 120 adds 960.
                                            _AvePurchasePrice = m_ProductDA.GetById(Product).AvePurchasePrice;


                                            FirstDorehEnd = FirstDorehEnd + EndMojodi * _AvePurchasePrice;
                                        }
                                    }

                                    // With a single row the loop body never runs, so the closing
                                    // quantity seeded into row 0 is taken and priced here.
                                    if (Rowcount == 1)
                                    {
                                        // Example: FirstExist 6 and a single row with Varedeh 3
                                        // and Sadereh 0 give a closing quantity of 9.
                                        EndMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                                        _AvePurchasePrice = m_ProductDA.GetById(Product).AvePurchasePrice;
                                        // The price here is the same undated AvePurchasePrice the
                                        // loop uses, so single-row and multi-row pairs are priced
                                        // alike.
                                        FirstDorehEnd = FirstDorehEnd + EndMojodi * _AvePurchasePrice;
                                    }
                                }

                            }
                        }

                        #endregion



                        #region محاسبه سود فروش

                        // Both passes are done at this point. Dropping the dataset leaves only the
                        // decimal fields as the result of the stock section.
                        ProductKardex_DataSet1 = null;

                        // Clearing KoleForosh leaves it at zero if _GroupType matches no case in
                        // the switch below.
                        KoleForosh = (decimal)0.0;

                        // The roles are the same as in the all-products branches: PriceSoodF gets
                        // the 'Y' total, and the two _Temp values get the 'F' and 'Y' discount
                        // sums.
                        decimal PriceSoodF = (decimal)0;
                        decimal PriceSoodF_Temp = (decimal)0;
                        decimal PriceSoodY_Temp = (decimal)0;

                        KoleKharid = (decimal)0.0;

                        decimal PriceSoodK = (decimal)0;
                        decimal PriceSoodK_Temp = (decimal)0;
                        decimal PriceSoodX_Temp = (decimal)0;

                        // This switch runs even after a cancel. The pass loops only break, they
                        // never return from DoWork, so the sums are computed before the method
                        // ends.
                        switch (_GroupType)
                        {
                            case 0:
                                // The period sums run from StartDate through EndDate, with both
                                // ends inclusive and each bound converted from Shamsi to
                                // Gregorian.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId(
                                    "WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Every call converts StartDate and EndDate again and formats them
                                // as yyyyMMdd with the invariant culture. The date text in the
                                // WHERE is therefore the same under any user locale.
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");


                                // The discount sums use the same two date bounds as the totals, so
                                // all four sales figures of a case cover the same span of invoice
                                // dates.
                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Net sales for the period are the F total less the Y total and
                                // both discount sums.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;
                                
                                // Example: K 400 and X 50 dated inside the range, with discounts
                                // of 10 and 0, give 340. A 'K' invoice dated the day after EndDate
                                // is not counted.
                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Net purchases for the period are the K total less the X total
                                // and both discount sums.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;


                                break;
                            // Case 1 keeps the ...ByProductMainGroupId methods and swaps in the
                            // subgroup filter, with the same inclusive date bounds.
                            case 1:
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");


                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Example: F 700, Y 70, F discount 14 and Y discount 7 give net
                                // sales of 609.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;
                                
                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Example: K 500, X 0, K discount 25 and X discount 0 give net
                                // purchases of 475.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;

                                break;
                            case 2:
                                // The single-product scope filters on dbo.InvoiceItem.ProductId
                                // and uses the ByProductId sums, still limited to the date range.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId
                                    ("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                    + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // The product's 'Y' total within the range goes into PriceSoodF,
                                // as in the group cases.
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = "
                                    + _OneProductId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");


                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                     + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                     + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Example: F 150, Y 0, F discount 15 and Y discount 0 give 135.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;
                                
                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                     + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                     + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = "
                                    + _OneProductId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                     + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Example: K 100, X 20, K discount 0 and X discount 2 give 78.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;
                                break;

                        }
                        #endregion

                    }
                #endregion
                    #region محاسبه سود فروش برای کالای محدود به قیمت خرید
                    else
                    {
                        #region محاسبه موجودی اول و پایان دوره

                        // This branch repeats the setup of the average-price branch, including
                        // m_SanadDA for the cut-over record.
                        m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
                        m_SarfaslDA = new Telbelor.DA.SarfaslDA();

                        
                        m_CommonDA = new Telbelor.DA.CommonDA();
                        m_ProductDA = new ProductDA();
                        m_InvoiceDA = new InvoiceDA();
                        m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
                        m_SanadDA = new Telbelor.DA.SanadDA();

                        // The same record with id 1 supplies the SanadDate that StartDate and
                        // EndDate are compared against in this branch.
                        SanadDATA modelSanad = m_SanadDA.GetSanadWithoutDetailsById(1);


                        // Both stock values are built by repeated additions below, so they start
                        // from zero on each run.
                        FirstDoreh = (decimal)0.0;
                        FirstDorehEnd = (decimal)0.0;
                        FirstMojodi = (decimal)0;
                        EndMojodi = (decimal)0;
                        _LastPrice = (decimal)0;
                        Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet ProductKardex_DataSet1 = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();
                        // An empty list rather than null keeps Count at 0 when no case matches, so
                        // both loops run zero times.
                        IList<ProductId_AnbarIdDTO> ProductId_AnbarIdDTO_Mahdoud = new List<ProductId_AnbarIdDTO>();
                        // Any _GroupType other than 0, 1 or 2 leaves the pair list empty and the
                        // stock values at zero.
                        switch (_GroupType)
                        {
                            // The same marker-string exclusion applies to the pair list of this
                            // branch.
                            case 0: ProductId_AnbarIdDTO_Mahdoud = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductMainGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ") ");
                                break;
                            case 1: ProductId_AnbarIdDTO_Mahdoud = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductSubGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ") ");
                                break;
                            case 2: ProductId_AnbarIdDTO_Mahdoud = m_Product_AnbarDA.FindProductIdAnbarIdSoodByOneProductIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.Product_Anbar.ProductId  = " + _OneProductId + ") ");
                                break;

                        }




                        // There are two passes, so the progress maximum is twice the pair count
                        // until the opening pass is skipped.
                        this._MaxProgress = ProductId_AnbarIdDTO_Mahdoud.Count * 2;
                        // Example: with 3 pairs the opening pass ends with WorkCounter at 2. The
                        // closing pass then reports 2, 3 and 4 against a maximum of 6.
                        int WorkCounter = 0; bool Karkard = false;
                        // TarikhSanad is compared once with SanadDate; the queries below convert
                        // StartDate again on their own.
                        DateTime TarikhSanad = m_CommonDA.ShamsiToMiladi(this.StartDate);
                        // When StartDate is on or before SanadDate, the opening value is taken
                        // from the purchase-price helper instead of walking the kardex.
                        if (TarikhSanad <= modelSanad.SanadDate)
                        {
                            // If _GroupType matches no case, both stock values stay at zero while
                            // Karkard is still set to true.
                            switch (_GroupType)
                            {
                                // These are purchase-price helpers, matching this branch's
                                // pricing.
                                case 0: GetFirstDorehByProductMainGroupIdPurchasePrice(_ProductMainGroupId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                                case 1: GetFirstDorehByProductSubGroupIdPurchasePrice(_ProductSubGroupId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                                case 2: GetFirstDorehByOneProductIdPurchasePrice(_OneProductId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                            }

                            // Karkard lets the closing pass cut the progress maximum to one pass.
                            Karkard = true;

                        }
                        else
                        {
                            // The opening pass runs over each pair when StartDate is after
                            // SanadDate.
                            for (int i = 0; i < ProductId_AnbarIdDTO_Mahdoud.Count; i++)
                            {
                                // WorkCounter is set before the cancel check, so a cancel seen on
                                // pair i leaves it at i.
                                WorkCounter = i;
                                // A cancel sets e.Cancel and ends this pass. CancellationPending
                                // stays set, so the closing pass also stops at its first check.
                                if (backgroundWorker1.CancellationPending)
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // One progress step per pair is reported in the opening pass.
                                backgroundWorker1.ReportProgress(WorkCounter);

                                int Anbar = ProductId_AnbarIdDTO_Mahdoud[i].AnbarId;
                                int Product = ProductId_AnbarIdDTO_Mahdoud[i].ProductId;

                                // The warehouse record gives FirstExist for the seed of row 0 and
                                // TheProduct.FirstPurchasePrice for the no-rows case.
                                Product_AnbarDATA Product_AnbarDATA1 = m_Product_AnbarDA.GetByAnbarIdProductId(Anbar, Product);

                                // A new dataset per pair stops rows from a previous pair being
                                // added to ProductKardexDT.
                                ProductKardex_DataSet1 = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();
                                // A new connection is opened per pair and released by the using
                                // block at the end of the iteration.
                                string Conn = SplashForm.ConStr;
                                using (System.Data.SqlClient.SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection(Conn))
                                {
                                    using (System.Data.SqlClient.SqlCommand SqlCommand1 = new System.Data.SqlClient.SqlCommand())
                                    {
                                        SqlCommand1.Connection = SqlConnection1;
                                        SqlCommand1.CommandType = System.Data.CommandType.Text;


                                        // The constant 0 columns Mandeh, PhiMandeh and
                                        // PhiKolMandeh give the table cells that the walk below
                                        // overwrites.
                                        SqlCommand1.CommandText = @"SELECT   AnbarId, ProductId,  Varedeh  ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";


                                        // Both views are read with the same column list, filters
                                        // and order; only the FROM clause changes.
                                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                        {
                                            SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                        }
                                        else
                                        {
                                            SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAll ";

                                        }

                                        // The strict "<" leaves StartDate's own movements out of
                                        // the opening quantity.
                                        SqlCommand1.CommandText += " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= " + Anbar + ") AND ( ProductId=" + Product + ") AND( InvoiceDate <'" + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";



                                        // The scope condition here matches the one used to build
                                        // the pair list, so rows outside the report's scope are
                                        // not walked.
                                        switch (_GroupType)
                                        {
                                            case 0: SqlCommand1.CommandText += " AND (ProductMainGroupId = " + _ProductMainGroupId + ") ";
                                                break;
                                            case 1: SqlCommand1.CommandText += " AND (ProductSubGroupId = " + _ProductSubGroupId + ") ";
                                                break;
                                            case 2: SqlCommand1.CommandText += " AND (ProductId = " + _OneProductId + ") ";
                                                break;

                                        }

                                        // The WHERE already fixes AnbarId and ProductId, so in
                                        // effect the rows are ordered by InvoiceDate and then
                                        // TimeUser.
                                        SqlCommand1.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";


                                        SqlCommand1.Parameters.Clear();

                                        try
                                        {
                                            // Open is inside the try, so a connection failure is
                                            // reported in the same way as a failed read.
                                            SqlConnection1.Open();
                                            using (System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter(SqlCommand1))
                                            {
                                                SqlDataAdapter1.SelectCommand = SqlCommand1;
                                                SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                                                // Fill adds the rows to ProductKardexDT. The fresh
                                                // dataset per pair keeps earlier pairs' rows out of
                                                // the walk.
                                                SqlDataAdapter1.Fill(ProductKardex_DataSet1, "ProductKardexDT");
                                            }
                                        }
                                        catch (Exception Exp)
                                        {
                                            // On a failed read the table stays empty and the pair
                                            // drops to the no-rows cases below.
                                            MsgBox.ShowMessage(
                                                      0, Exp.Message,
                                                      "خطا  ", "تائید", "", "",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1,
                                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);



                                        }

                                    }
                                }
                                int Rowcount = ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count;

                                // These are the same three cases as the other limited paths. Only
                                // the no-rows case with a positive FirstExist and a positive
                                // FirstPurchasePrice prices stock from the warehouse record
                                // directly.
                                if (Rowcount == 0 && Product_AnbarDATA1.FirstExist == (decimal)0.0)
                                {

                                    
                                }
                                else if (Rowcount == 0 && Product_AnbarDATA1.FirstExist > (decimal)0.0 && Product_AnbarDATA1.TheProduct.FirstPurchasePrice > (decimal)0.0)
                                {
                                    // Example: no kardex rows, FirstExist 5 and FirstPurchasePrice
                                    // 80 add 400 to FirstDoreh.
                                    FirstDoreh = FirstDoreh + Product_AnbarDATA1.FirstExist * Product_AnbarDATA1.TheProduct.FirstPurchasePrice;

                                }
                                else
                                {
                                    // The running balance starts from FirstExist on row 0.
                                    if (Rowcount > 0)
                                    {
                                        // Example: FirstExist 0 and row 0 with Varedeh 10 and
                                        // Sadereh 0 seed a balance of 10.
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (Product_AnbarDATA1.FirstExist
                                                                                             + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                                                                             - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"])
                                            + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"])
                                           * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                                    }
                                    // Each row's Mandeh follows from the previous row plus Varedeh
                                    // minus Sadereh.
                                    for (int j = 1; j < ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count; j++)
                                    {
                                        // Example: from a balance of 10, a row with Varedeh 0 and
                                        // Sadereh 3 carries 7 forward.
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"] = (
                                                 System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j - 1]["Mandeh"])
                                                 + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Varedeh"])
                                                 - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Sadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiVaredeh"])
                                                 + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiSadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"])
                                            * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"])).ToString();

                                        // Only the last row's balance, the quantity held just
                                        // before StartDate, is priced.
                                        if (j == ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count - 1)
                                        {

                                            // FirstMojodi is overwritten per pair, so after the
                                            // pass it holds only the last walked pair's opening
                                            // quantity.
                                            FirstMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"]);
                                            FirstDoreh = FirstDoreh + FirstMojodi * _LastPrice;
                                        }
                                    }

                                    // With one kardex row the loop does not run, so the quantity
                                    // seeded into row 0 is read here.
                                    if (Rowcount == 1)
                                    {
                                        FirstMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                                        FirstDoreh = FirstDoreh + FirstMojodi * _LastPrice;
                                    }

                                }

                            }
                        }

                        // This clears any FirstDorehEnd the opening helper set before the closing
                        // value is built.
                        FirstDorehEnd = (decimal)0.0;
                        // EndDate is converted and compared with SanadDate independently of the
                        // opening decision.
                        DateTime TarikhPayan = m_CommonDA.ShamsiToMiladi(this.EndDate);
                        // When EndDate is on or before SanadDate, the closing value comes from the
                        // helper and the closing walk is skipped.
                        if (TarikhPayan <= modelSanad.SanadDate)
                        {
                            // If _GroupType matches no case, FirstDorehEnd stays at zero and
                            // FirstDoreh keeps what the opening pass built.
                            switch (_GroupType)
                            {
                                // Both out values are assigned by this call, which replaces
                                // FirstDoreh together with FirstDorehEnd.
                                case 0: GetFirstDorehByProductMainGroupIdPurchasePrice(_ProductMainGroupId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                                case 1: GetFirstDorehByProductSubGroupIdPurchasePrice(_ProductSubGroupId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                                case 2: GetFirstDorehByOneProductIdPurchasePrice(_OneProductId, out FirstDoreh, out FirstDorehEnd);
                                    break;
                            }

                        }

                        else
                        {
                            // Only the closing pass reports progress when the opening value came
                            // from the helper.
                            if (Karkard)
                            {
                                // Example: 4 pairs with the opening pass skipped give a maximum of
                                // 4, and this pass reports 0 to 3.
                                this._MaxProgress = ProductId_AnbarIdDTO_Mahdoud.Count;
                            }

                            // The closing pass walks the same pairs in the same order as the
                            // opening pass.
                            for (int i = 0; i < ProductId_AnbarIdDTO_Mahdoud.Count; i++)
                            {
                                // A cancel ends the closing pass; the invoice sums after the
                                // passes still run.
                                if (backgroundWorker1.CancellationPending)
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // The step continues after the opening pass's last index.
                                backgroundWorker1.ReportProgress(WorkCounter + i);

                                int Anbar = ProductId_AnbarIdDTO_Mahdoud[i].AnbarId;
                                int Product = ProductId_AnbarIdDTO_Mahdoud[i].ProductId;


                                // The record is read again here to seed the closing walk with
                                // FirstExist.
                                Product_AnbarDATA Product_AnbarDATA1 = m_Product_AnbarDA.GetByAnbarIdProductId(Anbar, Product);

                                // A new dataset per pair keeps earlier pairs' rows out of the
                                // closing walk.
                                ProductKardex_DataSet1 = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();
                                string Conn = SplashForm.ConStr;
                                using (System.Data.SqlClient.SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection(Conn))
                                {
                                    using (System.Data.SqlClient.SqlCommand SqlCommand1 = new System.Data.SqlClient.SqlCommand())
                                    {
                                        SqlCommand1.Connection = SqlConnection1;
                                        SqlCommand1.CommandType = System.Data.CommandType.Text;


                                        // InvoiceDate is selected here as well, but the walk below
                                        // does not read it.
                                        SqlCommand1.CommandText = @"SELECT   AnbarId, ProductId, InvoiceDate, Varedeh   , Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";


                                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                        {
                                            SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                        }
                                        else
                                        {
                                            SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAll ";

                                        }

                                        // The closing cut-off includes EndDate itself.
                                        SqlCommand1.CommandText += " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= " + Anbar + ") AND ( ProductId=" + Product + ") AND( InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";



                                        switch (_GroupType)
                                        {
                                            // The same scope conditions as in the opening query
                                            // are added, so both passes filter the kardex rows
                                            // alike.
                                            case 0: SqlCommand1.CommandText += " AND (ProductMainGroupId = " + _ProductMainGroupId + ") ";
                                                break;
                                            case 1: SqlCommand1.CommandText += " AND (ProductSubGroupId = " + _ProductSubGroupId + ") ";
                                                break;
                                            case 2: SqlCommand1.CommandText += " AND (ProductId = " + _OneProductId + ") ";
                                                break;

                                        }

                                        // With AnbarId and ProductId fixed by the WHERE, the rows
                                        // arrive ordered by InvoiceDate and then TimeUser.
                                        SqlCommand1.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";


                                        SqlCommand1.Parameters.Clear();

                                        try
                                        {
                                            // A connection failure here is caught by the same
                                            // handler and leaves the table empty.
                                            SqlConnection1.Open();
                                            using (System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter(SqlCommand1))
                                            {
                                                SqlDataAdapter1.SelectCommand = SqlCommand1;
                                                SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                                                // Fill adds this pair's rows up to EndDate to the
                                                // new dataset's ProductKardexDT table.
                                                SqlDataAdapter1.Fill(ProductKardex_DataSet1, "ProductKardexDT");
                                            }
                                        }
                                        catch (Exception Exp)
                                        {
                                            // The message box is the only trace of a failed read.
                                            // The pair is then handled below with an empty table.
                                            MsgBox.ShowMessage(
                                                      0, Exp.Message,
                                                      "خطا  ", "تائید", "", "",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1,
                                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                                        }

                                    }
                                }
                                // An empty table from a failed read falls into the no-rows cases,
                                // just like a pair with no movements.
                                int Rowcount = ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count;

                                // These are the three cases for closing stock in this branch. With
                                // no rows and FirstExist 0 the pair contributes nothing.
                                if (Rowcount == 0 && Product_AnbarDATA1.FirstExist == (decimal)0.0)
                                {

                                   
                                }
                                else if (Rowcount == 0 && Product_AnbarDATA1.FirstExist > (decimal)0.0 && Product_AnbarDATA1.TheProduct.FirstPurchasePrice > (decimal)0.0)
                                {
                                    // Example: FirstExist 2 at FirstPurchasePrice 500 adds 1000 to
                                    // the closing value when there are no rows.
                                    FirstDorehEnd = FirstDorehEnd + Product_AnbarDATA1.FirstExist * Product_AnbarDATA1.TheProduct.FirstPurchasePrice;

                                }
                                else
                                {

                                    // The closing running balance is seeded from FirstExist on row
                                    // 0.
                                    if (Rowcount > 0)
                                    {
                                        // Example: FirstExist 2 and row 0 with Varedeh 6 and
                                        // Sadereh 1 seed a balance of 7.
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (Product_AnbarDATA1.FirstExist
                                                                                             + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                                                                             - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"])
                                            + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"])
                                           * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                                    }
                                    // The balance is carried forward row by row through EndDate.
                                    for (int j = 1; j < ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count; j++)
                                    {
                                        // Example: from a balance of 7, a row with Varedeh 0 and
                                        // Sadereh 7 gives 0, and a zero closing quantity adds
                                        // nothing to FirstDorehEnd.
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"] = (
                                                 System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j - 1]["Mandeh"])
                                                 + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Varedeh"])
                                                 - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Sadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiVaredeh"])
                                                 + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiSadereh"])).ToString();
                                        ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"])
                                            * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"])).ToString();

                                        // Only the last row's balance, the quantity held up to
                                        // EndDate, is priced.
                                        if (j == ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count - 1)
                                        {

                                            // EndMojodi is overwritten per pair, so after the pass
                                            // it holds only the last walked pair's closing
                                            // quantity.
                                            EndMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"]);
                                            FirstDorehEnd = FirstDorehEnd + EndMojodi * _LastPrice;
                                        }
                                    }

                                    // A single row never enters the loop, so the row 0 balance is
                                    // taken as the closing quantity here.
                                    if (Rowcount == 1)
                                    {
                                        EndMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                                        FirstDorehEnd = FirstDorehEnd + EndMojodi * _LastPrice;
                                    }
                                }

                            }
                        }

                        #endregion

                        #region محاسبه سود فروش 

                        // The kardex dataset is released once both passes have finished.
                        ProductKardex_DataSet1 = null;

                        // Clearing KoleForosh leaves net sales at zero if no case matches below.
                        KoleForosh = (decimal)0.0;

                        // PriceSoodF gets the 'Y' total; the two _Temp values get the 'F' and 'Y'
                        // discount sums.
                        decimal PriceSoodF = (decimal)0;
                        decimal PriceSoodF_Temp = (decimal)0;
                        decimal PriceSoodY_Temp = (decimal)0;

                        // KoleKharid is cleared for the same reason, so no purchase figure from an
                        // earlier run remains.
                        KoleKharid = (decimal)0.0;

                        // PriceSoodK gets the 'X' total; the two _Temp values get the 'K' and 'X'
                        // discount sums.
                        decimal PriceSoodK = (decimal)0;
                        decimal PriceSoodK_Temp = (decimal)0;
                        decimal PriceSoodX_Temp = (decimal)0;

                        // The sums do not depend on IsAve. This switch therefore yields the same
                        // figures as the average-price branch for the same scope and dates.
                        switch (_GroupType)
                        {
                            case 0:
                                // The period sums here use the same inclusive StartDate-to-EndDate
                                // range as the average-price branch.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId(
                                    "WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Both date bounds are inclusive, so a 'Y' invoice dated on
                                // StartDate or on EndDate is counted.
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");


                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Net sales are the F total less the Y total and both discounts.
                                // Example: 2000 − 150 − 60 − 5 = 1785.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;
                                
                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                                    + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Net purchases are the K total less the X total and both
                                // discounts. Example: 1200 − 100 − 30 − 10 = 1060.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;


                                break;
                            case 1:
                                // Case 1 swaps in the subgroup filter but keeps the
                                // ...ByProductMainGroupId methods and the same date bounds.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");


                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Example: F 300, Y 30, F discount 6 and Y discount 3 give 261.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;
                                
                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                                    + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Example: K 250, X 25, K discount 5 and X discount 0 give 220.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;

                                break;
                            case 2:
                                // The single-product scope uses the ByProductId sums over the same
                                // date range.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId
                                    ("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                    + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // The product's 'Y' total within the range goes into PriceSoodF,
                                // as in the group cases.
                                PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = "
                                    + _OneProductId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");


                                PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                     + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                     + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Example: F 80, Y 0, F discount 8 and Y discount 0 give 72.
                                KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;
                                
                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                     + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                     + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = "
                                    + _OneProductId + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                                     + ") AND (dbo.Invoice.InvoiceDate >= '"
                                    + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                                    + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Example: K 64, X 4 and no discounts give 60.
                                KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;
                                break;

                        }
                        #endregion

                    }
                    #endregion
                }

            }
            #region محاسبه بر اساس فیفو

            // On the FIFO path, quantities come from the same kardex walk, and each quantity is
            // then priced by consuming purchase rows instead of using one unit price.
            if (_FIFO)
            {
                #region محاسبه موجودی اول و پایان دوره

                // The FIFO path builds its own data-access objects, including m_SanadDA, however
                // radioButton_SoodForAll and IsAve are set.
                m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
                m_SarfaslDA = new Telbelor.DA.SarfaslDA();

                
                m_CommonDA = new Telbelor.DA.CommonDA();
                m_ProductDA = new ProductDA();
                m_InvoiceDA = new InvoiceDA();
                m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
                m_SanadDA = new Telbelor.DA.SanadDA();


                // Both stock values start at zero because the FIFO steps below only ever add to
                // them.
                FirstDoreh = (decimal)0.0;
                FirstDorehEnd = (decimal)0.0;
                FirstMojodi = (decimal)0;
                EndMojodi = (decimal)0;
                _LastPrice = (decimal)0;

                // Here, as in the other limited paths, the SanadDate of record 1 decides whether
                // each pass is walked or taken from a helper.
                SanadDATA modelSanad = m_SanadDA.GetSanadWithoutDetailsById(1);

                Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet ProductKardex_DataSet1 = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();

                // An empty list keeps Count at 0 if the switch matches no case, so the progress
                // maximum becomes 0.
                IList<ProductId_AnbarIdDTO> ProductId_AnbarIdDTO_Mahdoud = new List<ProductId_AnbarIdDTO>();
                // An unmatched _GroupType leaves this list empty, so neither FIFO pass runs.
                switch (_GroupType)
                {
                    // The FIFO pair list uses the same marker exclusion as the other limited
                    // paths.
                    case 0: ProductId_AnbarIdDTO_Mahdoud = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductMainGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ") ");
                        break;
                    case 1: ProductId_AnbarIdDTO_Mahdoud = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductSubGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductSubGroupId = " + _ProductSubGroupId + ") ");
                        break;
                    case 2: ProductId_AnbarIdDTO_Mahdoud = m_Product_AnbarDA.FindProductIdAnbarIdSoodByOneProductIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.Product_Anbar.ProductId  = " + _OneProductId + ") ");
                        break;

                }




                // The opening and closing FIFO passes each report one step per pair.
                this._MaxProgress = ProductId_AnbarIdDTO_Mahdoud.Count * 2;
                // WorkCounter and Karkard play the same progress roles here as in the other
                // limited paths.
                int WorkCounter = 0; bool Karkard = false;
                // StartDate is converted once for the comparison; the queries below convert it
                // again on their own.
                DateTime TarikhSanad = m_CommonDA.ShamsiToMiladi(this.StartDate);
                // The FIFO path uses the same cut-over rule, and it falls back to the
                // PurchasePrice helpers rather than a FIFO walk.
                if (TarikhSanad <= modelSanad.SanadDate)
                {
                    // If _GroupType matches no case, both stock values stay at zero while Karkard
                    // is still set to true.
                    switch (_GroupType)
                    {
                        // The FIFO path reuses the PurchasePrice helpers for dates on or before
                        // SanadDate.
                        case 0: GetFirstDorehByProductMainGroupIdPurchasePrice(_ProductMainGroupId, out FirstDoreh, out FirstDorehEnd);
                            break;
                        case 1: GetFirstDorehByProductSubGroupIdPurchasePrice(_ProductSubGroupId, out FirstDoreh, out FirstDorehEnd);
                            break;
                        case 2: GetFirstDorehByOneProductIdPurchasePrice(_OneProductId, out FirstDoreh, out FirstDorehEnd);
                            break;
                    }
                    // Karkard marks that the opening pass was skipped, so the closing pass resets
                    // the progress maximum to one pass.
                    Karkard = true;

                }
                else
                {
                    for (int i = 0; i < ProductId_AnbarIdDTO_Mahdoud.Count; i++)
                    {
                        // WorkCounter is set before the cancel check, so after a cancel on pair i
                        // it holds i.
                        WorkCounter = i;
                        // A cancel sets e.Cancel and ends the FIFO opening pass; the still-pending
                        // flag also ends the closing pass at its first check.
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        // The opening FIFO pass reports one step per pair.
                        backgroundWorker1.ReportProgress(WorkCounter);

                        int Anbar = ProductId_AnbarIdDTO_Mahdoud[i].AnbarId;
                        int Product = ProductId_AnbarIdDTO_Mahdoud[i].ProductId;

                        // This record supplies FirstExist for the seed and
                        // TheProduct.FirstPurchasePrice for both fallbacks in the FIFO step.
                        Product_AnbarDATA Product_AnbarDATA1 = m_Product_AnbarDA.GetByAnbarIdProductId(Anbar, Product);

                        // A fresh dataset per pair keeps the running balance from reading another
                        // pair's rows.
                        ProductKardex_DataSet1 = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();
                        // A new connection per pair is released by the using block before the FIFO
                        // step for that pair runs.
                        string Conn = SplashForm.ConStr;
                        using (System.Data.SqlClient.SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection(Conn))
                        {
                            using (System.Data.SqlClient.SqlCommand SqlCommand1 = new System.Data.SqlClient.SqlCommand())
                            {
                                SqlCommand1.Connection = SqlConnection1;
                                SqlCommand1.CommandType = System.Data.CommandType.Text;


                                // As in the other walks, the constant 0 columns provide cells for
                                // the balance written below.
                                SqlCommand1.CommandText = @"SELECT   AnbarId, ProductId,  Varedeh  , Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";


                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                }
                                else
                                {
                                    SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAll ";

                                }

                                // The opening quantity for FIFO uses the same strict cut-off as
                                // the FIFO purchase rows below, so quantity and layers cover the
                                // same dates.
                                SqlCommand1.CommandText += " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= " + Anbar + ") AND ( ProductId=" + Product + ") AND( InvoiceDate <'" + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";



                                // The scope condition is the same one used to build the pair list.
                                switch (_GroupType)
                                {
                                    case 0: SqlCommand1.CommandText += " AND (ProductMainGroupId = " + _ProductMainGroupId + ") ";
                                        break;
                                    case 1: SqlCommand1.CommandText += " AND (ProductSubGroupId = " + _ProductSubGroupId + ") ";
                                        break;
                                    case 2: SqlCommand1.CommandText += " AND (ProductId = " + _OneProductId + ") ";
                                        break;

                                }
                                // The pair is fixed by the WHERE, so the rows are in effect
                                // ordered by InvoiceDate and TimeUser.
                                SqlCommand1.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                                SqlCommand1.Parameters.Clear();

                                try
                                {
                                    // Open is inside the try, so a failed connection is handled
                                    // like a failed read.
                                    SqlConnection1.Open();
                                    using (System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter(SqlCommand1))
                                    {
                                        SqlDataAdapter1.SelectCommand = SqlCommand1;
                                        SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                                        // Fill puts only this pair's rows before StartDate into
                                        // the fresh dataset's ProductKardexDT table.
                                        SqlDataAdapter1.Fill(ProductKardex_DataSet1, "ProductKardexDT");
                                    }
                                }
                                catch (Exception Exp)
                                {
                                    // A read failure leaves the table empty, so FirstMojodi for
                                    // this pair comes from the no-rows cases only.
                                    MsgBox.ShowMessage(
                                              0, Exp.Message,
                                              "خطا  ", "تائید", "", "",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);



                                }

                            }
                        }



                        int Rowcount = ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count;

                        // Unlike the other paths, these cases only set the quantity. Pricing
                        // happens once, in the FIFO step further down.
                        FirstMojodi = (decimal)0.0;
                        // With no rows, a negative FirstExist, or a positive one with a
                        // FirstPurchasePrice of 0 or below, matches neither case, and FirstMojodi
                        // stays at the 0 set above.
                        if (Rowcount == 0 && Product_AnbarDATA1.FirstExist == (decimal)0.0)
                        {
                            FirstMojodi = (decimal)0.0;
                        }
                        else if (Rowcount == 0 && Product_AnbarDATA1.FirstExist > (decimal)0.0 && Product_AnbarDATA1.TheProduct.FirstPurchasePrice > (decimal)0.0)
                        {
                            // Example: no rows before StartDate and FirstExist 9 hand an opening
                            // quantity of 9 to the FIFO step.
                            FirstMojodi = Product_AnbarDATA1.FirstExist;
                        }
                        // This is a separate if, not an else. When rows exist, the running balance
                        // below replaces whatever quantity the cases above chose.
                        if (Rowcount > 0)
                        {
                            // Row 0 starts the balance from FirstExist. Example: FirstExist 6 with
                            // Varedeh 4 and Sadereh 2 gives 8.
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (Product_AnbarDATA1.FirstExist
                                                                                 + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                                                                 - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"])
                                + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"])
                               * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                        }
                        // This is the running balance of the previous row plus Varedeh minus
                        // Sadereh; only the last value becomes FirstMojodi.
                        for (int j = 1; j < ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count; j++)
                        {
                            // Example: from a balance of 8, a row with Varedeh 2 and Sadereh 5
                            // gives 5.
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"] = (
                                     System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j - 1]["Mandeh"])
                                     + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Varedeh"])
                                     - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Sadereh"])).ToString();
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiVaredeh"])
                                     + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiSadereh"])).ToString();
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"])
                                * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"])).ToString();

                            // The last row's balance is the opening quantity handed to the FIFO
                            // step.
                            if (j == ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count - 1)
                            {

                                // The final balance may be negative; the FIFO step below then
                                // prices it as a negative amount.
                                FirstMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"]);
                            }


                        }

                        // With one kardex row the loop does not run, so the quantity seeded into
                        // row 0 becomes FirstMojodi here.
                        if (Rowcount == 1)
                        {
                            // Example: FirstExist 6 and a single row with Varedeh 4 and Sadereh 2
                            // give 8, read here because the loop body never runs.
                            FirstMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);

                        }

                        // This working copy lets the FIFO loop count down without changing
                        // FirstMojodi.
                        decimal _FirstMojodi = FirstMojodi;
                        // This empty DataSet is replaced in every case of the switch below by the
                        // result of LastInvoiceKForFIFOProductGrouped, whose "Product" table is
                        // then read. When no case matches, the pair list is empty and this line is
                        // never reached.
                        System.Data.DataSet ProductKardex_DataSet2 = new System.Data.DataSet();

                        // The same _GroupType chooses the scope filter for the purchase rows,
                        // alongside the pair's own AnbarId and ProductId passed as arguments.
                        switch (_GroupType)
                        {
                            
                            // Purchase rows for this pair are read with the same strict "before
                            // StartDate" cut-off as the kardex query. Opening stock is therefore
                            // priced only from purchases that precede the period, within the
                            // report's scope.
                            case 0: ProductKardex_DataSet2 = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(Anbar, Product, " AND( dbo.Invoice.InvoiceDate <'" + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.ProductSubGroup.ProductMainGroupId  = " + _ProductMainGroupId + ")");
                                break;
                            // Case 1 limits the purchase rows to the report's subgroup, still
                            // before StartDate.
                            case 1: ProductKardex_DataSet2 = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(Anbar, Product, " AND( dbo.Invoice.InvoiceDate <'" + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.ProductSubGroup.ProductSubGroupId  = " + _ProductSubGroupId + ")");
                                break;
                            // Case 2 filters on dbo.InvoiceItem.ProductId with _OneProductId,
                            // together with the pair's product id passed as an argument.
                            case 2: ProductKardex_DataSet2 = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(Anbar, Product, " AND( dbo.Invoice.InvoiceDate <'" + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.InvoiceItem.ProductId  = " + _OneProductId + ")");
                                break;

                        }

                        // When there are no purchase rows before StartDate, the whole opening
                        // quantity is priced at FirstPurchasePrice, including a zero or negative
                        // quantity.
                        if (ProductKardex_DataSet2.Tables["Product"].Rows.Count == 0)
                        {
                            // Example: an opening quantity of 3 with no purchase rows and a
                            // FirstPurchasePrice of 70 adds 210.
                            FirstDoreh = FirstDoreh + _FirstMojodi * Product_AnbarDATA1.TheProduct.FirstPurchasePrice;
                        }
                        else
                        {
                            // Rows are read from index 0, so whichever purchase row the method
                            // returns first is consumed first.
                            for (int j = 0; j < ProductKardex_DataSet2.Tables["Product"].Rows.Count; j++)
                            {
                                // This is the FIFO consumption step. A purchase row is used whole
                                // while the remaining quantity covers its UnitFew; otherwise only
                                // the remainder is valued at that row's prices and the loop stops.
                                // Rows are used in the order the query returns them. Example:
                                // stock 12 against row 0 (UnitFew 5, UnitPrice 100,
                                // UnitDiscountValue 10) and row 1 (10, 90, 0). Row 0 adds 5×100 −
                                // 5×10 = 450 and leaves 7. Row 1 adds 7×90 = 630 and breaks, so
                                // FirstDoreh grows by 1080.
                                if (_FirstMojodi >= System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitFew"]))
                                {
                                    // The remainder is reduced before the addition. The addition
                                    // reads UnitFew from the row, not the remainder, so this order
                                    // does not change the amount. Example: a remainder of 12 and
                                    // UnitFew 5 leave 7.
                                    _FirstMojodi = _FirstMojodi - System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitFew"]);
                                    // A fully used row costs UnitFew × (UnitPrice −
                                    // UnitDiscountValue), written as two products.
                                    // UnitDiscountValue is applied per unit, not per row.
                                    FirstDoreh = FirstDoreh
                                        + System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitFew"])
                                        * System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitPrice"])
                                        - System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitFew"])
                                        * System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitDiscountValue"])
                                        ;

                                }
                                else
                                {
                                    // For a partly used row only the remaining quantity is priced.
                                    // A negative opening quantity also lands here on the first
                                    // row, since it is below any positive UnitFew, and it adds a
                                    // negative amount.
                                    FirstDoreh = FirstDoreh + _FirstMojodi
                                        * System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitPrice"])
                                        - _FirstMojodi
                                        * System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitDiscountValue"])
                                        ;
                                    // After this subtraction the remainder is zero or below, so
                                    // the leftover check that follows adds nothing for a partly
                                    // used row.
                                    _FirstMojodi = _FirstMojodi - System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitFew"]);
                                    // Leaving the loop here means no later purchase row is priced
                                    // once the remainder is covered.
                                    break;

                                }
                            }
                            // This handles quantity still left after every purchase row was used
                            // in full, which is priced at the product's FirstPurchasePrice.
                            // Example: stock 20 against rows of 5 and 10 leaves 5, which adds 5 ×
                            // FirstPurchasePrice on top of the row values.
                            if (_FirstMojodi > (decimal)0.0)
                            {
                                // A zero or negative remainder adds nothing here, so this fallback
                                // only prices quantity beyond all purchase rows.
                                FirstDoreh = FirstDoreh + _FirstMojodi * Product_AnbarDATA1.TheProduct.FirstPurchasePrice;
                            }

                        }
                        // The kardex dataset and the purchase-row dataset are both dropped at the
                        // end of each pair; the next pair builds new ones.
                        ProductKardex_DataSet1 = null;
                        ProductKardex_DataSet2 = null;

                    }
                }

                // This drops any FirstDorehEnd left by the opening helper call, so the closing
                // pass accumulates from zero.
                FirstDorehEnd = (decimal)0.0;
                // EndDate is converted and compared with SanadDate on its own, separately from the
                // opening decision.
                DateTime TarikhPayan = m_CommonDA.ShamsiToMiladi(this.EndDate);
                // When EndDate is on or before SanadDate, the closing value is not computed by
                // FIFO at all; the helper supplies it.
                if (TarikhPayan <= modelSanad.SanadDate)
                {

                    // If _GroupType matches no case, FirstDorehEnd stays at zero and FirstDoreh
                    // keeps what the FIFO opening pass built.
                    switch (_GroupType)
                    {
                        // This call writes both out parameters, so FirstDoreh is replaced as well
                        // as FirstDorehEnd.
                        case 0: GetFirstDorehByProductMainGroupIdPurchasePrice(_ProductMainGroupId, out FirstDoreh, out FirstDorehEnd);
                            break;
                        case 1: GetFirstDorehByProductSubGroupIdPurchasePrice(_ProductSubGroupId, out FirstDoreh, out FirstDorehEnd);
                            break;
                        case 2: GetFirstDorehByOneProductIdPurchasePrice(_OneProductId, out FirstDoreh, out FirstDorehEnd);
                            break;
                    }

                }

                else
                {
                    // When only the closing pass runs, the maximum becomes the pair count.
                    if (Karkard)
                    {
                        // Example: 6 pairs with the opening pass skipped set the maximum to 6, and
                        // this pass reports 0 to 5.
                        this._MaxProgress = ProductId_AnbarIdDTO_Mahdoud.Count;
                    }

                    // The closing FIFO pass walks the same pairs in the same order as the opening
                    // pass.
                    for (int i = 0; i < ProductId_AnbarIdDTO_Mahdoud.Count; i++)
                    {
                        // A cancel stops the FIFO closing pass with e.Cancel set.
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }
                        // This carries on from the opening pass's last index, or from 0 when that
                        // pass was skipped.
                        backgroundWorker1.ReportProgress(WorkCounter + i);

                        int Anbar = ProductId_AnbarIdDTO_Mahdoud[i].AnbarId;
                        int Product = ProductId_AnbarIdDTO_Mahdoud[i].ProductId;


                        // The record is read again here for the seed and the FirstPurchasePrice
                        // fallbacks of the closing FIFO step.
                        Product_AnbarDATA Product_AnbarDATA1 = m_Product_AnbarDA.GetByAnbarIdProductId(Anbar, Product);

                        // This is recreated for each pair so the closing balance is walked only
                        // over this pair's rows.
                        ProductKardex_DataSet1 = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();
                        string Conn = SplashForm.ConStr;
                        using (System.Data.SqlClient.SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection(Conn))
                        {
                            using (System.Data.SqlClient.SqlCommand SqlCommand1 = new System.Data.SqlClient.SqlCommand())
                            {
                                SqlCommand1.Connection = SqlConnection1;
                                SqlCommand1.CommandType = System.Data.CommandType.Text;


                                // InvoiceDate is selected here, but the walk below does not read
                                // it.
                                SqlCommand1.CommandText = @"SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";


                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAllArea ";
                                }
                                else
                                {
                                    SqlCommand1.CommandText += @" FROM         dbo.ProductKardexAll ";

                                }

                                // The closing quantity and the FIFO purchase layers below both use
                                // "<= EndDate".
                                SqlCommand1.CommandText += " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= " + Anbar + ") AND ( ProductId=" + Product + ") AND( InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";



                                // The scope filter is the same as in the opening query.
                                switch (_GroupType)
                                {
                                    case 0: SqlCommand1.CommandText += " AND (ProductMainGroupId = " + _ProductMainGroupId + ") ";
                                        break;
                                    case 1: SqlCommand1.CommandText += " AND (ProductSubGroupId = " + _ProductSubGroupId + ") ";
                                        break;
                                    case 2: SqlCommand1.CommandText += " AND (ProductId = " + _OneProductId + ") ";
                                        break;

                                }

                                // The pair is fixed by the WHERE, so the ordering that matters is
                                // by InvoiceDate and TimeUser.
                                SqlCommand1.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";


                                SqlCommand1.Parameters.Clear();

                                try
                                {
                                    // Connection errors are caught by the same handler as read
                                    // errors.
                                    SqlConnection1.Open();
                                    using (System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter(SqlCommand1))
                                    {
                                        SqlDataAdapter1.SelectCommand = SqlCommand1;
                                        SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                                        // Fill puts only this pair's rows up to EndDate into the
                                        // new dataset.
                                        SqlDataAdapter1.Fill(ProductKardex_DataSet1, "ProductKardexDT");
                                    }
                                }
                                catch (Exception Exp)
                                {
                                    // On failure the closing table stays empty and EndMojodi comes
                                    // from the no-rows cases.
                                    MsgBox.ShowMessage(
                                              0, Exp.Message,
                                              "خطا  ", "تائید", "", "",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                                }

                            }
                        }
                        int Rowcount = ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count;

                        // Here the closing quantity is only chosen, not priced. Pricing is left to
                        // the FIFO step below.
                        EndMojodi = (decimal)0.0;
                        // With no rows, a negative FirstExist or a non-positive FirstPurchasePrice
                        // matches neither case, and EndMojodi stays 0.
                        if (Rowcount == 0 && Product_AnbarDATA1.FirstExist == (decimal)0.0)
                        {
                            EndMojodi = (decimal)0.0;
                        }
                        else if (Rowcount == 0 && Product_AnbarDATA1.FirstExist > (decimal)0.0 && Product_AnbarDATA1.TheProduct.FirstPurchasePrice > (decimal)0.0)
                        {
                            // Example: no rows up to EndDate and FirstExist 4 give a closing
                            // quantity of 4.
                            EndMojodi = Product_AnbarDATA1.FirstExist;
                        }
                        // This is also a separate if. When rows exist, the walked balance
                        // overrides the quantity picked above.
                        if (Rowcount > 0)
                        {
                            // Row 0 seeds the closing balance with FirstExist, as in the opening
                            // pass.
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (Product_AnbarDATA1.FirstExist
                                                                                 + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                                                                 - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"])
                                + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"])
                               * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                        }
                        // Each row carries the previous balance forward; the last one becomes
                        // EndMojodi.
                        for (int j = 1; j < ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count; j++)
                        {
                            // Example: from a balance of 9, a row with Varedeh 0 and Sadereh 3
                            // gives 6.
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"] = (
                                     System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j - 1]["Mandeh"])
                                     + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Varedeh"])
                                     - System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Sadereh"])).ToString();
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiVaredeh"])
                                     + System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiSadereh"])).ToString();
                            ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiKolMandeh"] = (System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"])
                                * System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["PhiMandeh"])).ToString();

                            // The balance on the final row, up to EndDate, is the closing quantity
                            // FIFO will price.
                            if (j == ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows.Count - 1)
                            {

                                EndMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[j]["Mandeh"]);
                            }
                        }

                        // With a single row the loop is skipped, so the seeded row 0 balance
                        // becomes EndMojodi here.
                        if (Rowcount == 1)
                        {
                            // Example: FirstExist 5 and a single row with Varedeh 0 and Sadereh 1
                            // give 4.
                            EndMojodi = System.Convert.ToDecimal(ProductKardex_DataSet1.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                        }

                        // This copy lets the closing FIFO loop count down while EndMojodi keeps
                        // the walked quantity.
                        decimal _EndMojodi = EndMojodi;
                        // This is a placeholder that every case of the switch below replaces. With
                        // no case matched, the pair list is empty and this line is not reached.
                        System.Data.DataSet ProductKardex_DataSet2 = new System.Data.DataSet();

                        // The scope filter is the same as in the opening FIFO step, now bounded by
                        // "<= EndDate".
                        switch (_GroupType)
                        {
                            // The purchase rows use "<= EndDate", matching the closing kardex
                            // query, so a purchase dated EndDate is part of the layers.
                            case 0: ProductKardex_DataSet2 = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(Anbar, Product, " AND( dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.ProductSubGroup.ProductMainGroupId  = " + _ProductMainGroupId + ")");
                                break;
                            case 1: ProductKardex_DataSet2 = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(Anbar, Product, " AND( dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.ProductSubGroup.ProductSubGroupId  = " + _ProductSubGroupId + ")");
                                break;
                            // Case 2 filters the purchase rows by _OneProductId on
                            // dbo.InvoiceItem.ProductId.
                            case 2: ProductKardex_DataSet2 = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(Anbar, Product, " AND( dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.InvoiceItem.ProductId  = " + _OneProductId + ")");
                                break;

                        }

                        // With no purchase rows up to EndDate, the whole closing quantity is
                        // priced at FirstPurchasePrice.
                        if (ProductKardex_DataSet2.Tables["Product"].Rows.Count == 0)
                        {
                            // Example: a closing quantity of 4, no purchase rows and a
                            // FirstPurchasePrice of 90 add 360.
                            FirstDorehEnd = FirstDorehEnd + _EndMojodi * Product_AnbarDATA1.TheProduct.FirstPurchasePrice;
                        }
                        else
                        {

                            // Purchase rows are consumed from index 0, in the order the method
                            // returns them.
                            for (int j = 0; j < ProductKardex_DataSet2.Tables["Product"].Rows.Count; j++)
                            {

                                // This is the same FIFO consumption as for opening stock, now
                                // against purchases up to and including EndDate. Example: stock 8
                                // against rows (6 at 50 less 5) and (4 at 60 less 0) gives 6×45 =
                                // 270, leaving 2, then 2×60 = 120 and a break, so 390 in all.
                                if (_EndMojodi >= System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitFew"]))
                                {
                                    // The remainder shrinks by the row's whole UnitFew. The
                                    // addition below reads UnitFew from the row, so the order of
                                    // these two statements does not change the value.
                                    _EndMojodi = _EndMojodi - System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitFew"]);
                                    FirstDorehEnd = FirstDorehEnd
                                        + System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitFew"])
                                        * System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitPrice"])
                                        - System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitFew"])
                                        * System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitDiscountValue"])
                                        ;

                                }
                                else
                                {


                                    // Only the remaining closing quantity is priced on the row
                                    // that is not fully used. The loop then breaks, so later rows
                                    // are never read.
                                    FirstDorehEnd = FirstDorehEnd + _EndMojodi
                                        * System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitPrice"])
                                        - _EndMojodi
                                        * System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitDiscountValue"])
                                        ;
                                    // The remainder becomes zero or negative here, which keeps the
                                    // leftover check below from adding anything for this pair.
                                    _EndMojodi = _EndMojodi -System.Convert.ToDecimal(ProductKardex_DataSet2.Tables["Product"].Rows[j]["UnitFew"]);

                                    // Breaking here leaves the later purchase rows of this pair
                                    // unread.
                                    break;

                                }

                            }


                            // Closing quantity left after all purchase rows were used in full is
                            // priced at FirstPurchasePrice. Example: stock 15 against rows of 6
                            // and 4 leaves 5 at that price.
                            if (_EndMojodi > (decimal)0.0)
                            {
                                FirstDorehEnd = FirstDorehEnd + _EndMojodi * Product_AnbarDATA1.TheProduct.FirstPurchasePrice;
                            }
                        }

                        // Both datasets are dropped per pair in the closing pass as well.
                        ProductKardex_DataSet1 = null;
                        ProductKardex_DataSet2 = null;
                    }
                }

                #endregion



                #region محاسبه سود فروش

                // These locals are declared again because the earlier ones were scoped to the
                // non-FIFO blocks. Clearing KoleForosh leaves it at zero if no case matches.
                KoleForosh = (decimal)0.0;

                // PriceSoodF gets the 'Y' total, and the _Temp values the 'F' and 'Y' discount
                // sums, as on the other paths.
                decimal PriceSoodF = (decimal)0;
                decimal PriceSoodF_Temp = (decimal)0;
                decimal PriceSoodY_Temp = (decimal)0;

                KoleKharid = (decimal)0.0;

                // PriceSoodK gets the 'X' total, and the _Temp values the 'K' and 'X' discount
                // sums.
                decimal PriceSoodK = (decimal)0;
                decimal PriceSoodK_Temp = (decimal)0;
                decimal PriceSoodX_Temp = (decimal)0;

                // This runs after the passes even when they were cancelled, since a cancel only
                // breaks the loops.
                switch (_GroupType)
                {
                    case 0:
                        // The FIFO path uses the same inclusive date range for the invoice sums as
                        // the other limited paths; only the stock values differ.
                        KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId(
                            "WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        // Both date bounds are inclusive, so an invoice dated on StartDate or on
                        // EndDate is counted.
                        PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                            + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");


                        // The discount sums use the same bounds as the totals.
                        PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                            + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                            + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        // Net sales are the F total less the Y total and the discounts on both.
                        KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;

                        // Example: K 1000, X 200, K discount 40 and X discount 10 give 750.
                        KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                            + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                            + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                            + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = "
                            + _ProductMainGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        // Net purchases are the K total less the X total and the discounts on
                        // both.
                        KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;

                      

                        break;
                    case 1:
                        // Case 1 keeps the ...ByProductMainGroupId methods with a subgroup filter.
                        KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                            + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                            + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");


                        PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                            + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                            + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        // Example: F 400, Y 100 and no discounts give 300.
                        KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;

                        KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                            + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                            + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                            + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = "
                            + _ProductSubGroupId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        // Example: K 90, X 0, K discount 9 and X discount 0 give 81.
                        KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;

                        

                        break;
                    case 2:
                        // For one product the sums are filtered on dbo.InvoiceItem.ProductId and
                        // use the ByProductId variants.
                        KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId
                            ("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                            + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        // The product's 'Y' total goes into PriceSoodF.
                        PriceSoodF = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = "
                            + _OneProductId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");


                        PriceSoodF_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                             + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodY_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                             + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        // Example: F 55, Y 5, F discount 5 and Y discount 0 give 45.
                        KoleForosh = KoleForosh - PriceSoodF - PriceSoodF_Temp - PriceSoodY_Temp;

                        KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                             + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodK = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                             + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodK_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = "
                            + _OneProductId + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        PriceSoodX_Temp = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + _OneProductId
                             + ") AND (dbo.Invoice.InvoiceDate >= '"
                            + m_CommonDA.ShamsiToMiladi(this.StartDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '"
                            + m_CommonDA.ShamsiToMiladi(this.EndDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                        // Example: K 40, X 10, K discount 2 and X discount 1 give 27.
                        KoleKharid = KoleKharid - PriceSoodK - PriceSoodK_Temp - PriceSoodX_Temp;
                        break;

                }
                #endregion

            }
            #endregion
        }
    }
}
