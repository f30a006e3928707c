/*
 * Fills the current invoice grid row from a scanned RADIN WIFI scale barcode that carries a total
 * price. InsertToGridxFromRADINOffline checks the barcode length and cuts the price digits out at
 * positions held in software settings. It loads one configured stock item and writes that item's
 * product data into gridEX1 cell by cell, using the scanned total as the price. Discount, Maliat,
 * Avarez and the line totals are then computed from cells already written, so the order of the
 * SetValue calls matters. Per-computer options are looked up by the lowercased host name, and the
 * form's mych character selects the discount, tax and settlement rules.
 */
using CrystalDecisions.Shared;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;
using POS_PC;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Panel holding pictureBox_ProductImage; the insert method shows it only when the host
        /// option is on and the product has picture bytes.
        /// </summary>
        private Panel panel_ProductImage;
        private PictureBox pictureBox_ProductImage;
        private bool ShowImageOfProductInInvoice = false;
        /// <summary>
        /// Source of global settings read by name, both as integers (barcode positions, item id)
        /// and as booleans (discount switches).
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
        private CustomerDA m_CustomerDA = new CustomerDA();
        private Telbelor.DA.Product_AnbarDA m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
        /// <summary>
        /// Set by the insert method to the product of the item just placed in the grid; starts as
        /// an empty ProductData.
        /// </summary>
        private ProductData ProData_Current = new ProductData();

        private Telbelor.DA.CommonDA m_CommonDA = new Telbelor.DA.CommonDA();
        /// <summary>
        /// Reads per-computer options, keyed by the trimmed lowercase host name at each call site.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
        /// <summary>
        /// When false, invoices in modes S, D and R get zero Maliat and Avarez even for taxable
        /// products; other modes are taxed regardless of this flag.
        /// </summary>
        private bool SetAvarezMaliatInFori = false;

        /// <summary>
        /// Turns the Persian yeh and keheh letters into the Arabic yeh and kaf code points and
        /// leaves every other character as it is. A null input throws, because Replace is called on
        /// it.
        /// </summary>
        string SafeFarsiStr(string input)
        {
            return input.Replace("ی", "ي").Replace("ک", "ك");
        }

        #region RADIN WIFI

        /// <summary>
        /// Reads a scale barcode and, if it is valid, fills the grid's current row with the stock
        /// item named in the RADIN offline settings, priced at the total encoded in the barcode. A
        /// wrong length, an unparsable price or a missing item each shows a message and returns
        /// before any cell is written.
        /// </summary>
        private void InsertToGridxFromRADINOffline(string myProductcode)
        {
            // Both positions are stored as integer settings; the start is 1-based, which is why
            // Substring below subtracts one from it.
            int myBarcodeTotalPriceStart = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOStartIndex");
            int myBarcodeTotalPriceLength = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOLength");
            // Any length other than exactly 23 characters is rejected with an error message, and
            // nothing is written to the grid.
            if (myProductcode.Length != 23)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nطول ارقام بارکد مناسب نیست \nتعداد ارقام بارکد سرجمع ترازوی رادین WIFI باید 23 رقم باشد",
                     " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                return;
            }

            decimal myNewTotalPrice = 0;

            try
            {
                // For example, with start 13 and length 9, Substring(12, 9) takes the 13th through
                // the 21st characters. A start or length that runs past the 23 characters throws
                // ArgumentOutOfRangeException, which the catch below reports.
                string total = myProductcode.Substring(myBarcodeTotalPriceStart - 1, myBarcodeTotalPriceLength);
                // Convert.ToDecimal parses with the current culture; any character it cannot read
                // makes it throw, and the method then stops.
                myNewTotalPrice = Convert.ToDecimal(total);
            }
            catch (Exception ex)
            {
                // Only the exception text is shown; the row is left untouched.
                MessageBox.Show(ex.Message);
                return;
            }


            // Starts as an empty object, so the check below sees AnbarId 0 when the setting is
            // missing, zero or negative.
            Product_AnbarDATA myProduct_AnbarDATA = new Product_AnbarDATA();

            // The item to sell is fixed by the setting, not taken from the barcode; only the price
            // comes from the scan.
            int product_AnbarId = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceProduct_AnbarId");
            if (product_AnbarId > 0)
                myProduct_AnbarDATA = m_Product_AnbarDA.GetById(product_AnbarId);


            // A null result and a zero AnbarId are handled the same way: the configured item
            // counts as not found, and the insert stops.
            if (myProduct_AnbarDATA == null || myProduct_AnbarDATA.AnbarId == 0)
            {
                MessageBox.Show("کالای مشخص شده در قسمت تنظیمات آفلاین ترازوی رادین یافت نشد");
                return;
            }



            // Every SetValue call from here on writes to the grid's current row, so that row has
            // to stay current until the cursor is moved at the end.
            int i = gridEX1.Row;

            this.gridEX1.Row = i;
            this.gridEX1.SetValue("ProductId", myProduct_AnbarDATA.ProductId);

            

            // The image option is read per computer. The panel is hidden whenever the option is
            // off or the product has no picture.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice") )
            {
                if (myProduct_AnbarDATA.TheProduct.Picture != null)
                {
                    panel_ProductImage.Visible = true;
                    // The picture is stored as a byte array; Image.FromStream decodes it through a
                    // MemoryStream over those bytes.
                    MemoryStream ms = new MemoryStream(myProduct_AnbarDATA.TheProduct.Picture);

                    pictureBox_ProductImage.Image = System.Drawing.Image.FromStream(ms);
                }
                else
                {
                    panel_ProductImage.Visible = false;
                }
            }
            else
            {
                panel_ProductImage.Visible = false;

            }

            ProData_Current = myProduct_AnbarDATA.TheProduct;



            // The consumer price is taken from the product and passed through FixedMyNumber before
            // it is stored, as are the other money cells below.
            gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(ProData_Current.MasrafkonandehPrice.ToString()));

            // The AnbarName dropdown is rebuilt for this product: it is cleared, then gets one
            // entry per Product_Anbar row with this ProductId, showing the warehouse name with
            // AnbarId as its value.
            gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
            IList<Telbelor.Model.DTO.Product_AnbarDTO> Product_AnbarList;
            Product_AnbarList = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + myProduct_AnbarDATA.TheProduct.ProductId);

            for (int j = 0; j < Product_AnbarList.Count; j++)
            {
                gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(Product_AnbarList[j].AnbarName, Product_AnbarList[j].AnbarName, Product_AnbarList[j].AnbarId);
            }
            // AnbarId and AnbarName are taken from the product record and its TheAnbar.
            gridEX1.SetValue("AnbarId", myProduct_AnbarDATA.TheProduct.AnbarId);

            gridEX1.SetValue("AnbarName", myProduct_AnbarDATA.TheProduct.TheAnbar.AnbarName);

            // Main group and subgroup names are read through the product's subgroup and that
            // subgroup's main group.
            gridEX1.SetValue("ProductMainGroupName", myProduct_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
            gridEX1.SetValue("ProductSubGroupName", myProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName);



            // The UOMName choices start with the product's base unit, followed by each alternate
            // unit from the product's Pro_UOM rows; FewInUOM is set to 1, matching the base unit.
            gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
            gridEX1.RootTable.Columns["UOMName"].ValueList.Add(myProduct_AnbarDATA.TheProduct.theUOM.UOMName, myProduct_AnbarDATA.TheProduct.theUOM.UOMName, myProduct_AnbarDATA.TheProduct.UOMId);
            gridEX1.SetValue("FewInUOM", 1);


            Pro_UOMDA myPro_UOMDAx = new Pro_UOMDA();
            IList<Pro_UOMDTO> myPro_UOMDTOx;
            myPro_UOMDTOx = myPro_UOMDAx.FindDTO(" where ProductId=" + myProduct_AnbarDATA.TheProduct.ProductId);
            for (int k = 0; k < myPro_UOMDTOx.Count; k++)
            {
                gridEX1.RootTable.Columns["UOMName"].ValueList.Add(myPro_UOMDTOx[k].UOMName, myPro_UOMDTOx[k].UOMName, myPro_UOMDTOx[k].UOMId);
            }
           

            // The base unit fields and the selected UOMId are all set to the product's base unit;
            // UOMId2 copies the product's second unit id.
            gridEX1.SetValue("BaseUOMId", myProduct_AnbarDATA.TheProduct.UOMId);
            gridEX1.SetValue("BaseUOMName", myProduct_AnbarDATA.TheProduct.theUOM.UOMName);

            gridEX1.SetValue("UOMId", myProduct_AnbarDATA.TheProduct.UOMId);
            gridEX1.SetValue("UOMId2", myProduct_AnbarDATA.TheProduct.UOMId2);

            // Row is zero-based, so the first grid row gets RowNumber 1.
            gridEX1.SetValue("RowNumber", (gridEX1.Row + 1));

            gridEX1.SetValue("ProductCode", myProduct_AnbarDATA.TheProduct.ProductCode);
            gridEX1.SetValue("ProductFanniCode", myProduct_AnbarDATA.TheProduct.ProductFanniCode);

            gridEX1.SetValue("ProductName", myProduct_AnbarDATA.TheProduct.ProductName);
            // The scanned line is a single item: Arz, Tool, Few and ProductArea are all set to 1.
            gridEX1.SetValue("Arz", 1);
            gridEX1.SetValue("Tool", 1);
            gridEX1.SetValue("Few", 1);

            gridEX1.SetValue("ProductCode", myProduct_AnbarDATA.TheProduct.ProductCode);
            gridEX1.SetValue("ProductArea", 1);



            // FewBox is set to 1 only for scale products (Tarazoee) whose WeightUnit is 0;
            // otherwise that cell keeps whatever it held.
            if (myProduct_AnbarDATA.TheProduct.Tarazoee && myProduct_AnbarDATA.TheProduct.WeightUnit == 0)
            {
                this.gridEX1.SetValue("FewBox", 1);

            }


            // The row's FirstTime is stamped with the short current time from m_CommonDA.
            this.gridEX1.SetValue("FirstTime", m_CommonDA.CurrentTimeShort());


            // Numeric cells are read back as text with '/' replaced by '.' before
            // Convert.ToDecimal, and every numeric read below follows this pattern. Here UOM2Value
            // = Few × the product's UOM2Value, e.g. 1 × 12 = 12.
            this.gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * myProduct_AnbarDATA.TheProduct.UOM2Value).ToString()));


            this.gridEX1.SetValue("UOMName", myProduct_AnbarDATA.TheProduct.theUOM.UOMName);

            // TamamTakhfif controls the first discount branch below; NoDiscount starts as false in
            // this method.
            bool TamamTakhfif = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
            bool NoDiscount = false;
            this.gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(myProduct_AnbarDATA.TheProduct.PurchasePrice.ToString()));


            // The barcode total becomes the price directly; the product's stored sale price is not
            // used. With Few at 1, SubTotalPrice below equals this amount.
            decimal newSalePrice = myNewTotalPrice;
            this.gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(newSalePrice.ToString()));

            // UnitMoadel shows FewInUOM × Few followed by a space and the base unit name; with
            // both at 1 it begins with "1 ".
            this.gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'))).ToString()) + " " + Convert.ToString(this.gridEX1.GetValue("BaseUOMName")));


            // CheckMazadKasriColumn runs after Price and UnitMoadel are set and before the weight
            // and subtotal cells are written.
            CheckMazadKasriColumn();

            // Weight is filled only when one of these kit names is found in SplashForm._Kit at an
            // index above zero.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
            {

                // Vazn = Few × FewInUOM × the product's Vazn, e.g. 1 × 1 × 2.5 = 2.5.
                decimal Tedad = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                decimal FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                decimal Vazn = Tedad * FewInUOM * myProduct_AnbarDATA.TheProduct.Vazn;
                gridEX1.SetValue("Vazn", Vazn);

            }


            // SubTotalPrice is read back from the Price cell, so every discount and tax step below
            // starts from the scanned total.
            this.gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.')));



            
            #region تخفیف

            //تخفيف در هنگام انتخاب کالا لحاظ مي شود
            if ((mych == 'F' || mych == 'R' || mych == 'Y' || mych == 'S' || mych == 'D'))
            {
               


                // When both flags are true, both discount cells are zeroed and no other discount
                // rule is consulted.
                if (TamamTakhfif == true && NoDiscount != false)
                {
                    this.gridEX1.SetValue("DiscountPercent", 0);
                    this.gridEX1.SetValue("DiscountValue", 0);
                }
                else
                {
                    // The DeactiveSatriTakhfif setting zeroes the per-line discount in every mode
                    // that reaches this point.
                    if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                    {
                        this.gridEX1.SetValue("DiscountPercent", 0);
                        this.gridEX1.SetValue("DiscountValue", 0);
                    }
                    else
                    {
                        // With TakhfifMoredi on, the discount comes from the product or its unit;
                        // otherwise the seasonal rules are tried if IsDiscountDate is on.
                        if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                        {
                            // The discount percent follows the row's unit: the base unit uses the
                            // product's PercentDiscount, an alternate unit uses the matching
                            // Pro_UOM row, and a lookup whose UOMId differs from the row's gives
                            // 0.
                            int MyUOMId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                            if (myProduct_AnbarDATA.TheProduct.UOMId == MyUOMId)
                            {
                                this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myProduct_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                            }
                            else
                            {
                                Pro_UOMDATA myPro_UOMDATA = myPro_UOMDAx.GetByProductId_UOMId(myProduct_AnbarDATA.TheProduct.ProductId, MyUOMId);
                                if (myPro_UOMDATA.UOMId == MyUOMId)
                                {
                                    this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myPro_UOMDATA.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    this.gridEX1.SetValue("DiscountPercent", 0);
                                }
                            }
                            // For a row with FewInUOM 1 in modes F, S or D, a product flagged
                            // ForceDiscountByValue gets a fixed amount per item, Few ×
                            // DiscountValue, e.g. 1 × 2000 = 2000. Every other case uses
                            // SubTotalPrice × DiscountPercent / 100, e.g. 150000 × 5 / 100 = 7500.
                            decimal FewInUOM = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            if (FewInUOM == 1)
                            {
                                if (mych == 'F' || mych == 'S' || mych == 'D')
                                {
                                    if (myProduct_AnbarDATA.TheProduct.ForceDiscountByValue)
                                    {
                                        this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"], Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * myProduct_AnbarDATA.TheProduct.DiscountValue);
                                    }
                                    else
                                    {
                                        this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                            Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                             Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                    }
                                }
                                else
                                {
                                    this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                        Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                         Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                }
                            }
                            else
                            {

                                this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                       Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                        Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                
                            }
                        }
                        else
                        {
                            // Seasonal discount mode. Only active rules whose FromDate–ToDate
                            // range contains today are loaded. Today is converted to Shamsi and
                            // back, and sent as yyyyMMdd in the invariant culture to compare
                            // against FromDate and ToDate.
                            if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                            {
                                DiscountInSeasonsDA myDiscountInSeasonsDA = new DiscountInSeasonsDA();
                                string shamsitime;
                                shamsitime = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                IList<Telbelor.Model.DTO.DiscountInSeasonsDTO> myDiscountInSeasonsDTOList;
                                // Dates are compared as yyyyMMdd strings, which sort in date order
                                // because each part always has the same number of digits.
                                myDiscountInSeasonsDTOList = myDiscountInSeasonsDA.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(shamsitime).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(shamsitime).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                bool TakhfifFound = false;
                                // Rules are tried in the order returned. The first rule that sets
                                // a discount ends the loop, so a later matching rule never
                                // replaces it.
                                for (int MyDiscountInSeasonsDAcounter = 0; MyDiscountInSeasonsDAcounter < myDiscountInSeasonsDTOList.Count; MyDiscountInSeasonsDAcounter++)
                                {
                                    DiscountInSeasonsDATA myDiscountInSeasonsDATA;
                                    // Each rule is loaded again by DiscountId to get its full
                                    // data; a rule that comes back null is skipped.
                                    myDiscountInSeasonsDATA = myDiscountInSeasonsDA.GetById(myDiscountInSeasonsDTOList[MyDiscountInSeasonsDAcounter].DiscountId);
                                    if (myDiscountInSeasonsDATA != null)
                                    {
                                        // DiscountType chooses what DiscountTypeValue is matched
                                        // against: 0 the main group id, 1 the subgroup id, 2 the
                                        // product id; type 3 matches no id.
                                        switch (myDiscountInSeasonsDATA.DiscountType)
                                        {
                                            case 0://MainGroup

                                                if (myDiscountInSeasonsDATA.DiscountTypeValue == myProduct_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                {
                                                    // Without DiscountBySalePrice, the rule's percent is
                                                    // written first and DiscountValue is then computed
                                                    // from SubTotalPrice and that percent.
                                                    if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                    {
                                                        this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                        this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                                                 Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                 Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        TakhfifFound = true;
                                                    }
                                                    else
                                                    {
                                                        // With DiscountBySalePrice, the rule applies only if
                                                        // the scanned price lies in its band, with the lower
                                                        // bound included and the upper bound excluded: for
                                                        // bounds 100000 and 500000, 499999 qualifies and
                                                        // 500000 does not.
                                                        if (newSalePrice >= myDiscountInSeasonsDATA.SalePriceLowerChecker && newSalePrice < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                        {
                                                            this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                            this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                                                    Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                    Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            TakhfifFound = true;
                                                        }
                                                    }
                                                }

                                                break;
                                            case 1://SubGroup
                                                // Same checks as the main-group case, matched
                                                // against the product's subgroup id.
                                                if (myDiscountInSeasonsDATA.DiscountTypeValue == myProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                {
                                                    if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                    {
                                                        this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                        this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                                                 Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                 Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        TakhfifFound = true;
                                                    }
                                                    else
                                                    {
                                                        if (newSalePrice >= myDiscountInSeasonsDATA.SalePriceLowerChecker && newSalePrice < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                        {
                                                            this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                            this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                                                     Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                     Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            TakhfifFound = true;
                                                        }
                                                    }
                                                }
                                                break;
                                            case 2://Product                                            
                                                // Same checks again, matched against the product id
                                                // itself.
                                                if (myDiscountInSeasonsDATA.DiscountTypeValue == myProduct_AnbarDATA.TheProduct.ProductId)
                                                {
                                                    if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                    {
                                                        this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                        this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                                                 Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                 Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        TakhfifFound = true;
                                                    }
                                                    else
                                                    {
                                                        if (newSalePrice >= myDiscountInSeasonsDATA.SalePriceLowerChecker && newSalePrice < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                        {
                                                            this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                            this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                                                    Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                    Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            TakhfifFound = true;
                                                        }
                                                    }
                                                }
                                                break;
                                            case 3:
                                                // Type 3 matches no id, so any product gets the
                                                // rule, limited only by the price band when
                                                // DiscountBySalePrice is set.
                                                if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                {
                                                    this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                    this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                                             Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                             Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    TakhfifFound = true;
                                                }
                                                else
                                                {
                                                    if (newSalePrice >= myDiscountInSeasonsDATA.SalePriceLowerChecker && newSalePrice < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                    {
                                                        this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                        this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                                                Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        TakhfifFound = true;
                                                    }
                                                }
                                                break;
                                        }



                                    }
                                    // A rule that matched the id but failed the price band leaves
                                    // TakhfifFound false, so the loop goes on to the next rule.
                                    if (TakhfifFound)
                                        break;
                                }
                                // If no seasonal rule applied, the unit-based discount used by the
                                // TakhfifMoredi branch is applied instead.
                                if (!TakhfifFound)
                                {
                                    int MyUOMId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                                    if (myProduct_AnbarDATA.TheProduct.UOMId == MyUOMId)
                                    {
                                        this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myProduct_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        Pro_UOMDATA myPro_UOMDATA = myPro_UOMDAx.GetByProductId_UOMId(myProduct_AnbarDATA.TheProduct.ProductId, MyUOMId);
                                        if (myPro_UOMDATA.UOMId == MyUOMId)
                                        {
                                            this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myPro_UOMDATA.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            this.gridEX1.SetValue("DiscountPercent", 0);
                                        }
                                    }
                                    decimal FewInUOM = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                    if (FewInUOM == 1)
                                    {
                                        if (mych == 'F' || mych == 'S' || mych == 'D')
                                        {
                                            if (myProduct_AnbarDATA.TheProduct.ForceDiscountByValue)
                                            {
                                                this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"], Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * myProduct_AnbarDATA.TheProduct.DiscountValue);
                                            }
                                            else
                                            {
                                                this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                                    Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                     Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            }
                                        }
                                        else
                                        {
                                            this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                                Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                 Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                               
                                        }
                                    }
                                    else
                                    {
                                        this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                           Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                            Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        
                                    }
                                }
                            }
                            else
                            {


                                // With neither TakhfifMoredi nor IsDiscountDate on, the unit-based
                                // product discount is still applied, by the same steps as above.
                                int MyUOMId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                                if (myProduct_AnbarDATA.TheProduct.UOMId == MyUOMId)
                                {
                                    this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myProduct_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    Pro_UOMDATA myPro_UOMDATA = myPro_UOMDAx.GetByProductId_UOMId(myProduct_AnbarDATA.TheProduct.ProductId, MyUOMId);
                                    if (myPro_UOMDATA.UOMId == MyUOMId)
                                    {
                                        this.gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myPro_UOMDATA.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        this.gridEX1.SetValue("DiscountPercent", 0);
                                    }
                                }
                                decimal FewInUOM = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                if (FewInUOM == 1)
                                {
                                    if (mych == 'F' || mych == 'S' || mych == 'D')
                                    {
                                        if (myProduct_AnbarDATA.TheProduct.ForceDiscountByValue)
                                        {
                                            this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"], Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * myProduct_AnbarDATA.TheProduct.DiscountValue);
                                        }
                                        else
                                        {
                                            this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                                Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                 Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        }
                                    }
                                    else
                                    {
                                        this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                            Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                             Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        
                                    }
                                }
                                else
                                {
                                    this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"],
                                           Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                            Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                    
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Modes other than F, R, Y, S and D get no line discount at all.
                this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountPercent"], 0);
                this.gridEX1.SetValue(this.gridEX1.RootTable.Columns["DiscountValue"], 0);

            }
            #endregion تخفیف

            this.gridEX1.GetValue("SubTotalPrice");
            this.gridEX1.GetValue("DiscountValue");
            // Maliat and Avarez are percentages of the discounted amount: with SubTotalPrice
            // 150000, DiscountValue 7500 and Maliat 6, Maliat = 6 × 142500 / 100 = 8550. Products
            // without Include_MaliatAvarez get 0 for both.
            if (myProduct_AnbarDATA.TheProduct.Include_MaliatAvarez)
            {


                // In modes S, D and R, tax is charged only when SetAvarezMaliatInFori is true; in
                // other modes taxable products are always charged.
                if (mych == 'S' || mych == 'D' || mych == 'R')
                {
                    if (SetAvarezMaliatInFori)
                    {
                        this.gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((myProduct_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                        this.gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((myProduct_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                    }
                    else
                    {
                        this.gridEX1.SetValue("Maliat", 0);
                        this.gridEX1.SetValue("Avarez", 0);
                    }
                }
                else
                {
                    this.gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((myProduct_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                    this.gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((myProduct_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                }
            }
            else
            {
                this.gridEX1.SetValue("Maliat", 0);
                this.gridEX1.SetValue("Avarez", 0);
            }

            // TotalBeforMaliatAvarez = SubTotalPrice − DiscountValue, and TotalPrice adds Maliat
            // and Avarez to that, e.g. 150000 + 8550 + 0 − 7500 = 151050.
            this.gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
            this.gridEX1.SetValue("TotalPrice", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(this.gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(this.gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
 
    
            
            // Refresh_NumericTotalPrice runs only in modes S, D and R, and before the display
            // call, so in those modes the display reads the value after that refresh.
            if (mych == 'S' || mych == 'D' || mych == 'R')
            {
                Refresh_NumericTotalPrice();
            }

           
            // The customer display gets the value of numericEditBox_GhabelePardakht, not this
            // line's TotalPrice.
            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

            #region  توضیحات
            // Per-computer option: copy the product's Description into the row, or else set it to
            // an empty string.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
            {
                this.gridEX1.SetValue("Description", myProduct_AnbarDATA.TheProduct.Description);
            }
            else
            {

                this.gridEX1.SetValue("Description", "");
            }

            #endregion  توضیحات
            // The settlement period is copied from the product only in mode F, and only when
            // PakhsheSard is found anywhere in SplashForm._Kit or PakhsheGarm at an index above
            // zero; every other case stores 0.
            if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
            {
                #region مهلت تسویه
                if (mych == 'F')
                {


                    this.gridEX1.SetValue("MohlatTasviyeh", myProduct_AnbarDATA.TheProduct.MohlatTasviyeh);
                }
                else
                {
                    this.gridEX1.SetValue("MohlatTasviyeh", 0);
                }
                #endregion مهلت تسویه
            }
            else
            {
                this.gridEX1.SetValue("MohlatTasviyeh", 0);

            }

            System.Data.DataSet myDataSetx = new System.Data.DataSet();
            // The Vaseteh dropdown is rebuilt on each scan. It gets a fixed "no Vaseteh" entry
            // with value 0 first, then every active customer flagged Vaseteh, read from the
            // DataSet's "Customer" table with the name shown and CustomerId as the value.
            myDataSetx = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");

            this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
            for (int j = 0; j < myDataSetx.Tables["Customer"].Rows.Count; j++)
            {
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(myDataSetx.Tables["Customer"].Rows[j]["CustomerName"]), Convert.ToString(myDataSetx.Tables["Customer"].Rows[j]["CustomerName"]), Convert.ToInt32(myDataSetx.Tables["Customer"].Rows[j]["CustomerId"]));
            }
            // The DataSet reference is dropped once the list is filled; only the dropdown entries
            // are kept.
            myDataSetx = null;




            #region سهم بازاریاب
            // The row starts with no Vaseteh: id 0, the text of list entry 0, zero SahmVaseteh and
            // Porsant, and both of those columns made read-only.
            this.gridEX1.SetValue("VasetehId", 0);
            this.gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
            this.gridEX1.SetValue("SahmVaseteh", 0);
            this.gridEX1.SetValue("Porsant", 0);
            this.gridEX1.RootTable.Columns["SahmVaseteh"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
            this.gridEX1.RootTable.Columns["Porsant"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
            #endregion سهم بازاریاب

            // The average purchase price is stored next to PurcachPrice, which was set from the
            // product's PurchasePrice earlier.
            this.gridEX1.SetValue("AvePurchasePrice", myProduct_AnbarDATA.TheProduct.AvePurchasePrice);

            // A product with HasOtherKitchen is routed to OtherKitchenId with OtherKitchen set to
            // 1; any other product goes to its own KitchenId with OtherKitchen 0.
            if (!myProduct_AnbarDATA.TheProduct.HasOtherKitchen)
            {
                this.gridEX1.SetValue("OtherKitchen", 0);
                this.gridEX1.SetValue("KitchenId", myProduct_AnbarDATA.TheProduct.KitchenId);
            }
            else
            {

                this.gridEX1.SetValue("OtherKitchen", 1);
                this.gridEX1.SetValue("KitchenId", myProduct_AnbarDATA.TheProduct.OtherKitchenId);
            }

            // With FewOneAtInvoice on for this computer, the cursor moves to ProductCode on the
            // grid's last row, ready for the next entry; otherwise it stays on this row in the Few
            // column so the quantity can be edited.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") )
            {
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
            }
            else
            {
                gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
            }

        }

        #endregion RADIN WIFI

    }
}
