/*
 * Holds two InvoiceForm features. The invoice-load handler lets the user pick a saved invoice from
 * InvoiceList, clears gridEX1, and writes the invoice's items into it row by row. While each row
 * is filled, it pulls extra values from the data-access fields: order numbers, unit conversion
 * factors, last purchase prices, intermediary customers and expense accounts. The menu builder
 * runs when a category tab is selected. It parses the selected page's Name as a category id,
 * empties tabControl1, and rebuilds one page per active menu of that category for this machine's
 * host name. Each page gets a grid of buttons, one per active menu item, and the fonts made for
 * those buttons are disposed the next time the pages are torn down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// The load goes ahead only when the picker dialog closes with OK and yields a non-null
        /// invoice; otherwise gridEX1 is left as it was.
        /// </summary>
        private void LoadFromInvoiceK_Click(object sender, EventArgs e)
        { 
            // This local instance is used only to look up order numbers for items that are tied to
            // a purchase order.
            ProductOrderDA ProductOrderDA = new ProductOrderDA();
            // The true argument goes to InvoiceList's constructor, and the chosen invoice is read
            // back from its MyInvoice property after the dialog closes.
            InvoiceList frmInvoice = new InvoiceList(true);
            if (frmInvoice.ShowDialog() == DialogResult.OK)
            {
                InvoiceData MyInvoice;
                MyInvoice = frmInvoice.MyInvoice;
                if (MyInvoice == null) return;

                #region حذف سطرهای اضافی
                // The loop runs RowCount - 1 times and always works on row 0, so each pass removes
                // the row now at the top. With RowCount 5, four passes are made.
                var myrow = gridEX1.RowCount - 1;
                for (int i = 0, loopTo = myrow - 1; i <= loopTo; i++)
                {
                    gridEX1.Row = 0; // سطر اول
                    // A top row that is not a record row is skipped rather than deleted, so a pass
                    // can end without removing anything.
                    if ((int)gridEX1.CurrentRow.RowType == (int)Janus.Windows.GridEX.RowType.Record)
                        gridEX1.CurrentRow.Delete();
                }
                #endregion

                #region پر کردن شبکه
                // Item i of the invoice is written into grid row i, so grid order follows the
                // order of the InvoiceItem list.
                for (int i = 0, loopTo1 = MyInvoice.InvoiceItem.Count - 1; i <= loopTo1; i++)
                {
                    gridEX1.Row = i;
                    gridEX1.SetValue("InvoiceItemId", MyInvoice.InvoiceItem[i].InvoiceItemId);
                    gridEX1.SetValue("InvoiceId", MyInvoice.InvoiceItem[i].InvoiceId);
                    gridEX1.SetValue("AnbarId", MyInvoice.InvoiceItem[i].AnbarId);
                    gridEX1.SetValue("ProductId", MyInvoice.InvoiceItem[i].ProductId);
                    gridEX1.SetValue("BaseUOMId", MyInvoice.InvoiceItem[i].BaseUOMId);
                    gridEX1.SetValue("UOMId", MyInvoice.InvoiceItem[i].UOMId);
                    // Row numbers are 1-based: the item at index 2 shows 3.
                    gridEX1.SetValue("RowNumber", i + 1);
                    // These names are reached through the item's TheProduct, its subgroup and that
                    // subgroup's main group, so each of these must be loaded for the row to fill.
                    gridEX1.SetValue("ProductMainGroupName", MyInvoice.InvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName", MyInvoice.InvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                    gridEX1.SetValue("ProductCode", MyInvoice.InvoiceItem[i].ProductCode);
                    gridEX1.SetValue("ProductFanniCode", MyInvoice.InvoiceItem[i].TheProduct.ProductFanniCode);
                    gridEX1.SetValue("ProductName", MyInvoice.InvoiceItem[i].TheProduct.ProductName);
                    gridEX1.SetValue("Arz", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].Arz.ToString()));
                    gridEX1.SetValue("Tool", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].Tool.ToString()));
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].Few.ToString()));

                    // اینجا مساحت را جمع می زنیم
                    decimal myVal;
                    // Area is computed from the values just written to the grid, not from the
                    // item, with each "/" turned into "." before decimal.Parse. For example, Few
                    // 2, Tool 1.5 and Arz 0.8 give 2.4.
                    myVal = decimal.Parse(gridEX1.GetValue("Few").ToString().Replace("/", ".")) * decimal.Parse(gridEX1.GetValue("Tool").ToString().Replace("/", ".")) * decimal.Parse(gridEX1.GetValue("Arz").ToString().Replace("/", "."));
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(myVal.ToString()));
                    gridEX1.SetValue("Mazad", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].Mazad.ToString()));
                    gridEX1.SetValue("Kasri", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].Kasri.ToString()));
                    // The remaining balance is looked up for the invoice's customer and this
                    // product only when _Kit contains "MazadKasri" at an index above 0.
                    if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                    {
                        decimal Mandeh;
                        Mandeh = m_ProductDA.RetMandehOfMazadKasri((int)MyInvoice.CustomerId, MyInvoice.InvoiceItem[i].ProductId);
                        gridEX1.SetValue("MandehOfMazadKasri", m_CommonDA.FixedMyNumber(Mandeh.ToString()));
                    }


                    //سفارش خریدرا نمایش می دهیم
                    gridEX1.SetValue("ProductOrderId", MyInvoice.InvoiceItem[i].ProductOrderId);
                    gridEX1.SetValue("ProductOrderItemId", MyInvoice.InvoiceItem[i].ProductOrderItemId);
                    // Items not linked to a purchase order (id 0 or below) leave OrderNumber
                    // unset.
                    if ((MyInvoice.InvoiceItem[i].ProductOrderId > 0))
                    {
                        int Num;
                        Num = ProductOrderDA.GetOrderNumberById(MyInvoice.InvoiceItem[i].ProductOrderId);
                        gridEX1.SetValue("OrderNumber", Num);
                    }
                    //تعداد در بسته
                    gridEX1.SetValue("FewBox", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].FewBox.ToString()));
                    //وزن
                    gridEX1.SetValue("Vazn", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].Vazn.ToString()));
                    //UOM2Value itemsql.UOM2Value
                    gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].UOM2Value.ToString()));
                    gridEX1.SetValue("UOMId2", MyInvoice.InvoiceItem[i].UOMId2);
                    gridEX1.SetValue("UOMName", MyInvoice.InvoiceItem[i].theUOM.UOMName);
                    gridEX1.SetValue("BaseUOMName", MyInvoice.InvoiceItem[i].TheProduct.theUOM.UOMName);
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].price.ToString()));

                    // The product's current sale price is shown in this extra column only when
                    // mych is 'K'.
                    if (mych == 'K')
                        gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].TheProduct.SalePrice.ToString()));
                    // SubTotalPrice and DiscountValue are stored as raw numbers, while most other
                    // amounts go through FixedMyNumber first.
                    gridEX1.SetValue("SubTotalPrice", MyInvoice.InvoiceItem[i].SubTotalPrice);
                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].DiscountPercent.ToString()));
                    gridEX1.SetValue("DiscountValue", MyInvoice.InvoiceItem[i].DiscountValue);
                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].Maliat.ToString()));
                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].Avarez.ToString()));
                    // Both totals are derived here rather than read from the item. The pre-tax
                    // total is SubTotal minus discount, and the full total adds Maliat and Avarez
                    // back: SubTotal 1000, discount 100, Maliat 90 and Avarez 10 give 900 and
                    // 1000.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", MyInvoice.InvoiceItem[i].SubTotalPrice - MyInvoice.InvoiceItem[i].DiscountValue);
                    gridEX1.SetValue("TotalPrice", MyInvoice.InvoiceItem[i].SubTotalPrice - MyInvoice.InvoiceItem[i].DiscountValue + MyInvoice.InvoiceItem[i].Maliat + MyInvoice.InvoiceItem[i].Avarez);
                    gridEX1.SetValue("Description", MyInvoice.InvoiceItem[i].Description);
                    gridEX1.SetValue("MohlatTasviyeh", MyInvoice.InvoiceItem[i].MohlatTasviyeh);
                    // شماره سریال
                    string ProductSerial;
                    ProductSerial = "";
                    // The serial column is blanked for every loaded row rather than copied from
                    // the source invoice.
                    gridEX1.SetValue("ProductSerial", ProductSerial);
                    // تاریخ انقضا
                    gridEX1.SetValue("PExpireDate", m_CommonDA.MiladiToShamsi(MyInvoice.InvoiceItem[i].PExpireDate));
                    // SeriSakht is copied only when _Kit contains "SerisakhtExpireDate" at an
                    // index above 0; otherwise this column is not set.
                    if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") > 0)
                        // سری ساخت
                        gridEX1.SetValue("SeriSakht", MyInvoice.InvoiceItem[i].SeriSakht);

                    // This works out how many base units one unit of the item's UOM holds. It is 1
                    // when the item uses the product's own UOMId; otherwise it is the
                    // ConvertionFactor from the product/UOM record, or 1 when the returned
                    // record's UOMId differs from the one asked for.
                    int UOMID;
                    UOMID = MyInvoice.InvoiceItem[i].UOMId;
                    ProductData Prd = m_ProductDA.GetById(MyInvoice.InvoiceItem[i].ProductId);
                    if ((Prd.UOMId == UOMID))
                    {
                        gridEX1.SetValue("FewINUOM", 1);
                    }
                    else
                    {
                        Pro_UOMDATA PUmod;
                        PUmod = m_ProUOMDA.GetByProductId_UOMId(MyInvoice.InvoiceItem[i].ProductId, UOMID);
                        if ((PUmod.UOMId == UOMID))
                        {
                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(PUmod.ConvertionFactor.ToString()));
                        }
                        else
                        {
                            gridEX1.SetValue("FewINUOM", 1);
                        }
                    }

                    // The factor and quantity are read back from the grid, parsed with the same
                    // "/"-to-"." step, and multiplied. Few 3 with a factor of 12 shows "36"
                    // followed by the base unit name.
                    decimal FewInUOM;
                    decimal Few;
                    FewInUOM = decimal.Parse(gridEX1.GetValue("FewInUOM").ToString().Replace("/", "."));
                    Few = decimal.Parse(gridEX1.GetValue("Few").ToString().Replace("/", "."));
                    string BaseUOM;
                    BaseUOM = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                    gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few * FewInUOM).ToString()) + " " + BaseUOM);

                    // CheckMazadKasriColumn runs once per loaded item, after that row's values are
                    // set.
                    CheckMazadKasriColumn();

                    // The purchase price is taken for this product as of the text in
                    // maskedEditBox_InvoiceDate, so that box should hold the intended date before
                    // loading.
                    gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(RetLastPurchasePriceForSoodLIFO(MyInvoice.InvoiceItem[i].ProductId, maskedEditBox_InvoiceDate.Text).ToString()));

                    System.Data.DataSet ds;
                    ds = new System.Data.DataSet();
                    // The intermediary list is queried and rebuilt for every item; only customers
                    // with Vaseteh = 1 and IsActive = 1 are included.
                    ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1) ");

                    // ValueList را پاک می کنیم
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                    // یک سطر خالی 
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                    // Each intermediary is added with CustomerName as text and CustomerId as
                    // value, after the value-0 entry. That keeps ValueList[0] as the
                    // no-intermediary entry used below.
                    for (int ii = 0, loopTo2 = ds.Tables["Customer"].Rows.Count - 1; ii <= loopTo2; ii++)
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(ds.Tables["Customer"].Rows[ii]["CustomerName"]), Convert.ToString(ds.Tables["Customer"].Rows[ii]["CustomerName"]), Convert.ToInt32(ds.Tables["Customer"].Rows[ii]["CustomerId"]));
                    ds = null;
                    gridEX1.SetValue("VasetehId", MyInvoice.InvoiceItem[i].VasetehId);
                    // A positive VasetehId shows that customer's first and last name; 0 or below
                    // shows the text of the value-0 list entry.
                    if ((MyInvoice.InvoiceItem[i].VasetehId > 0))
                    {
                        CustomerData Cus;
                        Cus = m_CustomerDA.GetById(MyInvoice.InvoiceItem[i].VasetehId);
                        gridEX1.SetValue("Vaseteh", Cus.FirstName + " " + Cus.LastName);
                    }
                    else
                    {
                        gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                    }

                    //نمایش سهم واسطه
                    gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(MyInvoice.InvoiceItem[i].SahmVaseteh.ToString()));
                    gridEX1.SetValue("Porsant", MyInvoice.InvoiceItem[i].Porsant);
                    gridEX1.SetValue("AnbarName", MyInvoice.InvoiceItem[i].TheAnbar.AnbarName);
                    gridEX1.SetValue("AvePurchasePrice", MyInvoice.InvoiceItem[i].AvePurchasePrice);
                    // برای تولیدی ها ما باید اطلاعات مربوط به حسابهای هزینه 
                    if (mych == 'Z')
                    {
                        // When mych is 'Z', the waste expense account comes from the product's
                        // SarfaslIdForHazinehZayeat. When that is 0, the account found by the
                        // fixed code "6010006" is used instead, and its id and name are both
                        // written.
                        SarfaslDA SDA = new SarfaslDA();
                        if ((MyInvoice.InvoiceItem[i].TheProduct.SarfaslIdForHazinehZayeat == 0))
                        {
                            SarfaslDATA SH;
                            SH = SDA.GetSarfaslByCode("6010006");
                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", SH.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", SH.SarfaslName);
                        }
                        else
                        {
                            SarfaslDATA SH;
                            SH = SDA.GetById(MyInvoice.InvoiceItem[i].TheProduct.SarfaslIdForHazinehZayeat);
                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", SH.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", SH.SarfaslName);
                        }
                    }

                    // برای مصرفی ها ما باید اطلاعات مربوط به حسابهای هزینه 
                    if (mych == 'Q')
                    {
                        // When mych is 'Q', the same choice is made from SarfaslIdForMasrafi, with
                        // the same fixed-code account used when the product's id is 0.
                        SarfaslDA SDA = new SarfaslDA();
                        if ((MyInvoice.InvoiceItem[i].TheProduct.SarfaslIdForMasrafi == 0))
                        {
                            SarfaslDATA SH;
                            SH = SDA.GetSarfaslByCode("6010006");
                            gridEX1.SetValue("SarfaslIdForMasrafi", SH.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForMasrafi", SH.SarfaslName);
                        }
                        else
                        {
                            SarfaslDATA SH;
                            SH = SDA.GetById(MyInvoice.InvoiceItem[i].TheProduct.SarfaslIdForMasrafi);
                            gridEX1.SetValue("SarfaslIdForMasrafi", SH.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForMasrafi", SH.SarfaslName);
                        }
                    }
                }

                #endregion
                // آخرین سطر انتخاب شود
                gridEX1.Row = gridEX1.RowCount - 1;
            }
        }

        /// <summary>
        /// Rebuilds tabControl1 for one category. categoryId comes from the tab name, and a name
        /// that is not a number leaves it 0 through TryParse.
        /// </summary>
        private void TabControl1TabChanged(string myTabName)
        {
            int categoryId;
            int.TryParse(myTabName, out categoryId);
            IList<Rest_ProductMenuDTO> Rows;
            // Menus are limited to active ones in the chosen category, ordered by TabOrder. They
            // must also be registered for this machine's host name, which is trimmed and
            // lower-cased with single quotes doubled for the SQL text.
            Rows = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + categoryId + ")  Order By dbo.Rest_ProductMenu.TabOrder ");
            // Old pages are removed one at a time from index 0 until none remain.
            while (tabControl1.TabPages.Count > 0)
            {
                TabPage oldPage = tabControl1.TabPages[0];
                tabControl1.TabPages.RemoveAt(0);
                var oldFonts = new List<Font>();
                foreach (Control c in oldPage.Controls)
                {
                    // Clearing each control's tooltip drops toolTip1's entry for it before the
                    // control is disposed with its page.
                    toolTip1.SetToolTip(c, null);
                    // Fonts that differ from the page font are the per-button fonts created
                    // further down. They are collected here and disposed only after the page, so
                    // no live control still uses one.
                    if (c.Font != oldPage.Font)
                        oldFonts.Add(c.Font);
                }
                oldPage.Dispose();
                foreach (Font f in oldFonts)
                    f.Dispose();
            }

            // کمترین طول و عرض دکمه سربرگ
            var myWidth = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            // A stored width or height of 0 counts as unset. In that case 30 is used and written
            // back for this host, so later calls read 30.
            if (myWidth == 0)
            {
                myWidth = 30;
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", myWidth);
            }

            var myHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (myHeight == 0)
            {
                myHeight = 30;
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", myHeight);
            }

            // The image list is cleared before it is resized and refilled, so images from the
            // previous category are not kept.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new Size(myWidth, myHeight);

            // Only menus with a picture get an image, keyed by Rest_ProductMenuId as text so the
            // page with the same key can find it.
            for (int i = 0, loopTo1 = Rows.Count - 1; i <= loopTo1; i++)
            {
                if (Rows[i].Picture != null)
                {
                    var ms = new System.IO.MemoryStream(Rows[i].Picture);
                    imageList_Menu.Images.Add(Rows[i].Rest_ProductMenuId.ToString(), System.Drawing.Image.FromStream(ms));
                }
            }

            // Tab headers take the same size as the images.
            tabControl1.ItemSize = new Size(myWidth, myHeight);

            // When this host's SarbargWithoutCaption flag is set, tabs that have an image show no
            // text; tabs without an image keep their TabName.
            var mywithoutCaption = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");

            for (int i = 0, loopTo2 = Rows.Count - 1; i <= loopTo2; i++)
            {
                // Each page is added with Rest_ProductMenuId as its key and is looked up by that
                // key afterwards.
                tabControl1.TabPages.Add(Rows[i].Rest_ProductMenuId.ToString(), Rows[i].TabName);
                tabControl1.TabPages[Rows[i].Rest_ProductMenuId.ToString()].AutoScroll = true;
                if ((imageList_Menu.Images[Rows[i].Rest_ProductMenuId.ToString()] != null))
                {
                    tabControl1.TabPages[Rows[i].Rest_ProductMenuId.ToString()].ImageIndex = imageList_Menu.Images.IndexOfKey(Rows[i].Rest_ProductMenuId.ToString());
                    if (mywithoutCaption)
                    {
                        tabControl1.TabPages[Rows[i].Rest_ProductMenuId.ToString()].Text = "";
                    }
                }

                IList<Rest_ProductMenuItemDTO> Rows1;
                // Items are the active ones for this menu, ordered by ButtonNo, which fixes the
                // order of buttons in the layout.
                Rows1 = m_Rest_ProductMenuItemDA.FindDTO(" Where ( Rest_ProductMenuId=" + Rows[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");

                int newfontsize;
                // The font, colour, button size and column settings are read again for every tab,
                // though they do not depend on the tab.
                newfontsize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");

                string newfont;
                newfont = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");

                var newForeColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");

                string newFontStyle;
                newFontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");

                var newButtonWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");

                var newButtonHeight = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");

                var newFewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                // A setting of 0 (none saved) means 3 columns, as the settings page shows it.
                if (newFewCol == 0)
                    newFewCol = 3;

                int buttonx;
                // The start position for every tab's first button is the Left and Top of the first
                // menu's page, not of the page being filled.
                buttonx = tabControl1.TabPages[Rows[0].Rest_ProductMenuId.ToString()].Left;
                int buttony;
                buttony = tabControl1.TabPages[Rows[0].Rest_ProductMenuId.ToString()].Top;

                // The page background is built from the menu's stored R, G and B values.
                tabControl1.TabPages[Rows[i].Rest_ProductMenuId.ToString()].BackColor = System.Drawing.Color.FromArgb(Rows[i].BackColorR, Rows[i].BackColorG, Rows[i].BackColorB);
                for (int j = 0, loopTo3 = Rows1.Count - 1; j <= loopTo3; j++)
                {
                    // ایجاد دکمه برای این سربرگ
                    b = new System.Windows.Forms.Button();
                    // Each item gets a new button held in the field b, named by its ButtonNo and
                    // wired to b_Click.
                    b.Cursor = Cursors.Hand;
                    b.Name = Rows1[j].ButtonNo.ToString();
                    b.Click += b_Click;

                    FontStyle newstyl;
                    newstyl = FontStyle.Regular;
                    // Style words are checked in order. "bold" sets Bold, "regular" then resets to
                    // Regular, and italic, strikeout and underline are added on top. So "Bold
                    // Italic" gives Bold|Italic, while "Bold Regular" gives Regular.
                    if ((newFontStyle.ToLower().IndexOf("bold") >= 0))
                    {
                        newstyl = FontStyle.Bold;
                    }

                    if ((newFontStyle.ToLower().IndexOf("regular") >= 0))
                    {
                        newstyl = FontStyle.Regular;
                    }

                    if ((newFontStyle.ToLower().IndexOf("italic") >= 0))
                    {
                        newstyl = newstyl | FontStyle.Italic;
                    }

                    if ((newFontStyle.ToLower().IndexOf("strikeout") >= 0))
                    {
                        newstyl = newstyl | FontStyle.Strikeout;
                    }

                    if ((newFontStyle.ToLower().IndexOf("underline") >= 0))
                    {
                        newstyl = newstyl | FontStyle.Underline;
                    }

                    System.Drawing.Font newf;
                    // Each button gets its own Font; these are the fonts disposed when the pages
                    // are torn down on the next call.
                    newf = new System.Drawing.Font(newfont, newfontsize, newstyl);
                    b.Font = newf;
                    // The colour setting is a packed ARGB integer passed straight to
                    // Color.FromArgb.
                    b.ForeColor = Color.FromArgb(newForeColor);
                    b.Size = new Size(newButtonWitdh, newButtonHeight);
                    b.Location = new Point(buttonx, buttony);
                    b.UseCompatibleTextRendering = true;
                    b.Text = Rows1[j].ProductMinName;
                    b.UseVisualStyleBackColor = true;

                    decimal price;
                    // The tooltip shows the sale price looked up by the menu id and the item's
                    // ButtonNo.
                    price = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItem((int)Rows[i].Rest_ProductMenuId, (int)Rows1[j].ButtonNo);
                    toolTip1.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(price.ToString()));
                    tabControl1.TabPages[Rows[i].Rest_ProductMenuId.ToString()].Controls.Add(b);
                    // Buttons sit 3 pixels apart. On a wrap, x returns to the page's Left and y
                    // moves down by the button height plus 3.
                    buttonx = buttonx + b.Size.Width + 3;
                    var mychect = 0;
                    // After every newFewCol buttons the layout wraps to a new row. With newFewCol
                    // 4, the wrap comes after j = 3, 7 and so on.
                    Math.DivRem(j + 1, newFewCol, out mychect);
                    if (mychect == 0)
                    {
                        buttonx = tabControl1.TabPages[Rows[i].Rest_ProductMenuId.ToString()].Left;
                        buttony = buttony + b.Size.Height + 3;
                    }
                }
            }
        }

        /// <summary>
        /// تغییر سربرگ در منوی فروشگاهی
        /// </summary>
        private void tabControl_Category_Selected(object sender, TabControlEventArgs e)
        {
            // The selected page's Name is passed on as the category id.
            TabControl1TabChanged(e.TabPage.Name);
        }
    }
}
