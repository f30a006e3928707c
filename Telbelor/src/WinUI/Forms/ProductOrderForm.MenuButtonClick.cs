/*
 * Fills and recalculates the rows of the order grid gridEX1, and lets the user restyle its
 * columns. A menu button click looks up the product bound to that button on the selected tab. It
 * then either adds one to a matching existing row or fills the grid's last row with product,
 * warehouse, unit, price, discount, tax and totals. RefreshRowByFewChange redoes the same money
 * chain for the current row after its quantity changes. Both work on whatever row gridEX1.Row
 * points at, so every GetValue and SetValue depends on the row being positioned first. A column
 * header click opens a font dialog whose choice is applied to that column and stored per user
 * through m_SetupNetDA.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using Telbelor.Model.DTO;
using System.IO.Ports;
using Excel = Microsoft.Office.Interop.Excel;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : BaseForm1
    {
     /// <summary>
     /// Runs on a header click. The column's per-user font is read from three settings named
     /// "ProductOrder" plus the column key plus FontName, FontStyle or FontSize. It is shown in
     /// fontDialog1 and written back only when the dialog returns OK.
     /// </summary>
     void gridEX1_ColumnHeaderClick(object sender, ColumnActionEventArgs e)
        {
            // toolTip holds the stored font family name; it is one of the three values that must
            // all be present for the stored font to be used.
            string toolTip = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductOrder" + e.Column.Key + "FontName");
            FontStyle fs = FontStyle.Regular;
            string fontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductOrder" + e.Column.Key + "FontStyle");
            // The style text is matched by substring, in the form written by Font.Style.ToString()
            // at the save step. For "Bold, Italic" the bold test sets Bold and the italic test
            // adds Italic. A text containing "regular" resets any bold found before it, while
            // italic, strikeout and underline are still added after it.
            if (fontStyle.ToLower().IndexOf("bold") >= 0)
                fs = FontStyle.Bold;
            if (fontStyle.ToLower().IndexOf("regular") >= 0)
                fs = FontStyle.Regular;
            if (fontStyle.ToLower().IndexOf("italic") >= 0)
                fs = fs | FontStyle.Italic;
            if (fontStyle.ToLower().IndexOf("strikeout") >= 0)
                fs = fs | FontStyle.Strikeout;
            if (fontStyle.ToLower().IndexOf("underline") >= 0)
                fs = fs | FontStyle.Underline;
            decimal fontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "ProductOrder" + e.Column.Key + "FontSize");
            // A fixed 12 point bold B Nazanin font is the default, kept whenever the stored name
            // or style is empty or the size is zero, as on a column never styled before.
            Font font1 = new System.Drawing.Font("B Nazanin", 12f, FontStyle.Bold);
            if (toolTip != "" && fontStyle != "" && fontSize != 0)
                font1 = new Font(toolTip, (float)fontSize, fs);
            fontDialog1.Font = font1;
            // Colour is hidden because only name, style and size are saved below.
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                    // The font is applied to the column's cell style first. Then the same three
                    // settings read above are updated, so the next header click opens the dialog
                    // on this choice.
                    gridEX1.RootTable.Columns[e.Column.Key].CellStyle.Font = fontDialog1.Font;
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ProductOrder" + e.Column.Key + "FontName", fontDialog1.Font.Name);
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ProductOrder" + e.Column.Key + "FontStyle", fontDialog1.Font.Style.ToString());
                    m_SetupNetDA.UpdateDecimal(HomePage.CurrentUser_Data.UserId, "ProductOrder" + e.Column.Key + "FontSize", (decimal)fontDialog1.Font.Size);
            }
        }

        /// <summary>
        /// Adds the product bound to a menu button to the order. The button's Name and the selected
        /// tab's Name must both parse as integers, and the tab number is 0 when no tab is selected.
        /// Together they form the (tab, button) key into the menu item table, whose
        /// product-warehouse record drives everything that follows.
        /// </summary>
        private void b_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            int ButtonNo = Convert.ToInt32(b.Name);
            int gridName = 0;
            if (tabControl1.SelectedTab!=null)
                gridName = Convert.ToInt32(tabControl1.SelectedTab.Name);
            Rest_ProductMenuItemDATA tMenuItemData = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNo(gridName , ButtonNo ) ;

            Product_AnbarDATA ProAnbar;
            ProductData ProData = m_Product_AnbarDA.GetById(tMenuItemData.Product_AnbarID).TheProduct;
            ProAnbar = m_Product_AnbarDA.GetById(tMenuItemData.Product_AnbarID);
            // Inactive products are refused with a message, and nothing in the grid changes.
            if (ProAnbar.TheProduct.IsActive == false)
            {
                MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد\n" + ProAnbar.TheProduct.ProductName, "اخطار",
                    "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // For order type 'K', products whose Model holds the "#*Not_Article*#" marker are
            // refused the same way. Elsewhere in this method, that marker sets Few to 1 and
            // selects the plain sale-price chain.
            if (_OrderType == 'K' && ProAnbar.TheProduct.Model == "#*Not_Article*#")
            {
                MsgBox.ShowMessage(0, "کار خدماتی را نمیتوانید وارد نمایید\n" + ProAnbar.TheProduct.ProductName, "اخطار",
                    "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            bool AddNewRow = true;
            // This per-machine setting, keyed by the lower-cased host name, decides whether a
            // repeated product adds to an existing row instead of filling a new one.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
            {
                // The scan stops before the last row, which is the row this method writes new
                // products into. The first row with the same warehouse and product and an empty
                // Description is taken, so a row with any description text is never merged.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    // Moving gridEX1.Row is what makes the GetValue calls below read row i. It
                    // also leaves the grid positioned on the last row scanned.
                    gridEX1.Row = i;
                    int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    string Description = Convert.ToString(gridEX1.GetValue("Description"));
                    if (ProAnbar.AnbarId == AnbarId && ProAnbar.ProductId == ProductId && Description.Trim() == "")
                    {
                        // Grid values are read as text with '/' replaced by '.', so a number shown
                        // with '/' as decimal mark parses the same as one with '.'.
                        decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        // The quantity goes up by one, and the row's money columns are rebuilt
                        // from it using the row's existing price and discount percent. For Few 2,
                        // Price 1000 and DiscountPercent 10 this gives Few 3, SubTotalPrice 3000
                        // and DiscountValue 300.
                        gridEX1.SetValue("Few", ++Few);
                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        // The Maliat and Avarez percentages apply to the amount after discount.
                        // With Maliat 9, the example above gives 9 * (3000 - 300) / 100 = 243.
                        // Without Include_MaliatAvarez, both are set to 0.
                        if (ProAnbar.TheProduct.Include_MaliatAvarez == true)
                        {
                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProAnbar.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'))- Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProAnbar.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        // TotalPrice is subtotal plus both taxes minus discount; in the example,
                        // with Avarez 0, that is 3000 + 243 - 300 = 2943.
                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        // Clearing AddNewRow skips the new-row branch, and break ends the scan at
                        // the first match.
                        AddNewRow = false;
                        break;
                    }
                }
            }
            if (AddNewRow)
            {
                // The last grid row is the entry row: it is filled in place, and its RowNumber is
                // its index plus one.
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.SetValue("ProductId", ProAnbar.ProductId);
                // The warehouse drop-down is rebuilt from every warehouse record of this product,
                // so the row can be switched to another warehouse holding it.
                gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                IList<Telbelor.Model.DTO.Product_AnbarDTO> list20 = this.m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + ProAnbar.TheProduct.ProductId);
                for (int j = 0; j < list20.Count; j++)
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(list20[j].AnbarName, list20[j].AnbarName, list20[j].AnbarId);

                gridEX1.SetValue("AnbarId", ProAnbar.TheProduct.AnbarId);
                gridEX1.SetValue("AnbarName", ProAnbar.TheProduct.TheAnbar.AnbarName);
                gridEX1.SetValue("ProductMainGroupName", ProAnbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                gridEX1.SetValue("ProductSubGroupName", ProAnbar.TheProduct.theProductSubGroup.ProductSubGroupName);
                // The unit drop-down lists the product's base unit first, then every extra unit
                // stored for it. The row starts in the base unit with FewInUOM 1, and BaseUOMId
                // and BaseUOMName keep the base unit apart from the selected one.
                gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                gridEX1.RootTable.Columns["UOMName"].ValueList.Add(ProAnbar.TheProduct.theUOM.UOMName, ProAnbar.TheProduct.theUOM.UOMName, ProAnbar.TheProduct.UOMId);
                gridEX1.SetValue("FewInUOM", 1);
                IList<Pro_UOMDTO> productUOMs = this.m_Pro_UOMDA.FindDTO(" where ProductId=" + ProAnbar.TheProduct.ProductId);
                for (int j = 0; j < productUOMs.Count; j++)
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(productUOMs[j].UOMName, productUOMs[j].UOMName, productUOMs[j].UOMId);
                gridEX1.SetValue("BaseUOMId", ProAnbar.TheProduct.UOMId);
                gridEX1.SetValue("BaseUOMName", ProAnbar.TheProduct.theUOM.UOMName);
                // UOMId starts as the base unit, and the TakhfifMoredi test below reads it back
                // from the row.
                gridEX1.SetValue("UOMId", ProAnbar.TheProduct.UOMId);
                gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                gridEX1.SetValue("ProductCode", ProAnbar.TheProduct.ProductCode);
                gridEX1.SetValue("ProductFanniCode", ProAnbar.TheProduct.ProductFanniCode);
                gridEX1.SetValue("ProductName", ProAnbar.TheProduct.ProductName);
                // Few starts at 1 when the machine setting asks for it or the product carries the
                // "#*Not_Article*#" marker. Otherwise it starts at ProAnbar.Exist, passed through
                // FixedMyNumber.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || ProAnbar.TheProduct.Model == "#*Not_Article*#")
                    gridEX1.SetValue("Few", 1);
                else
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(ProAnbar.Exist.ToString()));
                gridEX1.SetValue("UOMName", ProAnbar.TheProduct.theUOM.UOMName);

                // Price stays 0 for any order type other than 'F', 'K' and 'X', and for a
                // PhiTypeInKharid value other than 1, 2 or 3.
                decimal Price = 0;
                switch ((char)_OrderType)
                {
                    //Forosh
                    case 'F':
                        // With LastPriceForForosh off and a customer SellTypeId other than 1, a
                        // product without the marker takes the price listed for that product and
                        // sell type. Every other sale case uses one chain. It takes
                        // SalePriceWithDiscount if discount sale is on and that price is above 0.
                        // Otherwise it takes PurchasePrice if the customer is priced by last
                        // purchase, else SalePrice, or LastSalePrice when LastPriceForForosh is
                        // on.
                        if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                        {
                            if (my_ProductOrderDATA.TheCustomer.SellTypeId != 1)
                            {
                                if (ProAnbar.TheProduct.Model != "#*Not_Article*#")
                                {
                                    Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                                    Pro_SellTypeDATA m_Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(ProAnbar.TheProduct.ProductId, my_ProductOrderDATA.TheCustomer.SellTypeId);
                                    Price = m_Pro_SellTypeDATA.Price;
                                }
                                else
                                {
                                    if (ProAnbar.TheProduct.IsSaleWithDiscount == true && ProAnbar.TheProduct.SalePriceWithDiscount > 0)
                                        Price = ProAnbar.TheProduct.SalePriceWithDiscount;
                                    else
                                        if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid == true)
                                            Price = ProAnbar.TheProduct.PurchasePrice;
                                        else
                                            Price = ProAnbar.TheProduct.SalePrice;
                                }
                            }
                            else
                            {
                                if (ProAnbar.TheProduct.IsSaleWithDiscount == true && ProAnbar.TheProduct.SalePriceWithDiscount > 0)
                                    Price = ProAnbar.TheProduct.SalePriceWithDiscount;
                                else
                                    if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid == true)
                                        Price = ProAnbar.TheProduct.PurchasePrice;
                                    else
                                        Price = ProAnbar.TheProduct.SalePrice;
                            }
                        }
                        else
                        {
                            if (ProAnbar.TheProduct.IsSaleWithDiscount == true && ProAnbar.TheProduct.SalePriceWithDiscount > 0)
                                Price = ProAnbar.TheProduct.SalePriceWithDiscount;
                            else
                                if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid == true)
                                    Price = ProAnbar.TheProduct.PurchasePrice;
                                else
                                    Price = ProAnbar.TheProduct.LastSalePrice;
                        }


                        break;
                    //Kharid
                    case 'K':
                    case 'X':
                        // Purchase types pick the price by the PhiTypeInKharid setting: 1 gives
                        // PurchasePrice, 2 gives AvePurchasePrice and 3 gives SalePrice.
                        switch (m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                        {
                            case 1:
                                Price = ProAnbar.TheProduct.PurchasePrice;
                                break;
                            case 2:
                                Price = ProAnbar.TheProduct.AvePurchasePrice;
                                break;
                            case 3:
                                Price = ProAnbar.TheProduct.SalePrice;
                                break;
                        }
                        break;
                }
                // The stored Price is passed through FixedMyNumber, but the seasonal range tests
                // below compare the raw Price variable. SubTotalPrice is Few times Price, both
                // read back from the row.
                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));
                gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                // Line discounts are computed only for sale orders; every other type gets 0
                // percent and 0 value. For sales, DeactiveSatriTakhfif turns them off entirely.
                // Otherwise the first enabled of TakhfifMoredi and IsDiscountDate decides, with
                // the product's own PercentDiscount as the final case.
                if (_OrderType == 'F')
                {
                    if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                        {
                            // With TakhfifMoredi, the percent follows the row's unit: the
                            // product's PercentDiscount for its base unit, or the PercentDiscount
                            // stored for the product in the other unit. A returned record whose
                            // UOMId is not the row's unit counts as no match and gives 0.
                            int UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                            if (ProAnbar.TheProduct.UOMId == UomId)
                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ProAnbar.TheProduct.PercentDiscount.ToString()));
                            else
                            {
                                Pro_UOMDATA m_Pro_UOMDATA = m_Pro_UOMDA.GetByProductId_UOMId(ProAnbar.TheProduct.ProductId, UomId);
                                if (m_Pro_UOMDATA.UOMId == UomId)
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_Pro_UOMDATA.PercentDiscount.ToString()));
                                else
                                    gridEX1.SetValue("DiscountPercent", 0);
                            }
                            // DiscountValue is SubTotalPrice times the percent divided by 100, so
                            // 3000 at 5 percent gives 150.
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        }
                        else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                        {
                            DiscountInSeasonsDA m_DiscountInSeasonsDA = new DiscountInSeasonsDA();
                            string TodayDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            // Today is turned to the Shamsi calendar and back, and as yyyyMMdd in
                            // the invariant culture is compared with FromDate and ToDate inside
                            // the query text, so both ends of the season count as in season.
                            IList<DiscountInSeasonsDTO> my_iListDiscountInSeasonsDTO = m_DiscountInSeasonsDA.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(TodayDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(TodayDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                            bool isDiscount = false;
                            // Active seasons covering today are tried in the order the query
                            // returns them, and each is reloaded by id; a null reload is skipped.
                            // The first season that applies sets the percent and value and ends
                            // the search.
                            for (int QQQ = 0; QQQ < my_iListDiscountInSeasonsDTO.Count; QQQ++)
                            {
                                DiscountInSeasonsDATA m_DiscountInSeasonsDATA = m_DiscountInSeasonsDA.GetById(my_iListDiscountInSeasonsDTO[QQQ].DiscountId);
                                if (m_DiscountInSeasonsDATA != null)
                                {
                                // DiscountType picks what DiscountTypeValue is compared with: 0
                                // the product's main group id, 1 its subgroup id, 2 the product
                                // id, and 3 matches every product. With DiscountBySalePrice on, a
                                // season applies only if Price is at least SalePriceLowerChecker
                                // and below SalePriceUpperChecker. With bounds 100000 and 500000,
                                // a price of 500000 does not qualify.
                                switch (m_DiscountInSeasonsDATA.DiscountType)
                                {
                                    //گروه اصلي
                                    case 0:
                                        if (m_DiscountInSeasonsDATA.DiscountTypeValue == ProAnbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                        {
                                            if (m_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                isDiscount = true;
                                                // This break leaves only the switch; the isDiscount
                                                // test after the switch is what stops the loop over
                                                // seasons.
                                                break;
                                            }
                                            else
                                            {
                                                if (Price >= m_DiscountInSeasonsDATA.SalePriceLowerChecker && Price < m_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    isDiscount = true;
                                                    break;
                                                }
                                            }
                                        }
                                        break;
                                    //گروه فرعي
                                    case 1:
                                        if (m_DiscountInSeasonsDATA.DiscountTypeValue == ProAnbar.TheProduct.theProductSubGroup.ProductSubGroupId)
                                        {
                                            if (m_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                isDiscount = true;
                                                break;
                                            }
                                            else
                                            {
                                                if (Price >= m_DiscountInSeasonsDATA.SalePriceLowerChecker && Price < m_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    isDiscount = true;
                                                    break;
                                                }
                                            }
                                        }
                                        break;
                                    //محصول
                                    case 2:
                                        if (m_DiscountInSeasonsDATA.DiscountTypeValue == ProAnbar.TheProduct.ProductId)
                                        {
                                            if (m_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                isDiscount = true;
                                                break;
                                            }
                                            else
                                            {
                                                if (Price >= m_DiscountInSeasonsDATA.SalePriceLowerChecker && Price < m_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    isDiscount = true;
                                                    break;
                                                }
                                            }

                                        }
                                        break;
                                    //همه کالاها
                                    case 3:
                                        if (m_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            isDiscount = true;
                                            break;
                                        }
                                        else
                                        {
                                            if (Price >= m_DiscountInSeasonsDATA.SalePriceLowerChecker && Price < m_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                isDiscount = true;
                                                break;
                                            }
                                        }

                                        break;
                                }
                                }
                                if (isDiscount)
                                    break;
                            }
                            // When no season applied, including when none is active today, the
                            // product's own PercentDiscount is used, as in the case without
                            // IsDiscountDate.
                            if (isDiscount == false)
                            {
                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ProAnbar.TheProduct.PercentDiscount.ToString()));
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ProAnbar.TheProduct.PercentDiscount.ToString()));
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        }
                    }
                    else
                    {
                        gridEX1.SetValue("DiscountPercent", 0);
                        gridEX1.SetValue("DiscountValue", 0);
                    }
                }
                else
                {
                    gridEX1.SetValue("DiscountPercent", 0);
                    gridEX1.SetValue("DiscountValue", 0);
                }
                // Taxes for the new row follow the same rule as the merge path: each percent times
                // (SubTotalPrice - DiscountValue) / 100, passed through FixedMyNumber. For
                // SubTotalPrice 2000, DiscountValue 200 and Maliat 9 this gives 162.
                if (ProAnbar.TheProduct.Include_MaliatAvarez == true)
                {
                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProAnbar.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'))- Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProAnbar.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                }
                else
                {
                    gridEX1.SetValue("Maliat", 0);
                    gridEX1.SetValue("Avarez", 0);
                }
                // The totals must come after the tax step, since TotalPrice reads Maliat and
                // Avarez back from the row.
                gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                // Description becomes the product's description or empty, by a per-machine
                // setting. It is set before the zero-total test so that the test's text is not
                // overwritten.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                    gridEX1.SetValue("Description", ProAnbar.TheProduct.Description);
                else
                    gridEX1.SetValue("Description", "");

                // A new row whose TotalPrice is exactly 0, such as a product with no price, gets
                // the fixed SafeFarsiStr text as its Description. A merged row keeps its
                // description unchanged.
                if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) == 0)
                    gridEX1.SetValue("Description", SafeFarsiStr("اشانتیون"));
            }

            {
                // Focus moves for the next entry. With FewOneAtInvoice it goes to the ProductCode
                // cell of the last row. Otherwise it goes to the Few column of the row left
                // current, which is the merged row or the newly filled one.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                {
                    gridEX1.Select();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                }
                else
                {
                    gridEX1.Select();
                    gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                }
            }
        }

        /// <summary>
        /// Rebuilds the current row's money columns after its quantity changes: subtotal, discount
        /// value from the existing DiscountPercent, taxes, totals and the marker text. Price and
        /// percent are kept as they are. The product is reloaded by the row's ProductId into the
        /// shared field ProData_Current, which is left holding this product.
        /// </summary>
        void RefreshRowByFewChange()
        {
            // Every step runs inside a try with an empty catch. Any exception, such as from a cell
            // that does not parse as a number, ends the update quietly at that step, and the
            // SetValue calls made before it stay in the row.
            try
            {
                object Few = gridEX1.GetValue("Few");
                // A missing or empty quantity zeroes both totals and returns, leaving
                // SubTotalPrice, discount and taxes at their old values.
                if (Few == null)
                {
                    gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                    gridEX1.SetValue("TotalPrice", 0);
                    return;
                }
                else if (Few.ToString() == "")
                {
                    gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                    gridEX1.SetValue("TotalPrice", 0);
                    return;
                }
                decimal NewFew = Convert.ToDecimal(Few.ToString().Replace('/', '.'));
                // When MaxFewInvoiceCheck is on and the quantity exceeds MaxFewInvoice, the user
                // is asked to confirm. Any answer but Yes caps Few at MaxFewInvoice, and the
                // subtotal below uses the capped value because it reads Few again from the row.
                if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n " +
                  "تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\n" +
                  "آیا ادامه می دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                    {
                        gridEX1.SetValue("Few", m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"));
                    }
                }
                gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                // Tax percentages are taken from the product record loaded here, not from values
                // stored in the row.
                ProData_Current = m_ProductDA.GetById(ProductId);
                if (ProData_Current.Include_MaliatAvarez == true)
                {
                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'))- Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                }
                else
                {
                    gridEX1.SetValue("Maliat", 0);
                    gridEX1.SetValue("Avarez", 0);
                }
                gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                // A zero TotalPrice writes the marker text. A nonzero one clears the whole
                // Description when it contains that text, so any other text in that description is
                // cleared with it.
                if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) == 0)
                    gridEX1.SetValue("Description", SafeFarsiStr("اشانتیون"));
                else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr("اشانتیون")) >= 0)
                    gridEX1.SetValue("Description", "");
            }
            catch (Exception)
            {
            }
        }
    }
}
