/*
 * Looks up a product's purchase price by asking InvoiceDA for prices on type 'K' invoices dated on
 * or before the given date and taking the first row returned. If no rows match, it falls back to
 * the product's stored PurchasePrice.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.DTO;

using Janus.Windows.GridEX.EditControls;
using System.Collections;

using Janus.Windows.EditControls;
using VPCPOS;
using System.Windows;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;



using System.Xml.Serialization;



namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {

        private decimal RetLastPurchasePriceForSoodLIFO(int ProductId,string _Date)
        {
            decimal _Price=0;
            if (m_InvoiceDA == null)
            {
                m_InvoiceDA = new InvoiceDA();
            }
            // The date goes through ShamsiToMiladi, and only its first ten characters are placed
            // in the filter text.
            IList<LastProductPriceDTO> productPrice = m_InvoiceDA.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" +m_CommonDA.ShamsiToMiladi(_Date).ToString().Substring(0,10)+ "')");
            if (productPrice.Count > 0)
                _Price = productPrice[0].Price;
                else if (productPrice.Count == 0)
                {
                    ProductDA _ProductDA = new ProductDA();
                    // This runs only when the query matched no rows.
                    _Price = _ProductDA.GetById((int)ProductId).PurchasePrice;
                }
            return _Price;
        }
    }
}
