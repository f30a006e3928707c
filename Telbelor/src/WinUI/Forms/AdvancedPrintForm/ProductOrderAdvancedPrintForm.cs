/*
 * Builds the print layout for one product order and previews it. The constructor registers each
 * printable column with the base form. ShowReport turns the order's items into a one-table DataSet
 * and opens ProductOrderPreviewForm as a modal dialog, passing the base form's
 * myAdvancedPrintData.
 */
using System.Data;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The column layout of one product order, which ProductOrderList opens, printed from its
    /// items through ProductOrderPreviewForm; built like ProductOrderMazadKasri_AdvancedPrintForm.
    /// </summary>
    public class ProductOrderAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        /// <summary>
        /// The order whose TheProductOrderItem list supplies the printed rows.
        /// </summary>
        ProductOrderDATA _ProductOrderData;

        public ProductOrderAdvancedPrintForm(ProductOrderDATA ProductOrderData)
            : base("ProductOrderSetting", "ProductOrderRepDefaultName", "چاپ سفارش کالا")
        {
            _ProductOrderData = ProductOrderData;
            Add("Radif", "ردیف", true, 6);
            Add("ProductCode", "کد کالا", true, 10);
            Add("ProductName", "نام کالا", true, 30);
            Add("UOMName", "واحد", true, 8);
            Add("Few", "تعداد", true, 8);
            Add("Price", "فی", true, 15);
            Add("DiscountValue", "تخفیف", false, 12);
            Add("Maliat", "مالیات", false, 12);
            Add("Avarez", "عوارض", false, 12);
            Add("TotalPrice", "جمع", true, 15);
            Add("Description", "توضیحات", false, 20);
        }

        protected override void ShowReport()
        {
            ProductOrder_NewDataSet ds = new ProductOrder_NewDataSet();
            DataTable t = ds.Tables.Add("ProductOrderDT");
            // These are the column keys the constructor registers, in the same order. The columns
            // are given no type, so every value is stored as text.
            foreach (string c in new[] { "Radif", "ProductCode", "ProductName", "UOMName", "Few", "Price", "DiscountValue", "Maliat", "Avarez", "TotalPrice", "Description" })
                t.Columns.Add(c);
            // Row numbers count from 1 in item order, so three items print as 1, 2, 3.
            int radif = 1;
            // A missing product or unit prints as an empty name. An order with no items still
            // opens an empty preview.
            foreach (ProductOrderItemDATA d in _ProductOrderData.TheProductOrderItem)
                t.Rows.Add(radif++, d.ProductCode, d.TheProduct == null ? "" : d.TheProduct.ProductName, d.TheUOM == null ? "" : d.TheUOM.UOMName,
                    d.Few, d.Price, d.DiscountValue, d.Maliat, d.Avarez, d.TotalPrice, d.Description);
            new ProductOrderPreviewForm(ds, myAdvancedPrintData).ShowDialog();
        }
    }
}
