/*
 * Turns pending sales from two kinds of scale into speed invoices, one invoice per receipt or per
 * total record, each time a form timer ticks. For the Dibal handler, it reads unprocessed receipt
 * headers, then fetches each receipt's rows. Each item code is resolved to a product through up to
 * three lookup tables. For the Diji handler, it reads total records with their detail lines and
 * resolves each line by PLU number. Both handlers pick a warehouse, quantity and price per line,
 * insert the invoice through the form's m_SpeedInvoiceDA, mark the source as invoiced, then
 * refresh the form's two grids and call CalculatePrices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Lists
{

    public partial class SpeedInvoiceList : BaseList1
    {

        #region Timers

        // Set while the Dibal tick handler is running, so a tick raised during a modal box is ignored.
        private bool m_DibalTickBusy = false;

        /// <summary>
        /// Builds and inserts one invoice per Dibal receipt. Any early return or exception leaves
        /// invoices already inserted in this tick in place, and stops the receipts that follow.
        /// </summary>
        private void timer_AutoSabtSpeedInvoiceInDibal_Tick(object sender, EventArgs e)
        {
            // The flag is cleared in the finally block, so every exit below, including the returns
            // after a message box and any exception, lets the next tick run again.
            if (m_DibalTickBusy) return;
            m_DibalTickBusy = true;
            try
            {
            // These data-access objects are created once per tick and shared by all receipts
            // handled in it.
            Telbelor.DA.DibalScaleSalesDA dibalScaleSalesDA = new Telbelor.DA.DibalScaleSalesDA();
            ProductDA productDA = new ProductDA();
            Telbelor.DA.ProductCodeDA productCodeDA = new Telbelor.DA.ProductCodeDA();
            Telbelor.DA.Pro_UOMDA pro_UOMDA = new Telbelor.DA.Pro_UOMDA();
            Telbelor.DA.Product_AnbarDA product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            CustomerDA customerDA = new CustomerDA();
            Telbelor.DA.AnbarDA anbarDA = new Telbelor.DA.AnbarDA();

            UOMDA uomDA = new UOMDA();
            Telbelor.DA.DibalScaleItemesDA dibalScaleItemesDA = new Telbelor.DA.DibalScaleItemesDA();

            // The default customer id comes from the software settings. Zero means it is not
            // configured, and the message asks the user to set the default customer in the general
            // settings.
            int CustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            if (CustIdForFac == 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا در تنظیمات نرم افزار قسمت تنظیمات عمومی ، نام مشتری پیش فرض را مشخص نمایید");
                return;
            }

            // A non-zero id can still point to a missing customer record, which gets the same
            // message and also ends the tick.
            var customerData = customerDA.GetById(CustIdForFac);
            if (customerData == null)
            {
                System.Windows.Forms.MessageBox.Show("لطفا در تنظیمات نرم افزار قسمت تنظیمات عمومی ، نام مشتری پیش فرض را مشخص نمایید");
                return;
            }

            // The filter selects rows with Vat = 0 and Type 'T'. Each returned row serves only as
            // a key: its ScaleNo, Receipt and Date pick out one receipt.
            IList<Telbelor.Model.Data.DibalScaleSalesDATA> ListDibalScaleMain = dibalScaleSalesDA.GetSalesByAutoSabtSpeedInvoiceInDibal(" Where ( Vat = 0 ) AND ( Type ='T' )");

            for (int MainIndex = 0; MainIndex < ListDibalScaleMain.Count; MainIndex++)
            {
                int Receipt = ListDibalScaleMain[MainIndex].Receipt;
                int ScaleNo = ListDibalScaleMain[MainIndex].ScaleNo;
                string date = ListDibalScaleMain[MainIndex].Date;

                // All rows of that receipt are fetched by scale, receipt number and date. A
                // receipt with no rows is skipped without an invoice and without being marked.
                IList<Telbelor.Model.Data.DibalScaleSalesDATA> ListDibalScale = dibalScaleSalesDA.GetByScalNoANDRecieptNo(ScaleNo, Receipt, date);
                if (ListDibalScale.Count == 0) continue;

                // A fresh invoice is built for each receipt and assigned to the current user and
                // the default customer.
                Telbelor.Model.Data.SpeedInvoiceDATA m_SpeedInvoice = new Telbelor.Model.Data.SpeedInvoiceDATA();
                m_SpeedInvoice.UserId = HomePage.CurrentUser_Data.UserId;
                m_SpeedInvoice.theUser = this.m_UserDA.GetById(m_SpeedInvoice.UserId);
                m_SpeedInvoice.InvoiceType = MyInvoiceType;

                m_SpeedInvoice.CustomerId = CustIdForFac;
                m_SpeedInvoice.theCustomer = customerDA.GetById(m_SpeedInvoice.CustomerId);

                // Only the first two characters of today's Shamsi date are taken and prefixed to
                // the scale's date before conversion. For example, if today's Shamsi string starts
                // with "14", a scale date D becomes "14" + D.
                string m_CurrentDateShamsi = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                string year = m_CurrentDateShamsi.Substring(0, 2);
                string ShamsiStr = year + date;
                m_SpeedInvoice.StartDate = this.m_CommonDA.ShamsiToMiladi(ShamsiStr);
                // The start time is the time of this tick, not the time recorded on the scale.
                m_SpeedInvoice.StartTime = this.m_CommonDA.CurrentTimeLong();
                m_SpeedInvoice.TotalProduct = 0;
                m_SpeedInvoice.SubTotalPrice = 0;
                m_SpeedInvoice.SumMaliat = 0;
                m_SpeedInvoice.SumAvarez = 0;
                m_SpeedInvoice.Outer_Order = false;
                m_SpeedInvoice.Description = "";
                m_SpeedInvoice.RFID = "";
                m_SpeedInvoice.theSpeedInvoiceItem.Clear();
                m_SpeedInvoice.GhabzIdList.Clear();



                // Rows whose Type is 'T', and rows whose ItemCode is 0, add no invoice line.
                for (int index = 0; index < ListDibalScale.Count; index++)
                {
                    Telbelor.Model.Data.SpeedInvoiceItemDATA m_SpeedInvoiceItem = new Telbelor.Model.Data.SpeedInvoiceItemDATA();

                    if (ListDibalScale[index].Type != 'T')
                    {
                        if (ListDibalScale[index].ItemCode != 0)
                        {
                            // Codes shorter than five digits are left-padded with zeros to five:
                            // 42 becomes "00042" and 7 becomes "00007". Codes of five or more
                            // digits are kept unchanged.
                            string CodeStr = ListDibalScale[index].ItemCode.ToString();
                            if (CodeStr.Length != 0)
                            {
                                switch (CodeStr.Length)
                                {
                                    case 1:
                                        CodeStr = "0000" + CodeStr;
                                        break;
                                    case 2:
                                        CodeStr = "000" + CodeStr;
                                        break;
                                    case 3:
                                        CodeStr = "00" + CodeStr;
                                        break;
                                    case 4:
                                        CodeStr = "0" + CodeStr;
                                        break;
                                }

                                // First lookup: the product table by the padded code. If it finds
                                // nothing, the product code table is tried, then the product-unit
                                // table.
                                ProductData myProductData = productDA.GetByCode(CodeStr);
                                Telbelor.Model.Data.Product_AnbarDATA m_Product_AnbarData = new Telbelor.Model.Data.Product_AnbarDATA();
                                //اگر کالا در جدول کالا ها وجود نداشت در جدول کد های کالا  سرج میزند
                                if (myProductData == null)
                                {
                                    // A ProductId of 0 from the product code table counts as not
                                    // found.
                                    Telbelor.Model.Data.ProductCodeDATA m_PCDATA = productCodeDA.GetByCode(CodeStr);
                                    //اگر کد در جدول کد های کالا نبود ، در جدول واحد های کالا سرج میزند
                                    if (m_PCDATA.ProductId == 0)
                                    {
                                        Telbelor.Model.Data.Pro_UOMDATA m_Pro_UOMDATA = pro_UOMDA.GetByCode(CodeStr);

                                        // When all three lookups fail, a warning box says the code
                                        // was not found and the whole tick ends. The current
                                        // receipt is not inserted, and it and every later receipt
                                        // wait for another tick.
                                        if (m_Pro_UOMDATA.Pro_UOMId == 0)
                                        {
                                            MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            return;
                                        }
                                        else
                                        {
                                            // A match in the unit table gives only a product id,
                                            // so the product is loaded to get its own warehouse
                                            // for the stock lookup.
                                            ProductData m_ProductData = productDA.GetById(m_Pro_UOMDATA.ProductId);
                                            m_Product_AnbarData = product_AnbarDA.GetByAnbarIdProductId(m_ProductData.AnbarId, m_Pro_UOMDATA.ProductId);
                                        }
                                    }
                                    //اگر کد در جدول کد های کالا بود
                                    else
                                    {
                                        m_Product_AnbarData = product_AnbarDA.GetByAnbarIdProductId(m_PCDATA.AnbarId, m_PCDATA.ProductId);
                                        // A match in the product code table overwrites the loaded
                                        // product's ProductCode with the scale's padded code.
                                        m_Product_AnbarData.TheProduct.ProductCode = CodeStr;
                                    }
                                }
                                //اگر کالا در جدول کالا ها پیدا شد
                                else
                                {
                                    m_Product_AnbarData = product_AnbarDA.GetByAnbarIdProductId(myProductData.AnbarId, myProductData.ProductId);
                                }

                                // The default warehouse is used only when ForiHasDefaultAnbar is
                                // true, ForiDefaultAnbarId is positive, and that warehouse exists.
                                // Every other case falls back to the product's own AnbarId.
                                if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar") == true)
                                {
                                    int myAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                                    if (myAnbarId > 0)
                                    {
                                        Telbelor.Model.Data.AnbarDATA m_AnbarData = anbarDA.GetById(myAnbarId);
                                        if (m_AnbarData != null)
                                        {
                                            // If the product is not yet defined in the default
                                            // warehouse, a stock row is created there with every
                                            // quantity and limit at zero, so the invoice line can
                                            // point to that warehouse.
                                            bool BB = product_AnbarDA.IsDefineProductIdInAnbarId(myAnbarId, m_Product_AnbarData.ProductId);
                                            if (BB == true)
                                            {
                                                m_SpeedInvoiceItem.AnbarId = myAnbarId;
                                            }
                                            else
                                            {
                                                Telbelor.Model.Data.Product_AnbarDATA m_P_A = new Telbelor.Model.Data.Product_AnbarDATA();
                                                m_P_A.AnbarId = myAnbarId;
                                                m_P_A.ProductId = m_Product_AnbarData.ProductId;
                                                m_P_A.Exist = 0;
                                                m_P_A.FirstExist = 0;
                                                m_P_A.Exist2 = 0;
                                                m_P_A.FirstExist2 = 0;
                                                m_P_A.MinValue = 0;
                                                m_P_A.MaxValue = 0;
                                                m_P_A.ReorderPoint = 0;

                                                // FirstDate is today taken through the same
                                                // Shamsi-to-Miladi conversion used for invoice
                                                // dates.
                                                string m_CurrentDateShamsi2 = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                m_P_A.FirstDate = this.m_CommonDA.ShamsiToMiladi(m_CurrentDateShamsi2);

                                                product_AnbarDA.Insert(m_P_A);

                                                m_SpeedInvoiceItem.AnbarId = myAnbarId;
                                            }
                                        }
                                        else
                                            m_SpeedInvoiceItem.AnbarId = m_Product_AnbarData.TheProduct.AnbarId;
                                    }
                                    else
                                        m_SpeedInvoiceItem.AnbarId = m_Product_AnbarData.TheProduct.AnbarId;
                                }
                                else
                                    m_SpeedInvoiceItem.AnbarId = m_Product_AnbarData.TheProduct.AnbarId;

                                // The line's product is always the loaded Product_Anbar product,
                                // whichever of the three tables matched the code.
                                m_SpeedInvoiceItem.TheAnbar = anbarDA.GetById(m_SpeedInvoiceItem.AnbarId);
                                m_SpeedInvoiceItem.ProductId = m_Product_AnbarData.TheProduct.ProductId;
                                m_SpeedInvoiceItem.TheProduct = m_Product_AnbarData.TheProduct;

                                // The line keeps the padded scale code, which may differ from the
                                // product's own code when the match came from the code or unit
                                // table.
                                m_SpeedInvoiceItem.ProductCode = CodeStr;
                                m_SpeedInvoiceItem.ProductFanniCode = "";

                                // Sale unit and base unit are both the product's unit, with
                                // FewInUOM 1, so the quantity below is in the base unit.
                                m_SpeedInvoiceItem.BaseUOMId = m_Product_AnbarData.TheProduct.theUOM.UOMId;
                                m_SpeedInvoiceItem.TheBaseUOM = m_Product_AnbarData.TheProduct.theUOM;

                                m_SpeedInvoiceItem.UOMId = m_Product_AnbarData.TheProduct.theUOM.UOMId;
                                m_SpeedInvoiceItem.theUOM = m_Product_AnbarData.TheProduct.theUOM;

                                m_SpeedInvoiceItem.FewInUOM = 1;

                                // When ItemType is 0, Amount is divided by 1000, so "1250" becomes
                                // 1.25. Any other ItemType uses Amount as is. A non-numeric Amount
                                // makes Convert.ToDecimal throw a FormatException, which leaves
                                // this handler.
                                string Amount = ListDibalScale[index].Amount;
                                if (ListDibalScale[index].ItemType == 0)
                                {
                                    m_SpeedInvoiceItem.Few = ((Convert.ToDecimal(Amount)) / 1000);
                                }
                                else
                                {
                                    m_SpeedInvoiceItem.Few = (Convert.ToDecimal(Amount));
                                }
                                // The quantity is added to the invoice total here, before the
                                // scale-item check below. A row dropped by that check still counts
                                // in TotalProduct.
                                m_SpeedInvoice.TotalProduct = m_SpeedInvoice.TotalProduct + m_SpeedInvoiceItem.Few;


                                // The scale price is compared with the product's sale price cast
                                // to int, which drops the fraction. A SalePrice of 12500.75
                                // therefore matches a scale price of 12500, and 12500.75 is kept.
                                decimal PPP = m_Product_AnbarData.TheProduct.SalePrice;
                                Telbelor.Model.Data.DibalScaleItemsDATA dibalItem = dibalScaleItemesDA.GetByCode(ListDibalScale[index].ItemCode);
                                if (dibalItem != null)
                                {
                                    if (dibalItem.Price != (int)PPP)
                                    {
                                        // A differing scale price is used only when
                                        // SetPriceFromDibalScale is on. Otherwise the product's
                                        // price wins.
                                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale") == true)
                                        {
                                            m_SpeedInvoiceItem.Price = dibalItem.Price;
                                        }
                                        else
                                        {
                                            m_SpeedInvoiceItem.Price = PPP;
                                        }
                                    }
                                    else
                                    {
                                        m_SpeedInvoiceItem.Price = PPP;
                                    }
                                }
                                else
                                {
                                    // When the code has no scale-item record, a message is shown
                                    // and the row is skipped, so the price set just above is never
                                    // used.
                                    m_SpeedInvoiceItem.Price = PPP;
                                    System.Windows.Forms.MessageBox.Show("code Is Invalid =" + ListDibalScale[index].ItemCode);
                                    continue;
                                }



                                // The line total is rounded to a whole number by formatting with
                                // N0 and parsing the result back under the current culture. For
                                // example, 1.25 × 12345 = 15431.25 gives "15,431", then 15431.
                                m_SpeedInvoiceItem.SubTotalPrice = (m_SpeedInvoiceItem.Few * m_SpeedInvoiceItem.Price);
                                m_SpeedInvoiceItem.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", m_SpeedInvoiceItem.SubTotalPrice));

                                // No discount, Maliat or Avarez is applied, so the line total
                                // equals the rounded subtotal. The invoice subtotal adds these
                                // already-whole values.
                                m_SpeedInvoiceItem.DiscountPercent = 0;
                                m_SpeedInvoiceItem.DiscountValue = 0;
                                m_SpeedInvoiceItem.Maliat = 0;
                                m_SpeedInvoiceItem.Avarez = 0;
                                m_SpeedInvoiceItem.TotalPrice = m_SpeedInvoiceItem.SubTotalPrice;
                                m_SpeedInvoice.SubTotalPrice = m_SpeedInvoice.SubTotalPrice + Convert.ToDecimal(string.Format("{0:N0}", m_SpeedInvoiceItem.TotalPrice));


                                m_SpeedInvoiceItem.Description = "";
                                m_SpeedInvoiceItem.FirstTime = "";
                                m_SpeedInvoiceItem.EndTime = "";

                                // Purchase and average purchase prices are copied from the product
                                // at the time of sale.
                                m_SpeedInvoiceItem.PurchasePrice = m_Product_AnbarData.TheProduct.PurchasePrice;
                                m_SpeedInvoiceItem.AvePurchasePrice = m_Product_AnbarData.TheProduct.AvePurchasePrice;

                                m_SpeedInvoice.theSpeedInvoiceItem.Add(m_SpeedInvoiceItem);
                            }

                        }
                    }
                }

                // A receipt whose rows were all skipped inserts nothing and is not marked.
                if (m_SpeedInvoice.theSpeedInvoiceItem.Count != 0)
                {
                    // The whole total is set as FNaghd, and the invoice is saved with StatusId 1.
                    m_SpeedInvoice.TotalPrice = m_SpeedInvoice.SubTotalPrice;
                    m_SpeedInvoice.FNaghd = m_SpeedInvoice.TotalPrice;
                    m_SpeedInvoice.StatusId = 1;

                    // When Insert returns zero or less, nothing is marked and nothing is deleted.
                    int Id_SpeedInvoice = m_SpeedInvoiceDA.Insert(m_SpeedInvoice);
                    // The scale rows are marked only when Insert returns a positive id. Rows left
                    // unmarked would be invoiced again on the next tick, so their invoice is taken back.
                    if (Id_SpeedInvoice > 0)
                    {
                        if (!dibalScaleSalesDA.UpdateVatInAutoSabtSpeedInvoiceInDibal(ScaleNo, Receipt, date))
                            m_SpeedInvoiceDA.Delete(Id_SpeedInvoice);
                    }


                    // The list grid is reloaded with the form's current filter and sort after each
                    // inserted receipt, even if marking failed. If the list is empty, the item
                    // grid is bound to a query for invoice id 0 so it shows no lines.
                    dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count == 0)
                    {
                        dataGridView2.DataSource = this.m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                    }
                    CalculatePrices();
                }


            }

            }
            finally
            {
                // Runs on every exit path, so the busy flag cannot stay set.
                m_DibalTickBusy = false;
            }
        }



        /// <summary>
        /// Builds and inserts one invoice per Diji total record. It has no busy flag, so ticks
        /// arriving while one of its message boxes is open are not held back by this handler.
        /// </summary>
        private void timer_AutoSabtSpeedInvoiceInDiji_Tick(object sender, EventArgs e)
        {
            CustomerDA customerDA = new CustomerDA();
            Telbelor.DA.MizanNetTotalDA mizanNetTotalDA = new Telbelor.DA.MizanNetTotalDA();

            // A local CommonDA handles every date and time conversion here, in place of the form's
            // m_CommonDA.
            Telbelor.DA.CommonDA commonDA = new Telbelor.DA.CommonDA();
            ProductDA productDA = new ProductDA();

            Telbelor.DA.Product_AnbarDA product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            Telbelor.DA.AnbarDA anbarDA = new Telbelor.DA.AnbarDA();

            // The default customer checks match the Dibal handler and end the tick the same way.
            int CustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            if (CustIdForFac == 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا در تنظیمات نرم افزار قسمت تنظیمات عمومی ، نام مشتری پیش فرض را مشخص نمایید");
                return;
            }

            var customerData = customerDA.GetById(CustIdForFac);
            if (customerData == null)
            {
                System.Windows.Forms.MessageBox.Show("لطفا در تنظیمات نرم افزار قسمت تنظیمات عمومی ، نام مشتری پیش فرض را مشخص نمایید");
                return;
            }


            // Each total record carries its detail lines. Records with no lines are skipped and
            // left for a later call.
            List<Telbelor.Model.Data.MizanNetTotalDATA> L1 = mizanNetTotalDA.GetMizanNetTotalForAutoSabt();

            for (int index = 0; index < L1.Count; index++)
            {
                if (L1[index].TheMizanNetDetail.Count == 0) continue;

                Telbelor.Model.Data.SpeedInvoiceDATA m_SpeedInvoice = new Telbelor.Model.Data.SpeedInvoiceDATA();
                m_SpeedInvoice.UserId = HomePage.CurrentUser_Data.UserId;
                m_SpeedInvoice.theUser = this.m_UserDA.GetById(m_SpeedInvoice.UserId);
                m_SpeedInvoice.InvoiceType = MyInvoiceType;

                m_SpeedInvoice.CustomerId = CustIdForFac;
                m_SpeedInvoice.theCustomer = customerDA.GetById(m_SpeedInvoice.CustomerId);

                // The invoice date comes from the record's SaleDateTime through a Shamsi round
                // trip. SaleTime is used as the start time, and only an empty string is replaced
                // by the current time, while null passes through.
                string ShamsiStr = commonDA.MiladiToShamsi(L1[index].SaleDateTime);
                m_SpeedInvoice.StartDate = commonDA.ShamsiToMiladi(ShamsiStr);
                string time = L1[index].SaleTime;
                if (time == "")
                {
                    time = commonDA.CurrentTimeLong();
                }
                m_SpeedInvoice.StartTime = time;
                m_SpeedInvoice.TotalProduct = 0;
                m_SpeedInvoice.SubTotalPrice = 0;
                m_SpeedInvoice.SumMaliat = 0;
                m_SpeedInvoice.SumAvarez = 0;
                m_SpeedInvoice.Outer_Order = false;
                // The description holds a fixed Persian label followed by the current Shamsi date
                // and time. It records when this tick registered the sale, separate from the
                // sale's own date.
                string d1 = commonDA.MiladiToShamsi(DateTime.Now);
                DateTime dt1 = commonDA.ShamsiToMiladi(d1);
                d1 = commonDA.MiladiToShamsi(dt1);
                string t1 = commonDA.CurrentTimeLong();
                m_SpeedInvoice.Description = "تاریخ و زمان ثبت در کهکشان : " + d1 + " , " + t1;

                m_SpeedInvoice.RFID = "";
                m_SpeedInvoice.theSpeedInvoiceItem.Clear();
                m_SpeedInvoice.GhabzIdList.Clear();



                for (int i = 0; i < L1[index].TheMizanNetDetail.Count; i++)
                {
                    Telbelor.Model.Data.SpeedInvoiceItemDATA m_SpeedInvoiceItem = new Telbelor.Model.Data.SpeedInvoiceItemDATA();

                    int pluNo = L1[index].TheMizanNetDetail[i].PluNo;

                    // The product is found only by its PLU number. A missing PLU shows a message
                    // naming the number and ends the tick. The current record is not inserted, and
                    // neither are any later ones, while earlier invoices stay.
                    ProductData myProductData = productDA.GetProductByPLUNO(pluNo);
                    Telbelor.Model.Data.Product_AnbarDATA m_Product_AnbarData = new Telbelor.Model.Data.Product_AnbarDATA();


                    if (myProductData == null)
                    {
                        System.Windows.Forms.MessageBox.Show("شماره حافظه " + pluNo.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                    else
                    {
                        m_Product_AnbarData = product_AnbarDA.GetByAnbarIdProductId(myProductData.AnbarId, myProductData.ProductId);
                    }


                    // The warehouse choice follows the same rule as in the Dibal handler. It
                    // creates a zero-stock row in the default warehouse when the product is not
                    // defined there.
                    if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar") == true)
                    {
                        int myAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                        if (myAnbarId > 0)
                        {
                            Telbelor.Model.Data.AnbarDATA m_AnbarData = anbarDA.GetById(myAnbarId);
                            if (m_AnbarData != null)
                            {
                                bool BB = product_AnbarDA.IsDefineProductIdInAnbarId(myAnbarId, m_Product_AnbarData.ProductId);
                                if (BB == true)
                                {
                                    m_SpeedInvoiceItem.AnbarId = myAnbarId;
                                }
                                else
                                {
                                    Telbelor.Model.Data.Product_AnbarDATA m_P_A = new Telbelor.Model.Data.Product_AnbarDATA();
                                    m_P_A.AnbarId = myAnbarId;
                                    m_P_A.ProductId = m_Product_AnbarData.ProductId;
                                    m_P_A.Exist = 0;
                                    m_P_A.FirstExist = 0;
                                    m_P_A.Exist2 = 0;
                                    m_P_A.FirstExist2 = 0;
                                    m_P_A.MinValue = 0;
                                    m_P_A.MaxValue = 0;
                                    m_P_A.ReorderPoint = 0;

                                    string m_CurrentDateShamsi2 = commonDA.MiladiToShamsi(DateTime.Now);
                                    m_P_A.FirstDate = commonDA.ShamsiToMiladi(m_CurrentDateShamsi2);

                                    product_AnbarDA.Insert(m_P_A);

                                    m_SpeedInvoiceItem.AnbarId = myAnbarId;
                                }
                            }
                            else
                                m_SpeedInvoiceItem.AnbarId = m_Product_AnbarData.TheProduct.AnbarId;
                        }
                        else
                            m_SpeedInvoiceItem.AnbarId = m_Product_AnbarData.TheProduct.AnbarId;
                    }
                    else
                        m_SpeedInvoiceItem.AnbarId = m_Product_AnbarData.TheProduct.AnbarId;

                    m_SpeedInvoiceItem.TheAnbar = anbarDA.GetById(m_SpeedInvoiceItem.AnbarId);
                    m_SpeedInvoiceItem.ProductId = m_Product_AnbarData.TheProduct.ProductId;
                    m_SpeedInvoiceItem.TheProduct = m_Product_AnbarData.TheProduct;

                    // Here the line takes the product's own code, since the scale supplies only a
                    // PLU number.
                    m_SpeedInvoiceItem.ProductCode = m_Product_AnbarData.TheProduct.ProductCode;
                    m_SpeedInvoiceItem.ProductFanniCode = "";

                    m_SpeedInvoiceItem.BaseUOMId = m_Product_AnbarData.TheProduct.theUOM.UOMId;
                    m_SpeedInvoiceItem.TheBaseUOM = m_Product_AnbarData.TheProduct.theUOM;

                    m_SpeedInvoiceItem.UOMId = m_Product_AnbarData.TheProduct.theUOM.UOMId;
                    m_SpeedInvoiceItem.theUOM = m_Product_AnbarData.TheProduct.theUOM;

                    m_SpeedInvoiceItem.FewInUOM = 1;

                    string WeightStr = "";
                    decimal Few1 = 0;

                    // A positive Weight is divided by 1000, so 750 becomes 0.75. A weight of 0 or
                    // less falls back to QTY, taken as is.
                    if (L1[index].TheMizanNetDetail[i].Weight > 0)
                    {
                        int ddd = L1[index].TheMizanNetDetail[i].Weight;
                        WeightStr = ddd.ToString();
                        Few1 = ((Convert.ToDecimal(WeightStr)) / 1000);
                    }
                    else
                    {
                        WeightStr = L1[index].TheMizanNetDetail[i].QTY.ToString();
                        Few1 = (Convert.ToDecimal(WeightStr));
                    }
                    m_SpeedInvoiceItem.Few = Few1;


                    // TotalProduct sums weighed and counted quantities together.
                    m_SpeedInvoice.TotalProduct = m_SpeedInvoice.TotalProduct + m_SpeedInvoiceItem.Few;



                    decimal PPP = m_Product_AnbarData.TheProduct.SalePrice;


                    // A differing scale unit price is used only when SetPriceFromDigiScale is on.
                    // The comparison truncates the product price to int, as in the Dibal handler.
                    // Unlike that handler, no line is skipped for a price mismatch or a missing
                    // scale record.
                    if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale") == true)
                    {
                        if (L1[index].TheMizanNetDetail[i].Uprice != (int)PPP)
                        {
                            m_SpeedInvoiceItem.Price = Convert.ToDecimal(L1[index].TheMizanNetDetail[i].Uprice);

                        }
                        else
                        {
                            m_SpeedInvoiceItem.Price = PPP;
                        }
                    }
                    else
                    {
                        m_SpeedInvoiceItem.Price = PPP;
                    }




                    // Same N0 rounding as the Dibal handler. For example, 0.75 × 9999 = 7499.25
                    // becomes 7499.
                    m_SpeedInvoiceItem.SubTotalPrice = (m_SpeedInvoiceItem.Few * m_SpeedInvoiceItem.Price);
                    m_SpeedInvoiceItem.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", m_SpeedInvoiceItem.SubTotalPrice));

                    m_SpeedInvoiceItem.DiscountPercent = 0;
                    m_SpeedInvoiceItem.DiscountValue = 0;
                    m_SpeedInvoiceItem.Maliat = 0;
                    m_SpeedInvoiceItem.Avarez = 0;
                    m_SpeedInvoiceItem.TotalPrice = m_SpeedInvoiceItem.SubTotalPrice;
                    m_SpeedInvoice.SubTotalPrice = m_SpeedInvoice.SubTotalPrice + Convert.ToDecimal(string.Format("{0:N0}", m_SpeedInvoiceItem.TotalPrice));


                    m_SpeedInvoiceItem.Description = "";
                    m_SpeedInvoiceItem.FirstTime = "";
                    m_SpeedInvoiceItem.EndTime = "";

                    m_SpeedInvoiceItem.PurchasePrice = m_Product_AnbarData.TheProduct.PurchasePrice;
                    m_SpeedInvoiceItem.AvePurchasePrice = m_Product_AnbarData.TheProduct.AvePurchasePrice;

                    m_SpeedInvoice.theSpeedInvoiceItem.Add(m_SpeedInvoiceItem);
                }

                // Only a record that produced at least one line is inserted and marked.
                if (m_SpeedInvoice.theSpeedInvoiceItem.Count != 0)
                {
                    m_SpeedInvoice.TotalPrice = m_SpeedInvoice.SubTotalPrice;
                    m_SpeedInvoice.FNaghd = m_SpeedInvoice.TotalPrice;
                    m_SpeedInvoice.StatusId = 1;

                    int Id_SpeedInvoice = m_SpeedInvoiceDA.Insert(m_SpeedInvoice);
                    if (Id_SpeedInvoice > 0)
                    {
                        // Marks by scale id and the new invoice id, not by receipt number and
                        // date. Totals left unmarked would be invoiced again on the next tick, so
                        // their invoice is taken back.
                        if (!mizanNetTotalDA.UpdateVatInAutoSabtSpeedInvoiceInDiji(L1[index].ScaleID, Id_SpeedInvoice))
                            m_SpeedInvoiceDA.Delete(Id_SpeedInvoice);
                    }


                    // The grids are refreshed after each inserted record, using the same filter,
                    // sort and empty-list rule as the Dibal handler.
                    dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count == 0)
                    {
                        dataGridView2.DataSource = this.m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                    }
                    CalculatePrices();
                }
            }


        }


        #endregion timers


        /// <summary>
        /// The designer's component container is disposed only on an explicit dispose. The base
        /// class then releases its own resources in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
