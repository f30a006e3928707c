/*
 * Handles a click on a preset comment button in the invoice form. It steps the grid cursor up one
 * row and finds the preset comment from the selected tab and the button. It writes the comment
 * into that row's Description, and when the comment carries a positive price surcharge it also
 * recalculates the row. The recalculation covers price, subtotal, discount, the two tax amounts
 * (Maliat and Avarez) and the totals, with branches chosen by the invoice kind letter held in
 * mych. The product loaded here is stored in the form field ProData_Current. The discount and tax
 * steps read their rates from that field.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;


namespace Telbelor.WinUI.Forms
{

    public partial class InvoiceForm : Form
    {
        #region [ RestInvoiceComment ]

        /// <summary>
        /// افزودن کامنت
        /// </summary>
        private void SatriComment_Click(object sender, EventArgs e)
        {
            // With only one row nothing happens. The handler edits the row above the cursor, so
            // there must be more than one row.
            if (gridEX1.RowCount > 1)
            {
                try
                {
                    // From here on, every GetValue and SetValue works on the row above the one
                    // that was current. For example, with the cursor on row 5, row 4 is edited.
                    gridEX1.Row = gridEX1.Row - 1;
                    // A row with no AnbarId or no ProductId is left unchanged.
                    if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
                    {
                        int ProductID = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        // This overwrites the shared ProData_Current field. The discount and tax
                        // branches below depend on it, so it must be loaded before them.
                        ProData_Current = m_ProductDA.GetById(ProductID);
                        if (ProData_Current == null)
                            return;

                        RestInvoiceCommentDA restInvoiceCommentDA = new RestInvoiceCommentDA();
                        RestInvoiceCommentMenuItemDA restInvoiceCommentMenuItemDA = new RestInvoiceCommentMenuItemDA();
                        RestInvoiceCommentDATA restInvoiceCommentDATA = new RestInvoiceCommentDATA();

                        // The button's Name and the selected tab's Name must be numeric strings.
                        // Together they identify the preset comment, and a non-numeric name throws
                        // and is reported below.
                        int SelectedButtonNo = Convert.ToInt32(((Button)sender).Name);
                        // With no tab selected, 0 is passed as the menu id.
                        int SelectedTabId = 0;
                        if (tabControl2.SelectedTab != null)
                            SelectedTabId = Convert.ToInt32(tabControl2.SelectedTab.Name);

                        // If this lookup yields null, reading RestInvoiceCommentId on the next
                        // line throws, and the catch shows the message.
                        RestInvoiceCommentMenuItemDATA restInvoiceCommentMenuItemDATA = restInvoiceCommentMenuItemDA.GetByRestInvoiceCommentMenuIdANDButtonNo(SelectedTabId, SelectedButtonNo);

                        // This replaces the empty object created above with the stored comment,
                        // which holds the text and PriceAddedValue.
                        restInvoiceCommentDATA = restInvoiceCommentDA.GetById(restInvoiceCommentMenuItemDATA.RestInvoiceCommentId);



                        // Price is captured before any change, so the surcharge is added to the
                        // old price. Each numeric cell here and below has '/' replaced with '.'
                        // before it is converted.
                        decimal price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')); // قیمت کالا
                        string comment = Convert.ToString(gridEX1.GetValue("Description"));

                        // This per-machine flag is looked up by the trimmed, lower-cased host
                        // name. When it is false, the comment replaces the description; when it is
                        // true, the comment is appended.
                        if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NewRowComment"))
                        {

                            gridEX1.SetValue("Description", restInvoiceCommentDATA.RestInvoiceComment);
                        }
                        else
                        { // کامنت به توضیحات کالا اضافه شود
                            // For example, "A" and the comment "B" become "A B". An empty
                            // description gives a leading space.
                            string newCommnet = comment + " " + restInvoiceCommentDATA.RestInvoiceComment;
                            gridEX1.SetValue("Description", newCommnet);
                        }


                        // Area = Few × Tool × Arz; for example, 2 × 3 × 1.5 = 9. It is written to
                        // ProductArea whether or not a surcharge follows.
                        decimal ProdcutArea = (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.')));
                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(ProdcutArea.ToString()));  // مقدار مساحت کالا por میشود

                        // Only a positive surcharge triggers the recalculation. With zero or a
                        // negative value, price and totals keep their current values.
                        if (restInvoiceCommentDATA.PriceAddedValue > 0)
                        { // اضافه شدن مبلغ کامنت به قیمت کالا 
                            // For example, 100 + 20 = 120, and the subtotal then becomes area ×
                            // new price = 9 × 120 = 1080.
                            gridEX1.SetValue("Price", price + restInvoiceCommentDATA.PriceAddedValue);

                            // ( فى*قیمت=مبلغ قبل از تفصیل)-->مبلع فاکتور
                            gridEX1.SetValue("SubTotalPrice",
                            ProdcutArea * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));  // مبلغ ردیف

                            // The discount is taken by value only when FewInUOM is 1, the kind is
                            // F, S or D, and the product forces a value discount; then it is Few ×
                            // product DiscountValue. Otherwise it is a percentage of the subtotal;
                            // for example, 1080 × 10 / 100 = 108.
                            decimal FewINUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            // مبلغ تفصیل

                            if (FewINUOM == 1 && (mych == 'F' || mych == 'S' || mych == 'D') && ProData_Current.ForceDiscountByValue)

                                gridEX1.SetValue("DiscountValue",
                                    Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.DiscountValue);  // تفصیل مبلغ
                            else
                                gridEX1.SetValue("DiscountValue",
                                    Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                    Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);  //   تفصیل درصد

                            // مالیات AFareeED VALUE  بر ارزش 

                            if (mych == 'Z' || mych == 'Q')  //  برگشت فاکتور 
                            {
                                // Kinds Z and Q carry no taxes, whatever the product settings are.
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else if (ProData_Current.Include_MaliatAvarez == true) // مالیات بر محاسبه شو
                            {
                                {
                                    // مالیات و عوارض فروش و امانی و پیش فاکتور 
                                    if (mych == 'S' || mych == 'D' || mych == 'R')
                                    {
                                        // For kinds S, D and R, taxes also depend on the
                                        // SetAvarezMaliatInFori flag, and when it is off both are
                                        // zero. Each tax is rate × (SubTotal − Discount) / 100;
                                        // for example, 9 × (1080 − 108) / 100 = 87.48, and that
                                        // result goes through FixedMyNumber.
                                        if (SetAvarezMaliatInFori == true)
                                        {
                                            gridEX1.SetValue("Maliat",
                                                        m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(
                                                            gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - (Convert.ToDecimal(
                                                                gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')
                                                            ))) / 100).ToString())); //مقدار مالیات

                                            // Avarez uses the same base as Maliat, with the
                                            // product's Avarez rate.
                                            gridEX1.SetValue("Avarez",
                                                        m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(
                                                            gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - (Convert.ToDecimal(
                                                                gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')
                                                            ))) / 100).ToString()));  //مقدار عوارض
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                    }
                                    else
                                    {
                                        // For every other kind whose product includes taxes, both
                                        // are computed with no flag check.
                                        gridEX1.SetValue("Maliat",
                                                  m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(
                                                      gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - (Convert.ToDecimal(
                                                          gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')
                                                      ))) / 100).ToString())); //مقدار مالیات

                                        gridEX1.SetValue("Avarez",
                                                    m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(
                                                        gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - (Convert.ToDecimal(
                                                            gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')
                                                        ))) / 100).ToString()));  //مقدار عوارض
                                    }
                                }
                            }
                            else             // مالیات محاسبه نشو
                            {
                                // The product excludes taxes, so both are zeroed.
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }

                            // This is the total before taxes, SubTotal − Discount; for example,
                            // 1080 − 108 = 972. The payable total below adds both taxes to it, so
                            // that value equals 972 plus Maliat and Avarez.
                            gridEX1.SetValue("TotalBeforMaliatAvarez",
                                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                            Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));  //  مبل کل قبل از مالیات و عوارض

                            // مبلغ قابل پرداخت
                            gridEX1.SetValue("TotalPrice",
                                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                            Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                                            Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                                            Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));  //  جمع کل

                            // Only kind K stores a per-unit price after taxes.
                            if (mych == 'K')
                            {
                                // This stays 0 when Few or FewINUOM is not positive.
                                decimal PriceBeforeMaliat2 = 0;
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 &&
                                  Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                {
                                    // The unit price is TotalPrice / area / FewINUOM; for example,
                                    // 1000 / 9 / 2 ≈ 55.56.
                                    PriceBeforeMaliat2 = (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / ProdcutArea) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                }
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PriceBeforeMaliat2.ToString()));
                            }
                            // The customer display gets the payable box's value as it stands at
                            // this point, for every kind. Only S, D and R then have their totals
                            // refreshed.
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                            if ((mych == 'S' || mych == 'D' || mych == 'R'))
                            {
                                Refresh_NumericTotalPrice();
                            }
                        }

                        // Moves the cursor back to the row it was on. This is skipped when the
                        // method returns early, so the cursor can be left one row higher; on an
                        // error the catch below moves it back.
                        gridEX1.Row = gridEX1.Row + 1;
                    }
                }
                catch (Exception ex) { gridEX1.Row = gridEX1.Row + 1; MessageBox.Show(ex.Message); }
            }
        }
        #endregion


    }
}
