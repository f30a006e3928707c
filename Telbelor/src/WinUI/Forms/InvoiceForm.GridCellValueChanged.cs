/*
 * Recalculates the dependent cells of the current invoice row in gridEX1 after one of its cells
 * changes: area, subtotal, discount, Maliat and Avarez, totals, the K unit amount, commission,
 * weight and unit text, with one switch case per edited column key. Each case works through the
 * grid itself, writing a cell with SetValue and reading it back later with GetValue. So the order
 * of steps is binding: SubTotalPrice before DiscountValue, DiscountValue before Maliat and Avarez,
 * those before TotalPrice, and TotalPrice before Porsant. The product and its warehouse record are
 * loaded at the start of every call into ProData_Current and my_Product_AnbarDATA and used by
 * every case. Which branches run depends on the form field mych, on feature names found in
 * SplashForm._Kit, and on values from m_SoftwareSettingDA.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
 
        /// <summary>
        /// Handler for a changed cell of gridEX1, dispatching on e.Column.Key. Nothing is touched
        /// unless the current row has both AnbarId and ProductId and a matching Product_Anbar
        /// record exists. Most cases wrap their work in a try with an empty catch. A parse failure
        /// partway through therefore stops the recalculation silently, and the cells written before
        /// the failure keep their new values while later cells keep their old ones. The
        /// PercentFromKharid and UOMName cases have no such wrapper, so an exception in them leaves
        /// the handler.
        /// </summary>
        private void gridEX1_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Both keys are needed for the two lookups below. Without either of them the handler
            // returns before any lookup or cell write.
            if (gridEX1.GetValue("AnbarId") == null || gridEX1.GetValue("ProductId") == null)
                return;

            // AnbarId is read before any case runs. In the AnbarName case this is still the value
            // from before the new warehouse id is written, so the warehouse record comes from that
            // earlier id.
            int anbarid = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
            int productid = Convert.ToInt32(gridEX1.GetValue("ProductId"));
            // A new ProductDA replaces m_ProductDA on every call. ProData_Current is a form field,
            // so the product read here remains set on the form after the handler returns. It
            // supplies the UOM2Value, discount, Maliat, Avarez and Vazn figures used by the cases.
            m_ProductDA = new ProductDA();
            ProData_Current = m_ProductDA.GetById(productid);
            // The warehouse record is looked up by warehouse and product together. It provides
            // TheProduct, whose VasetehPercent, prices, units and Model feed the commission and
            // unit-of-measure steps.
            Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(anbarid, productid);
            // When no warehouse record matches, a message box says the item was removed by another
            // user, under a network error title. Then the handler returns, so no case runs for
            // this edit.
            if (my_Product_AnbarDATA == null)
            {
                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            // Keys not listed here leave the switch having done only the lookups above.
            switch (e.Column.Key)
            {
                // A time edit prices the row by elapsed hours: SubTotalPrice = hours × Few ×
                // Price. ProductArea is forced to 1 here rather than Few × Tool × Arz. All of this
                // runs only when the kit string contains ShahreBazi.
                case "FirstTime":
                case "EndTime":
                    // Without ShahreBazi in the kit, the case falls straight to its break and the
                    // row is left unchanged.
                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                    {
                        #region شهر بازی

                        try
                        {
                            // VaqtSabt holds the billed hours and starts at 1. If reading or
                            // parsing the times throws before the hours are computed, the inner
                            // catch leaves it at 1, and SubTotalPrice falls back to Few × Price.
                            decimal VaqtSabt = 1;
                            try
                            {
                                // Times are read as hh:mm text: characters 0 and 1 are the hour,
                                // characters 3 and 4 the minutes. Text shorter than five
                                // characters makes Substring throw, which the inner catch takes.
                                string first_Time = Convert.ToString(gridEX1.GetValue("FirstTime"));
                                decimal saat_start = Convert.ToDecimal(first_Time.Substring(0, 2));
                                decimal daqiqe_start = Convert.ToDecimal(first_Time.Substring(3, 2));
                                // An hour above 23 replaces the whole start time with 00:00 and
                                // writes that back to the cell. A minute value above 59 keeps the
                                // two hour characters and sets the minutes to 00. Example: 25:10
                                // becomes 00:00, and 10:75 becomes 10:00.
                                if (saat_start > 23)
                                {
                                    first_Time = "00:00";
                                    gridEX1.SetValue("FirstTime", first_Time);
                                }
                                // The minute test uses daqiqe_start, read before any hour reset.
                                // With 25:75 the hour rule gives 00:00, and the minute rule then
                                // takes "00" from that string and writes 00:00 again.
                                if (daqiqe_start > 59)
                                {
                                    first_Time = first_Time.Substring(0, 2) + ":00";
                                    gridEX1.SetValue("FirstTime", first_Time);
                                }

                                // The end time gets the same hh:mm reading and the same two
                                // corrections, each written back to the EndTime cell.
                                string end_Time = Convert.ToString(gridEX1.GetValue("EndTime"));
                                decimal saat_end = Convert.ToDecimal(end_Time.Substring(0, 2));
                                decimal daqiqe_end = Convert.ToDecimal(end_Time.Substring(3, 2));
                                if (saat_end > 23)
                                {
                                    end_Time = "00:00";
                                    gridEX1.SetValue("EndTime", end_Time);
                                }
                                if (daqiqe_end > 59)
                                {
                                    end_Time = end_Time.Substring(0, 2) + ":00";
                                    gridEX1.SetValue("EndTime", end_Time);
                                }

                                // TimeSpan.Parse reads the corrected strings, and end − start in
                                // hours becomes VaqtSabt. From 09:30 to 11:00 that is 1.5.
                                var start = TimeSpan.Parse(first_Time);
                                var end = TimeSpan.Parse(end_Time);

                                TimeSpan totalhours = end - start;

                                VaqtSabt = Convert.ToDecimal(totalhours.TotalHours);

                                // A negative difference is read as an end time on the following
                                // day. Both times are placed on consecutive dates and subtracted
                                // again, which adds 24 hours. Example: 22:30 to 01:15 gives −21.25
                                // first, then 2.75. Equal times give 0, which is not negative and
                                // is kept.
                                if (VaqtSabt < 0)
                                {
                                    DateTime sooroodg = DateTime.Now;
                                    DateTime sooroodg2 = sooroodg.AddDays(1);

                                    // DateTime.Now supplies only the two dates. Subtracting these
                                    // DateTime values adds exactly one day to the difference, so
                                    // the result does not depend on which day it is.
                                    DateTime dt_starttime = new DateTime(sooroodg.Year, sooroodg.Month, sooroodg.Day, Convert.ToInt32(first_Time.Substring(0, 2)), Convert.ToInt32(first_Time.Substring(3, 2)), 0);
                                    DateTime dt_endtime = new DateTime(sooroodg2.Year, sooroodg2.Month, sooroodg2.Day, Convert.ToInt32(end_Time.Substring(0, 2)), Convert.ToInt32(end_Time.Substring(3, 2)), 0);
                                    VaqtSabt = Convert.ToDecimal(dt_endtime.Subtract(dt_starttime).TotalHours);
                                }
                                // TimeWork shows the billed minutes: 60 × hours × Few, formatted
                                // by FixedMyNumber, followed by a space and a minutes label. For
                                // 1.5 hours and Few 2 it shows 180. Few goes to Convert.ToDecimal
                                // here without the '/' to '.' swap used elsewhere. If that throws,
                                // the catch keeps VaqtSabt as already computed.
                                gridEX1.SetValue("TimeWork", (m_CommonDA.FixedMyNumber((60 * VaqtSabt * Convert.ToDecimal(gridEX1.GetValue("Few"))).ToString())) + " دقیقه");
                            }
                            catch (Exception) { }


                            // ProductArea is fixed at 1 in this case, so the dimensions play no
                            // part in time-based pricing. UOM2Value is Few × the product's
                            // UOM2Value, e.g. 3 × 0.5 = 1.5.
                            gridEX1.SetValue("ProductArea", 1);
                            gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.UOM2Value).ToString()));

                            // Numeric reads in this handler swap '/' for '.' before
                            // Convert.ToDecimal, so a cell whose text uses '/' as its decimal mark
                            // is read as if it used '.'. Example: 2 hours × Few 3 × Price 50000
                            // gives SubTotalPrice 300000.
                            gridEX1.SetValue("SubTotalPrice", VaqtSabt * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            // DiscountValue has two forms. With FewInUOM exactly 1, mych F, S or
                            // D, and the product's ForceDiscountByValue set, it is a fixed amount
                            // per item: Few × the product's DiscountValue, e.g. 3 × 2000 = 6000.
                            // In every other combination it is SubTotalPrice × DiscountPercent /
                            // 100, e.g. 300000 × 5 / 100 = 15000. The percent form reads
                            // SubTotalPrice back from the cell, so the subtotal must already be
                            // written.
                            decimal fewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            if (fewInUOM == 1)
                            {
                                if (mych == 'F' || mych == 'S' || mych == 'D')
                                {
                                    if (ProData_Current.ForceDiscountByValue)
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.DiscountValue);
                                    else
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                }
                                else
                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            }
                            else
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);

                            // Maliat and Avarez apply the product's Maliat and Avarez rates to
                            // SubTotalPrice − DiscountValue. Both are 0 for mych Z or Q, and 0
                            // when the product's Include_MaliatAvarez is off. For mych S, D or R
                            // they are also 0 unless SetAvarezMaliatInFori is set. Example: a
                            // Maliat rate of 9 gives (300000 − 15000) × 9 / 100 = 25650, passed
                            // through FixedMyNumber before it is written.
                            if (mych == 'Z' || mych == 'Q')
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else if (ProData_Current.Include_MaliatAvarez)
                            {
                                if (mych == 'S' || mych == 'D' || mych == 'R')
                                {
                                    if (SetAvarezMaliatInFori)
                                    {
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Maliat", 0);
                                        gridEX1.SetValue("Avarez", 0);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }

                            // TotalBeforMaliatAvarez = SubTotalPrice − DiscountValue, and
                            // TotalPrice = SubTotalPrice + Maliat + Avarez − DiscountValue. With
                            // 300000, 15000, 25650 and an Avarez of 8550, these are 285000 and
                            // 319200. Both read the cells just written, so they must follow the
                            // discount and the Maliat and Avarez steps.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            // A zero Price marks the row by replacing Description with
                            // SafeFarsiStr(_EshantionText). A non-zero Price clears Description
                            // only if it contains that text, and then the whole Description is
                            // emptied, not just the marker.
                            if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                            else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                gridEX1.SetValue("Description", "");



                            // For mych K the row also gets PhiTamamShodehAfterMaliatAvarez:
                            // TotalPrice / Few / FewINUOM, e.g. 319200 / 3 / 1 = 106400. The value
                            // stays 0 unless both Few and FewINUOM are positive. This case divides
                            // by Few, while the other cases divide by the area.
                            if (mych == 'K')
                            {
                                decimal PriceTamamShode = 0;
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                    PriceTamamShode = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PriceTamamShode.ToString()));
                            }


                            // The customer display receives numericEditBox_GhabelePardakht's value
                            // as it stands. This case calls no Refresh_NumericTotalPrice before
                            // it.
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                            // The ImageIndex of the Vaseteh cell is the chosen id, and only a
                            // value above 0 counts as a choice. With a choice, SahmVaseteh is
                            // reset to the product's VasetehPercent, replacing any percent typed
                            // earlier. Porsant = SahmVaseteh / 100 × TotalPrice, e.g. 5 / 100 ×
                            // 319200 = 15960, so it must come after TotalPrice. Without a choice,
                            // both cells are set to 0.
                            int selectedvasetehId = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                            if (selectedvasetehId > 0)
                            {
                                gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.VasetehPercent.ToString()));
                                gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100) * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                            }
                            else
                            {
                                gridEX1.SetValue("SahmVaseteh", 0);
                                gridEX1.SetValue("Porsant", 0);
                            }
                        }
                        catch (Exception) { }

                        #endregion
                    }
                    break;
                // Choosing a Vaseteh copies its id into VasetehId, opens or locks the commission
                // cells, refills SahmVaseteh and Porsant, and may show the chosen party's picture.
                // No totals are recomputed, so Porsant uses the TotalPrice already on the row.
                case "Vaseteh":
                    // The current column is moved to ProductCode before the ImageIndex is read,
                    // and moved back to Vaseteh right after. The read sits between the two moves.
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    int vasetehid = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                    gridEX1.Col = gridEX1.RootTable.Columns["Vaseteh"].Index;
                    gridEX1.SetValue("VasetehId", vasetehid);
                    if (vasetehid > 0)
                    {
                        // SahmVaseteh and Porsant become editable text boxes only for users with
                        // EditSahmeVasetehInInvoice or SuperVisor. For other users their EditType
                        // is left as it was; only the no-choice branch below sets NoEdit.
                        if (HomePage.CurrentUser_Data.EditSahmeVasetehInInvoice || HomePage.CurrentUser_Data.SuperVisor)
                        {
                            gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.TextBox;
                            gridEX1.RootTable.Columns["Porsant"].EditType = EditType.TextBox;
                        }

                        // Example: VasetehPercent 7 and a TotalPrice of 200000 on the row give
                        // Porsant 14000.
                        gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.VasetehPercent.ToString()));
                        gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100) * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                        // Whether the picture panel is used depends on a per-machine setting. It
                        // is looked up by the host name, trimmed and lower-cased, under
                        // ShowImageOfProductInInvoice. When the setting is on, the picture comes
                        // from m_CustomerDA for the chosen id, and a null result hides the panel.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice"))
                        {
                            byte[] bt = m_CustomerDA.GetCustomerPicture(vasetehid);
                            if (bt != null)
                            {
                                panel_ProductImage.Visible = true;
                                // Image.FromStream keeps reading from its stream for as long as
                                // the image is in use, so mstream stays open while
                                // pictureBox_ProductImage shows the picture.
                                System.IO.MemoryStream mstream = new System.IO.MemoryStream(bt);
                                pictureBox_ProductImage.Image = System.Drawing.Image.FromStream(mstream);
                            }
                            else
                                panel_ProductImage.Visible = false;
                        }
                        else
                            panel_ProductImage.Visible = false;
                    }
                    else
                    {
                        // With no choice, both commission cells are locked with NoEdit and set to
                        // 0. The picture panel is hidden only when the machine setting is on; with
                        // the setting off, its visibility is not changed here.
                        gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;
                        gridEX1.SetValue("Porsant", 0);
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice"))
                        {
                            panel_ProductImage.Visible = false;
                        }
                    }
                    break;
                // Changing the warehouse writes the chosen entry's ImageIndex into AnbarId. It
                // uses the same move away from and back to the column around the read as the
                // Vaseteh case. No price or total is recalculated here.
                case "AnbarName":
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    int anbarId = gridEX1.CurrentRow.Cells["AnbarName"].ImageIndex;
                    gridEX1.Col = gridEX1.RootTable.Columns["AnbarName"].Index;
                    gridEX1.SetValue("AnbarId", anbarId);

                    // With ProductSerial in the kit, a warehouse change drops the serial groups
                    // held for this product in my_InvoiceDATA.TheProduct_SerialList and empties
                    // the ProductSerial cell.
                    if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                    {
                        if (my_InvoiceDATA.TheProduct_SerialList.Count > 0)
                        {
                            int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                            // Each entry of the list is a group of serials. A group is matched by
                            // the ProductId of its first item, and empty groups are passed over.
                            // The match uses ProductId only.
                            for (int i = 0; i < my_InvoiceDATA.TheProduct_SerialList.Count; i++)
                            {
                                if (my_InvoiceDATA.TheProduct_SerialList[i].Count > 0)
                                {
                                    if (my_InvoiceDATA.TheProduct_SerialList[i][0].ProductId == ProductId)
                                    {
                                        my_InvoiceDATA.TheProduct_SerialList.RemoveAt(i);
                                        gridEX1.SetValue("ProductSerial", "");
                                    }
                                }
                            }
                        }
                    }

                    break;
                // A quantity edit runs the full chain: area, UOM2Value, subtotal, discount, Maliat
                // and Avarez, totals, Description, K unit amount, display, commission, weight,
                // UnitMoadel and lastly CheckMazadKasriColumn. The whole chain sits in a try with
                // an empty catch.
                case "Few":
                    {
                        try
                        {
                            object few = gridEX1.GetValue("Few");
                            // A null or empty Few zeroes TotalBeforMaliatAvarez,
                            // PhiTamamShodehAfterMaliatAvarez and TotalPrice, and the case stops
                            // there. SubTotalPrice, DiscountValue, Maliat, Avarez and Porsant keep
                            // their previous values. The break inside the try ends the switch
                            // case.
                            if (few == null)
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                break;
                            }
                            if (few.ToString() == string.Empty)
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                break;
                            }
                            // The parsed value is discarded; this call only checks the text.
                            // Non-numeric text throws here, the empty catch takes it, and no cell
                            // after this point changes.
                            Convert.ToDecimal(few.ToString().Replace('/', '.'));
                            // When the quantity limit setting is on, a quantity above
                            // MaxFewInvoice asks for confirmation. Yes keeps the quantity; any
                            // other answer sets it back to MaxFewInvoice.
                            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
                            {
                                // The limit is read from settings both for the test and for the
                                // reset. The reset writes MaxFewInvoice into Few before the area
                                // is computed, so every later step uses the capped quantity.
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                                {
                                    DialogResult dialogResult = MsgBox.ShowMessage(0,
                                        "کاربر گرامی : \n" + "\n" +
                                        " تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n" +
                                        "\n" + "آیا ادامه می دهید؟",
                                        " ", "بله", "خیر", "",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    if (dialogResult != DialogResult.Yes)
                                    {
                                        gridEX1.SetValue("Few", m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"));
                                    }
                                }
                            }

                            // ProductArea = Few × Tool × Arz, e.g. 3 × 2 × 1.5 = 9. Outside the
                            // ShahreBazi kit, SubTotalPrice = area × Price, e.g. 9 × 40000 =
                            // 360000, so a row priced by count needs Tool and Arz of 1. The
                            // subtotal uses the raw product held in proarea, not the FixedMyNumber
                            // text written to the cell.
                            decimal proarea = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                            gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(proarea.ToString()));
                            // UOM2Value follows Few alone: Few 4 with a product UOM2Value of 0.25
                            // gives 1.
                            gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.UOM2Value).ToString()));

                            // With the ShahreBazi kit the quantity edit prices by time instead,
                            // using the row's FirstTime and EndTime. ProductArea was still written
                            // from the dimensions above, but it does not enter SubTotalPrice here.
                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                            {
                                #region  شهربازی
                                decimal VaqtSabt = 1;
                                try
                                {
                                    // Same hh:mm reading as the time case. A correction of an
                                    // out-of-range hour or minute is written back to FirstTime
                                    // even though Few was the edited cell.
                                    string first_Time = Convert.ToString(gridEX1.GetValue("FirstTime"));
                                    decimal saat_start = Convert.ToDecimal(first_Time.Substring(0, 2));
                                    decimal daqiqe_start = Convert.ToDecimal(first_Time.Substring(3, 2));
                                    if (saat_start > 23)
                                    {
                                        first_Time = "00:00";
                                        gridEX1.SetValue("FirstTime", first_Time);
                                    }
                                    // Example: 08:90 becomes 08:00, while 24:30 becomes 00:00.
                                    if (daqiqe_start > 59)
                                    {
                                        first_Time = first_Time.Substring(0, 2) + ":00";
                                        gridEX1.SetValue("FirstTime", first_Time);
                                    }

                                    string end_Time = Convert.ToString(gridEX1.GetValue("EndTime"));
                                    decimal saat_end = Convert.ToDecimal(end_Time.Substring(0, 2));
                                    decimal daqiqe_end = Convert.ToDecimal(end_Time.Substring(3, 2));
                                    if (saat_end > 23)
                                    {
                                        end_Time = "00:00";
                                        gridEX1.SetValue("EndTime", end_Time);
                                    }
                                    if (daqiqe_end > 59)
                                    {
                                        end_Time = end_Time.Substring(0, 2) + ":00";
                                        gridEX1.SetValue("EndTime", end_Time);
                                    }

                                    var start = TimeSpan.Parse(first_Time);
                                    var end = TimeSpan.Parse(end_Time);

                                    TimeSpan totalhours = end - start;
                                    VaqtSabt = Convert.ToDecimal(totalhours.TotalHours);

                                    // Next-day rule, e.g. start 23:00 and end 00:30 give −22.5
                                    // hours first, then 1.5 once the end is placed on the
                                    // following day.
                                    if (VaqtSabt < 0)
                                    {
                                        DateTime sooroodg = DateTime.Now;
                                        DateTime sooroodg2 = sooroodg.AddDays(1);

                                        DateTime dt_starttime = new DateTime(sooroodg.Year, sooroodg.Month, sooroodg.Day, Convert.ToInt32(first_Time.Substring(0, 2)), Convert.ToInt32(first_Time.Substring(3, 2)), 0);
                                        DateTime dt_endtime = new DateTime(sooroodg2.Year, sooroodg2.Month, sooroodg2.Day, Convert.ToInt32(end_Time.Substring(0, 2)), Convert.ToInt32(end_Time.Substring(3, 2)), 0);
                                        VaqtSabt = Convert.ToDecimal(dt_endtime.Subtract(dt_starttime).TotalHours);
                                    }
                                    // TimeWork uses the new Few, so doubling the quantity doubles
                                    // the minutes shown: 1.5 hours × Few 4 gives 360.
                                    gridEX1.SetValue("TimeWork", (m_CommonDA.FixedMyNumber((60 * VaqtSabt * Convert.ToDecimal(gridEX1.GetValue("Few"))).ToString())) + " دقیقه");
                                }
                                catch (Exception) { }

                                // SubTotalPrice is written after the inner try, so it is set even
                                // when the times could not be read; then hours is 1 and the
                                // subtotal is Few × Price.
                                gridEX1.SetValue("SubTotalPrice", VaqtSabt * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                #endregion
                            }
                            else
                                gridEX1.SetValue("SubTotalPrice", proarea * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));



                            // Both discount forms move with Few: the fixed one directly, and the
                            // percent one through SubTotalPrice. A DiscountValue typed by hand
                            // earlier is therefore replaced by the formula's result.
                            decimal fewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            if (fewInUOM == 1)
                            {
                                if (mych == 'F' || mych == 'S' || mych == 'D')
                                {
                                    if (ProData_Current.ForceDiscountByValue)
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.DiscountValue);
                                    else
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                }
                                else
                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            }
                            else
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            // Maliat and Avarez follow the same mych and product rules as the time
                            // case, each applied to SubTotalPrice − DiscountValue as now written.
                            if (mych == 'Z' || mych == 'Q')
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else if (ProData_Current.Include_MaliatAvarez)
                            {
                                if (mych == 'S' || mych == 'D' || mych == 'R')
                                {
                                    if (SetAvarezMaliatInFori)
                                    {
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Maliat", 0);
                                        gridEX1.SetValue("Avarez", 0);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }

                            // Example: SubTotalPrice 360000 and DiscountValue 18000, with Maliat
                            // and Avarez 0, give 342000 for both totals.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            // The Description rule reads Price after every money cell is written,
                            // so the marker follows whatever Price is on the row at this point.
                            if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                            else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                gridEX1.SetValue("Description", "");


                            // Here the K unit amount divides by the area computed above instead of
                            // Few: 342000 / 9 / 1 = 38000.
                            if (mych == 'K')
                            {
                                decimal PriceTamamShode = 0;
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                    PriceTamamShode = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / proarea / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PriceTamamShode.ToString()));
                            }
                            // No Refresh_NumericTotalPrice call comes before the display in this
                            // case.
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                            // Commission is refreshed from the new TotalPrice, so a quantity
                            // change also rescales Porsant, and SahmVaseteh goes back to the
                            // product percent.
                            int selectedvasetehids = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                            if (selectedvasetehids > 0)
                            {
                                gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.VasetehPercent.ToString()));
                                gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100) * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                            }
                            else
                            {
                                gridEX1.SetValue("SahmVaseteh", 0);
                                gridEX1.SetValue("Porsant", 0);
                            }

                            // With PakhsheSard, PakhsheGarm or Vazn in the kit, the Vazn cell gets
                            // Few × FewInUOM × the product's Vazn, e.g. 4 × 12 × 0.25 = 12. It is
                            // written without FixedMyNumber.
                            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0) //پخش سرد
                            {
                                decimal VastehTedad = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                decimal vastehInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                decimal kilo = VastehTedad * vastehInUOM * ProData_Current.Vazn;
                                gridEX1.SetValue("Vazn", kilo);
                            }



                            // UnitMoadel shows the quantity in base units, followed by a space and
                            // BaseUOMName: Few 4 with FewInUOM 12 shows 48 and the name.
                            decimal fewInUOM1 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            decimal fewValue = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            string BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                            gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((fewValue * fewInUOM1).ToString()) + " " + BaseUOMName);

                            // CheckMazadKasriColumn is called last, after every other cell of the
                            // row has been rewritten.
                            CheckMazadKasriColumn();
                        }
                        catch (Exception) { }

                    }
                    break;
                // A price edit runs the Few chain without UOM2Value, weight and UnitMoadel, none
                // of which uses Price, and without CheckMazadKasriColumn. It is wrapped in a try
                // with an empty catch.
                case "Price":
                    {
                        try
                        {
                            object price = gridEX1.GetValue("Price");
                            // As with Few, a null or empty Price zeroes the three totals and
                            // stops, leaving the other money cells as they were.
                            if (price == null)
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                break;
                            }
                            if (price.ToString() == string.Empty)
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                break;
                            }

                            // This is a parse-only check. Invalid text ends the case through the
                            // empty catch before any cell is written.
                            Convert.ToDecimal(price.ToString().Replace('/', '.'));

                            // When the price limit setting is on, a price above MaxPriceInvoice
                            // asks for confirmation. Yes keeps the price; any other answer sets it
                            // back to MaxPriceInvoice before the recalculation goes on.
                            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck"))
                            {
                                // The reset writes MaxPriceInvoice into Price unformatted, and
                                // SubTotalPrice below reads it back from the cell.
                                if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                                {
                                    DialogResult dialogResult = MsgBox.ShowMessage(0,
                                        "کاربر گرامی : \n" + "\n" +
                                        " قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n" +
                                        "\n" + "آیا ادامه می دهید؟",
                                        " ", "بله", "خیر", "",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    if (dialogResult != DialogResult.Yes)
                                    {
                                        gridEX1.SetValue("Price", m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"));
                                    }
                                }
                            }

                            // ProductArea is rewritten from Few, Tool and Arz as they stand before
                            // SubTotalPrice = area × Price. Example: area 9 × Price 45000 =
                            // 405000.
                            decimal proarea = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                            gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(proarea.ToString()));

                            // With ShahreBazi the price is applied per hour per item, using the
                            // row's times. Out-of-range times found here are corrected in
                            // FirstTime and EndTime even though Price was the edited cell.
                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                            {
                                #region شهربازی

                                decimal VaqtSabt = 1;
                                try
                                {
                                    string first_Time = Convert.ToString(gridEX1.GetValue("FirstTime"));
                                    decimal saat_start = Convert.ToDecimal(first_Time.Substring(0, 2));
                                    decimal daqiqe_start = Convert.ToDecimal(first_Time.Substring(3, 2));
                                    if (saat_start > 23)
                                    {
                                        first_Time = "00:00";
                                        gridEX1.SetValue("FirstTime", first_Time);
                                    }
                                    if (daqiqe_start > 59)
                                    {
                                        first_Time = first_Time.Substring(0, 2) + ":00";
                                        gridEX1.SetValue("FirstTime", first_Time);
                                    }

                                    // End time read and corrected exactly as the start time above.
                                    string end_Time = Convert.ToString(gridEX1.GetValue("EndTime"));
                                    decimal saat_end = Convert.ToDecimal(end_Time.Substring(0, 2));
                                    decimal daqiqe_end = Convert.ToDecimal(end_Time.Substring(3, 2));
                                    if (saat_end > 23)
                                    {
                                        end_Time = "00:00";
                                        gridEX1.SetValue("EndTime", end_Time);
                                    }
                                    if (daqiqe_end > 59)
                                    {
                                        end_Time = end_Time.Substring(0, 2) + ":00";
                                        gridEX1.SetValue("EndTime", end_Time);
                                    }

                                    var start = TimeSpan.Parse(first_Time);
                                    var end = TimeSpan.Parse(end_Time);

                                    TimeSpan totalhours = end - start;

                                    VaqtSabt = Convert.ToDecimal(totalhours.TotalHours);

                                    // An end before the start is counted on the next day, as in
                                    // the time case.
                                    if (VaqtSabt < 0)
                                    {
                                        DateTime sooroodg = DateTime.Now;
                                        DateTime sooroodg2 = sooroodg.AddDays(1);

                                        DateTime dt_starttime = new DateTime(sooroodg.Year, sooroodg.Month, sooroodg.Day, Convert.ToInt32(first_Time.Substring(0, 2)), Convert.ToInt32(first_Time.Substring(3, 2)), 0);
                                        DateTime dt_endtime = new DateTime(sooroodg2.Year, sooroodg2.Month, sooroodg2.Day, Convert.ToInt32(end_Time.Substring(0, 2)), Convert.ToInt32(end_Time.Substring(3, 2)), 0);
                                        VaqtSabt = Convert.ToDecimal(dt_endtime.Subtract(dt_starttime).TotalHours);
                                    }
                                    // TimeWork is rewritten here too, though a price change does
                                    // not alter any of its inputs.
                                    gridEX1.SetValue("TimeWork", (m_CommonDA.FixedMyNumber((60 * VaqtSabt * Convert.ToDecimal(gridEX1.GetValue("Few"))).ToString())) + " دقیقه");
                                }
                                catch (Exception) { }

                                // Example: 1.5 hours × Few 2 × Price 45000 = 135000. If the times
                                // could not be read, hours is 1 and the subtotal is 90000.
                                gridEX1.SetValue("SubTotalPrice", VaqtSabt * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                #endregion
                            }
                            else
                                gridEX1.SetValue("SubTotalPrice", proarea * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            // Because DiscountValue is recomputed from the formula here, a
                            // discount typed by hand earlier is replaced after any price change.
                            decimal fewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            if (fewInUOM == 1)
                            {
                                if (mych == 'F' || mych == 'S' || mych == 'D')
                                {
                                    if (ProData_Current.ForceDiscountByValue)
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.DiscountValue);
                                    else
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                }
                                else
                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            }
                            else
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            // Maliat and Avarez are recomputed on the new discounted base, under
                            // the same mych and product rules as the other cases.
                            if (mych == 'Z' || mych == 'Q')
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else if (ProData_Current.Include_MaliatAvarez)
                            {
                                if (mych == 'S' || mych == 'D' || mych == 'R')
                                {
                                    if (SetAvarezMaliatInFori)
                                    {
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Maliat", 0);
                                        gridEX1.SetValue("Avarez", 0);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            // Example: SubTotalPrice 405000 and DiscountValue 20250, with Maliat 9
                            // percent and Avarez 0, give Maliat 34627.5 before formatting,
                            // TotalBeforMaliatAvarez 384750 and TotalPrice 419377.5.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                            else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                gridEX1.SetValue("Description", "");

                            // Example: TotalPrice 405000 on area 9 with FewINUOM 1 gives a K unit
                            // amount of 45000.
                            if (mych == 'K')
                            {
                                decimal PriceTamamShode = 0;
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                    PriceTamamShode = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / proarea / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PriceTamamShode.ToString()));
                            }

                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                            // Commission follows the TotalPrice just written.
                            int selectedvasetehId = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                            if (selectedvasetehId > 0)
                            {
                                gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.VasetehPercent.ToString()));
                                gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100) * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                            }
                            else
                            {
                                gridEX1.SetValue("SahmVaseteh", 0);
                                gridEX1.SetValue("Porsant", 0);
                            }



                        }
                        catch (Exception) { }
                    }
                    break;
                // Sets Price from the purchase price plus a markup: Price = PurcachPrice +
                // PercentFromKharid × PurcachPrice. The markup is used as a fraction, so 0.2 on
                // 1000 gives 1200, while 20 on 1000 gives 21000. This case has no try block, so an
                // unparsable cell here throws out of the handler.
                case "PercentFromKharid":
                    {
                        object percentFromKharid = gridEX1.GetValue("PercentFromKharid");
                        // A null or empty markup leaves the row as it is. Unlike Few and Price,
                        // the totals are not zeroed.
                        if (percentFromKharid == null)
                            break;
                        if (percentFromKharid.ToString() == string.Empty)
                            break;
                        decimal price = Convert.ToDecimal(gridEX1.GetValue("PurcachPrice").ToString().Replace('/', '.')) + (Convert.ToDecimal(gridEX1.GetValue("PercentFromKharid").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("PurcachPrice").ToString().Replace('/', '.')));
                        // Price is written through FixedMyNumber and read back from the cell for
                        // SubTotalPrice, so the subtotal uses the formatted value.
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(price.ToString()));
                        // The subtotal here is always area × Price; time pricing under ShahreBazi
                        // is not applied in this case.
                        decimal proarea = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(proarea.ToString()));
                        gridEX1.SetValue("SubTotalPrice", proarea * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        decimal fewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        // The fixed per-item discount depends only on FewInUOM 1 and
                        // ForceDiscountByValue here. Unlike the Few, Price and DiscountPercent
                        // cases, mych is not checked.
                        if (fewInUOM == 1)
                        {
                            if (ProData_Current.ForceDiscountByValue)
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.DiscountValue);
                            else
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        }
                        else
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        // Maliat and Avarez follow the shared rules: 0 for Z or Q, otherwise
                        // product rates on SubTotalPrice − DiscountValue, with S, D and R gated by
                        // SetAvarezMaliatInFori.
                        if (mych == 'Z' || mych == 'Q')
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }

                        else if (ProData_Current.Include_MaliatAvarez)
                        {
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {
                                if (SetAvarezMaliatInFori)
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        // Example: PurcachPrice 1000, markup 0.2, area 5 give Price 1200 and
                        // SubTotalPrice 6000. With no discount, Maliat or Avarez, both totals are
                        // 6000.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                        if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                            gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                        else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                            gridEX1.SetValue("Description", "");

                        if (mych == 'K')
                        {
                            decimal PriceTamamShode = 0;
                            // This case guards the K division on the area itself rather than on
                            // Few. A zero area leaves the unit amount at 0.
                            if (proarea > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            {
                                decimal fewinuom = Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                PriceTamamShode = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / proarea / fewinuom;
                            }
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PriceTamamShode.ToString()));
                        }

                        // The display value is taken without a Refresh_NumericTotalPrice call
                        // first.
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                        // Commission follows the new TotalPrice, and SahmVaseteh returns to the
                        // product percent when a Vaseteh is chosen.
                        int selectedvasetehId = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                        if (selectedvasetehId > 0)
                        {
                            gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.VasetehPercent.ToString()));
                            gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100) * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                        }
                        else
                        {
                            gridEX1.SetValue("SahmVaseteh", 0);
                            gridEX1.SetValue("Porsant", 0);
                        }

                        break;
                    }
                // A new percent recomputes the discount from the SubTotalPrice already on the row;
                // SubTotalPrice and ProductArea are not recomputed. A value above 100 is capped at
                // 100, so a percent discount cannot exceed SubTotalPrice.
                case "DiscountPercent":
                    {
                        object discountPercent = null;
                        try
                        {
                            discountPercent = gridEX1.GetValue("DiscountPercent");
                            // A null or empty percent ends the case with nothing changed.
                            if (discountPercent == null)
                                break;
                            if (discountPercent.ToString() == string.Empty)
                                break;
                            Convert.ToDecimal(discountPercent.ToString().Replace('/', '.'));
                            // The cap is written as 100 and read back by the discount formula
                            // below, e.g. 150 becomes 100 and gives DiscountValue equal to
                            // SubTotalPrice.
                            if (Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) > 100)
                                gridEX1.SetValue("DiscountPercent", 100);
                            // With FewInUOM 1, mych F, S or D and ForceDiscountByValue, the new
                            // percent is not used at all, and the fixed per-item amount is written
                            // instead.
                            decimal fewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            if (fewInUOM == 1)
                            {
                                if (mych == 'F' || mych == 'S' || mych == 'D')
                                {
                                    if (ProData_Current.ForceDiscountByValue)
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.DiscountValue);
                                    else
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                }
                                else
                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            }
                            else
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            // Maliat and Avarez are recomputed on the new discounted base under
                            // the shared mych and product rules.
                            if (mych == 'Z' || mych == 'Q')
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else if (ProData_Current.Include_MaliatAvarez)
                            {
                                if (mych == 'S' || mych == 'D' || mych == 'R')
                                {
                                    if (SetAvarezMaliatInFori)
                                    {
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Maliat", 0);
                                        gridEX1.SetValue("Avarez", 0);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }


                            // Example: SubTotalPrice 200000 at 10 percent gives DiscountValue
                            // 20000. With Maliat and Avarez 0, both totals are 180000.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                            else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                gridEX1.SetValue("Description", "");

                            // The K unit amount here divides by the ProductArea cell as written,
                            // e.g. 180000 / area 6 / FewINUOM 1 = 30000.
                            if (mych == 'K')
                            {
                                decimal PriceTamamShode = 0;
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                {
                                    decimal fewinuom = Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                    PriceTamamShode = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.')) / fewinuom;
                                }
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PriceTamamShode.ToString()));
                            }

                            // Display value taken as it stands in the box.
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                            // Porsant follows the discounted TotalPrice, e.g. 5 percent of 180000
                            // is 9000.
                            int selectedvasetehId = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                            if (selectedvasetehId > 0)
                            {
                                gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.VasetehPercent.ToString()));
                                gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100) * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                            }
                            else
                            {
                                gridEX1.SetValue("SahmVaseteh", 0);
                                gridEX1.SetValue("Porsant", 0);
                            }
                        }
                        catch (Exception) { }
                    }
                    break;


                // A typed discount is kept as entered, with no formula replacing it. Maliat and
                // Avarez are recomputed on SubTotalPrice minus it, and the row total is then
                // checked.
                case "DiscountValue":
                    {
                        object discountValue = null;
                        try
                        {
                            discountValue = gridEX1.GetValue("DiscountValue");
                            // A null or empty discount leaves the row unchanged.
                            if (discountValue == null) break;
                            if (discountValue.ToString() == string.Empty) break;
                            // This is a parse-only check; non-numeric text ends the case through
                            // the empty catch.
                            Convert.ToDecimal(discountValue.ToString().Replace('/', '.'));
                            if (mych == 'Z' || mych == 'Q')
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else if (ProData_Current.Include_MaliatAvarez)
                            {
                                if (mych == 'S' || mych == 'D' || mych == 'R')
                                {
                                    if (SetAvarezMaliatInFori)
                                    {
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Maliat", 0);
                                        gridEX1.SetValue("Avarez", 0);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }

                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            // A discount that brings SubTotalPrice + Maliat + Avarez −
                            // DiscountValue to 0 or below is refused. A message says the discount
                            // is above the allowed amount, DiscountValue is set to 0,
                            // SetMaliatAvarezForCurrentRow is called, and TotalBeforMaliatAvarez
                            // goes back to SubTotalPrice. Example: SubTotalPrice 100000 with no
                            // Maliat or Avarez refuses a discount of 100000 but accepts 99999.
                            if (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')) <= 0)
                            {
                                MessageBox.Show("کاربر گرامی : \n" + "\n" + "مقدار تخفیف بیشتر از مقدار مجاز می باشد");
                                gridEX1.SetValue("DiscountValue", 0);
                                SetMaliatAvarezForCurrentRow();
                                gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')));
                            }
                            // TotalPrice is computed after the check, so it reads the final
                            // DiscountValue and the Maliat and Avarez cells as they stand after a
                            // refusal.
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                            else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                gridEX1.SetValue("Description", "");

                            // Example: TotalPrice 99000 on ProductArea 3 with FewINUOM 1 gives
                            // 33000.
                            if (mych == 'K')
                            {
                                decimal PriceTamamShode = 0;
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                {
                                    decimal howarea = Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                                    PriceTamamShode = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / howarea / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                }
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PriceTamamShode.ToString()));
                            }

                            // Display value is read without a prior refresh.
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                            // Commission is refreshed from the total after the discount.
                            int selectedvasetehId = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                            if (selectedvasetehId > 0)
                            {
                                gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.VasetehPercent.ToString()));
                                gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100) * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                            }
                            else
                            {
                                gridEX1.SetValue("SahmVaseteh", 0);
                                gridEX1.SetValue("Porsant", 0);
                            }


                        }
                        catch (Exception) { }
                    }

                    break;
                // Switching the unit of measure reprices the row for that unit and then runs the
                // full recalculation. The new unit's id is the ImageIndex of the UOMName cell. How
                // the price is found depends on mych. This case has no try block.
                case "UOMName":
                    {
                        // The current column moves to the price column before the unit's
                        // ImageIndex is read. Unlike the Vaseteh and AnbarName cases, it is not
                        // moved back.
                        gridEX1.Col = gridEX1.RootTable.Columns["price"].Index;
                        decimal Num = gridEX1.CurrentRow.RowIndex;
                        int uomId = gridEX1.CurrentRow.Cells["UOMName"].ImageIndex;
                        decimal price = 0;
                        decimal basePrice = 0;
                        switch (mych)
                        {
                            case 'A': //بازگشت از فروش
                            case 'D': //فروش اعتباری
                            case 'F': //پیش فاکتور فروش
                            case 'P': //فاکتور خروج از انبار
                            case 'R': //خروج از انبار نمایشی
                            case 'S': //فروش فوری
                            case 'Y': //بازگشت از خروج از انبار
                                // The customer comes from comboBox_Customer's selected value. The
                                // price of one base unit is chosen first. When the
                                // LastPriceForForosh setting is off, the customer's SellTypeId is
                                // not 1 and the product's Model is not the marker text, the price
                                // comes from the Pro_SellType row for that product and sell type.
                                CustomerData customerDATA = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                                decimal rate = 1;
                                price = 0;
                                if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                                {
                                    if (customerDATA.SellTypeId != 1)
                                    {
                                        if (my_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Pro_SellTypeDA my_Pro_SellTypeDA = new Pro_SellTypeDA();
                                            Pro_SellTypeDATA my_Pro_SellTypeDATA = my_Pro_SellTypeDA.GetByProductId_SellTypeId(my_Product_AnbarDATA.ProductId, customerDATA.SellTypeId);
                                            price = my_Pro_SellTypeDATA.Price;
                                        }
                                        else
                                        {
                                            if (customerDATA.PriceByLastKharid)
                                                price = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                            else if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                                price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            else
                                                price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                    else
                                    {
                                        // Every other path uses the same three-step choice:
                                        // PurchasePrice when the customer has PriceByLastKharid;
                                        // else SalePriceWithDiscount when the product
                                        // IsSaleWithDiscount and that price is above 0; else
                                        // SalePrice.
                                        if (customerDATA.PriceByLastKharid)
                                            price = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                        else if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        else
                                            price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                    }
                                }
                                else
                                {
                                    if (customerDATA.PriceByLastKharid)
                                        price = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                    else if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    else
                                        price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                }

                                // rate converts the base-unit price to the chosen unit. It is 1
                                // for the product's own UOMId, otherwise the ConvertionFactor of
                                // the product's Pro_UOM row for that unit. A returned row whose
                                // UOMId does not match is treated as no row and keeps rate 1.
                                if (my_Product_AnbarDATA.TheProduct.UOMId == uomId)
                                {
                                    rate = 1;
                                }
                                else
                                {
                                    Pro_UOMDATA my_Pro_UOMDATA2 = m_ProUOMDA.GetByProductId_UOMId(my_Product_AnbarDATA.TheProduct.ProductId, uomId);
                                    if (my_Pro_UOMDATA2.UOMId == uomId)
                                    {
                                        rate = my_Pro_UOMDATA2.ConvertionFactor;
                                    }
                                    else
                                    {
                                        rate = 1;
                                    }
                                }
                                // Example: SalePrice 5000 with a factor of 12 gives price 60000.
                                price = rate * price;

                                // For the product's own unit, ProductCode, Price, UOMId, FewINUOM,
                                // DiscountPercent and MasrafkonandehPrice all come from the
                                // product. FewINUOM is rate, which is 1 on this path.
                                if (my_Product_AnbarDATA.TheProduct.UOMId == uomId)
                                {
                                    gridEX1.SetValue("ProductCode", my_Product_AnbarDATA.TheProduct.ProductCode);
                                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(price.ToString()));
                                    gridEX1.SetValue("UOMId", my_Product_AnbarDATA.TheProduct.UOMId);
                                    gridEX1.SetValue("FewINUOM", rate);
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                    gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.MasrafkonandehPrice.ToString()));
                                }
                                else
                                {
                                    // For another unit, the same Pro_UOM row is fetched again. It
                                    // supplies ProductCode, UOMId, DiscountPercent and
                                    // MasrafkonandehPrice, and FewInUOM is set to rate.
                                    Pro_UOMDATA my_Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(my_Product_AnbarDATA.TheProduct.ProductId, uomId);
                                    if (my_Pro_UOMDATA.UOMId == uomId)
                                    {
                                        gridEX1.SetValue("ProductCode", my_Pro_UOMDATA.ProductCode);
                                        // Price is the converted price when SellTypeId is not 1.
                                        // With SellTypeId 1 it is the row's own SalePrice, not
                                        // multiplied by rate.
                                        if (customerDATA.SellTypeId != 1)
                                        {
                                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(price.ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(my_Pro_UOMDATA.SalePrice.ToString()));
                                        }
                                        gridEX1.SetValue("UOMId", my_Pro_UOMDATA.UOMId);
                                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(rate.ToString()));
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_Pro_UOMDATA.PercentDiscount.ToString()));
                                        gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(my_Pro_UOMDATA.MasrafkonandehPrice.ToString()));
                                    }
                                    else
                                    {
                                        // With no matching unit row, Price and DiscountPercent
                                        // become 0 and FewINUOM becomes rate, which is 1 on this
                                        // path. ProductCode and UOMId keep their old values.
                                        gridEX1.SetValue("Price", 0);
                                        gridEX1.SetValue("FewINUOM", rate);
                                        gridEX1.SetValue("DiscountPercent", 0);
                                    }
                                }
                                // UnitMoadel is rebuilt for the new unit: Few 2 with FewInUOM 12
                                // shows 24 followed by a space and BaseUOMName.
                                decimal FewInUOM2 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                decimal Few2 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                string BaseUOMName2 = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few2 * FewInUOM2).ToString()) + " " + BaseUOMName2);
                                break;
                            case 'B': //برگشت از خرید
                            case 'K': //فاکتور خرید
                            case 'Q': //ورود به انبار نمایشی
                            case 'X': //پیش فاکتور خرید
                            case 'Z': //ورود به انبار
                                // The price basis comes from the PhiTypeInKharid setting: 1 is
                                // PurchasePrice, 2 is AvePurchasePrice and 3 is SalePrice. Any
                                // other value leaves basePrice 0, so the row is priced at 0.
                                int PhiType = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                                switch (PhiType)
                                {
                                    case 1: basePrice = my_Product_AnbarDATA.TheProduct.PurchasePrice; break;
                                    case 2: basePrice = my_Product_AnbarDATA.TheProduct.AvePurchasePrice; break;
                                    case 3: basePrice = my_Product_AnbarDATA.TheProduct.SalePrice; break;
                                    default: break;
                                }
                                // For the product's own unit, Price is basePrice and FewINUOM is
                                // 1. DiscountPercent is not touched in these letters.
                                if (my_Product_AnbarDATA.TheProduct.UOMId == uomId)
                                {
                                    gridEX1.SetValue("ProductCode", my_Product_AnbarDATA.TheProduct.ProductCode);
                                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(basePrice.ToString()));
                                    gridEX1.SetValue("UOMId", my_Product_AnbarDATA.TheProduct.UOMId);
                                    gridEX1.SetValue("FewINUOM", 1);
                                }
                                else
                                {

                                    // For another unit the row is looked up by
                                    // ProData_Current.ProductId. Price = basePrice ×
                                    // ConvertionFactor and FewInUOM = the factor, e.g.
                                    // AvePurchasePrice 4000 × 6 = 24000. With no matching row,
                                    // Price becomes 0 and FewINUOM 1.
                                    Pro_UOMDATA my_Pro_UOMDATA2 = m_ProUOMDA.GetByProductId_UOMId(ProData_Current.ProductId, uomId);
                                    if (my_Pro_UOMDATA2.UOMId == uomId)
                                    {
                                        gridEX1.SetValue("ProductCode", my_Pro_UOMDATA2.ProductCode);
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber((basePrice * my_Pro_UOMDATA2.ConvertionFactor).ToString()));
                                        gridEX1.SetValue("UOMId", my_Pro_UOMDATA2.UOMId);
                                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(my_Pro_UOMDATA2.ConvertionFactor.ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Price", 0);
                                        gridEX1.SetValue("FewINUOM", 1);
                                    }
                                }
                                decimal FewInUOM3 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                decimal Few3 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                string BaseUOMName3 = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few3 * FewInUOM3).ToString()) + " " + BaseUOMName3);

                                break;
                            // For these letters, and for any letter not listed, no price or unit
                            // cell changes, but the area, discount and totals below are still
                            // recomputed.
                            case 'C': //فاکتور خسارت
                                break;
                            case 'E': //ترمیم موجودی
                                break;
                            case 'L': //مصرف کنندگان
                                break;
                            case 'M': //طراحی نصب
                                break;
                            case 'N': //نانوائی
                                break;
                            case 'O': //فاکتور حواله سهام
                                break;
                        }

                        // ProductArea is written formatted and then read back from the cell.
                        // SubTotalPrice therefore uses the FixedMyNumber result rather than the
                        // raw Few × Tool × Arz.
                        decimal proarea2 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(proarea2.ToString()));
                        decimal proareahajm2 = Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                        // Here CheckMazadKasriColumn is called before the totals are recomputed;
                        // in the Few and Arz/Tool cases it comes last.
                        CheckMazadKasriColumn();
                        // The weight uses the new FewInUOM, so switching to a unit of 12
                        // multiplies it by 12: Few 2 × 12 × 0.5 = 12. The per-unit Vazn comes from
                        // my_Product_AnbarDATA.TheProduct here.
                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0) //پخش سرد
                        {
                            decimal VastehTedad = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            decimal vastehInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            decimal kilo = VastehTedad * vastehInUOM * my_Product_AnbarDATA.TheProduct.Vazn;
                            gridEX1.SetValue("Vazn", kilo);
                        }

                        #region محاسبه جمع وجدول بندی
                        // SubTotalPrice is area × the new Price; time pricing under ShahreBazi is
                        // not applied in this case. Example: area 2 × 60000 = 120000.
                        gridEX1.SetValue("SubTotalPrice", proareahajm2 * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        decimal fewInUOM1 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        // The fixed per-item discount applies for FewInUOM 1 with
                        // ForceDiscountByValue regardless of mych. Otherwise the DiscountPercent
                        // just written for the new unit drives the percent form.
                        if (fewInUOM1 == 1)
                        {
                            if (ProData_Current.ForceDiscountByValue)
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.DiscountValue);
                            else
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        }
                        else
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        // Maliat and Avarez use the rates of ProData_Current, so a unit switch
                        // changes their base but not their rates.
                        if (mych == 'Z' || mych == 'Q')
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        else if (ProData_Current.Include_MaliatAvarez)
                        {
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {
                                if (SetAvarezMaliatInFori)
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        #endregion

                        if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                            gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                        else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                            gridEX1.SetValue("Description", "");

                        // K unit amount after a unit switch, e.g. TotalPrice 120000 / area 2 /
                        // FewINUOM 12 = 5000.
                        if (mych == 'K')
                        {
                            decimal PriceTamamShode = 0;
                            if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            {
                                decimal proareahajm = Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                                PriceTamamShode = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / proareahajm / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                            }
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PriceTamamShode.ToString()));
                        }

                        // For mych S, D or R, Refresh_NumericTotalPrice runs before the display
                        // reads numericEditBox_GhabelePardakht.
                        if (mych == 'S' || mych == 'D' || mych == 'R')
                            Refresh_NumericTotalPrice();

                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                        // Commission is refreshed from the repriced TotalPrice.
                        int selectedvasetehId = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                        if (selectedvasetehId > 0)
                        {
                            gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.VasetehPercent.ToString()));
                            gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100) * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                        }
                        else
                        {
                            gridEX1.SetValue("SahmVaseteh", 0);
                            gridEX1.SetValue("Porsant", 0);
                        }
                    }
                    break;
                // A typed commission percent is capped at 100, and Porsant is recomputed from it
                // and the current TotalPrice: 12.5 on 200000 gives 25000. Nothing else is
                // recalculated, and no Vaseteh choice is checked.
                case "SahmVaseteh":
                    {
                        try
                        {
                            object sahmVaseteh = null;
                            sahmVaseteh = gridEX1.GetValue("SahmVaseteh");
                            if (sahmVaseteh == null) break;
                            if (sahmVaseteh.ToString() == string.Empty) break;
                            // There is no separate parse check. Non-numeric text throws at this
                            // comparison and the empty catch ends the case.
                            if (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) > 100)
                                gridEX1.SetValue("SahmVaseteh", 100);
                            gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100) * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                        }
                        catch (Exception) { }
                    }
                    break;
                // A typed Maliat is kept. Only the totals, Description, K unit amount and display
                // follow from it. Porsant is not refreshed, so it keeps the value computed from
                // the earlier TotalPrice.
                case "Maliat":
                    {
                        try
                        {
                            object maliat = null;
                            maliat = gridEX1.GetValue("Maliat");
                            if (maliat == null) break;
                            if (maliat.ToString() == string.Empty) break;
                            Convert.ToDecimal(maliat.ToString().Replace('/', '.'));

                            // TotalBeforMaliatAvarez does not involve Maliat but is rewritten
                            // anyway from SubTotalPrice − DiscountValue. Example: 200000, discount
                            // 10000, Maliat 20000 and Avarez 5000 give 190000 and TotalPrice
                            // 215000.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                            else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                gridEX1.SetValue("Description", "");

                            // K unit amount uses the ProductArea cell: 215000 / 5 / 1 = 43000.
                            if (mych == 'K')
                            {
                                decimal PriceTamamShode = 0;
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                {
                                    decimal prar = Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                                    PriceTamamShode = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / prar / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                }
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PriceTamamShode.ToString()));
                            }

                            // For mych S, D or R, Refresh_NumericTotalPrice runs before the
                            // display is updated.
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                                Refresh_NumericTotalPrice();

                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                        }
                        catch (Exception) { }

                    }
                    break;
                // A typed Avarez is handled as Maliat is: it is kept, the totals follow, and
                // Porsant keeps its earlier value.
                case "Avarez":
                    {
                        try
                        {
                            object avarez = null;
                            avarez = gridEX1.GetValue("Avarez");
                            if (avarez == null) break;
                            if (avarez.ToString() == string.Empty) break;
                            Convert.ToDecimal(avarez.ToString().Replace('/', '.'));

                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            // Example: SubTotalPrice 200000, DiscountValue 10000, Maliat 20000 and
                            // a new Avarez of 8000 give TotalPrice 218000.
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                            else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                gridEX1.SetValue("Description", "");

                            // K unit amount recomputed with the new TotalPrice over the
                            // ProductArea cell.
                            if (mych == 'K')
                            {
                                decimal PriceTamamShode = 0;
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                {
                                    decimal prar = Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                                    PriceTamamShode = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / prar / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                }
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PriceTamamShode.ToString()));
                            }

                            // For mych S, D or R, Refresh_NumericTotalPrice runs here too, as in
                            // the Maliat case.
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                                Refresh_NumericTotalPrice();

                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                        }
                        catch (Exception) { }
                    }
                    break;
                // A dimension edit runs the Few chain. UnitMoadel is not updated, since it uses no
                // dimension.
                case "Arz":
                case "Tool":
                    try
                    {
                        object arz = gridEX1.GetValue("Arz");
                        object tool = gridEX1.GetValue("Tool");
                        // If either dimension is null or empty, the three totals are zeroed and
                        // the case stops; the other money cells keep their values.
                        if (arz == null || tool == null)
                        {
                            gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                            gridEX1.SetValue("TotalPrice", 0);
                            break;
                        }
                        if (arz.ToString() == string.Empty || tool.ToString() == string.Empty)
                        {
                            gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                            gridEX1.SetValue("TotalPrice", 0);
                            break;
                        }

                        // Both dimensions are parse-checked. Invalid text in either ends the case
                        // through the empty catch before any cell changes.
                        Convert.ToDecimal(arz.ToString().Replace('/', '.'));
                        Convert.ToDecimal(tool.ToString().Replace('/', '.'));

                        // Example: Few 2, Tool 3, Arz 0.5 give area 3. With Price 20000,
                        // SubTotalPrice is 60000 outside the ShahreBazi kit.
                        decimal proarea = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(proarea.ToString()));
                        // UOM2Value depends only on Few, so it is unchanged by a dimension edit
                        // but rewritten anyway.
                        gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.UOM2Value).ToString()));


                        // Under ShahreBazi, a dimension edit still bills hours × Few × Price; Tool
                        // and Arz affect only ProductArea.
                        if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                        {
                            #region شهربازی
                            decimal VaqtSabt = 1;
                            try
                            {
                                string first_Time = Convert.ToString(gridEX1.GetValue("FirstTime"));
                                decimal saat_start = Convert.ToDecimal(first_Time.Substring(0, 2));
                                decimal daqiqe_start = Convert.ToDecimal(first_Time.Substring(3, 2));
                                if (saat_start > 23)
                                {
                                    first_Time = "00:00";
                                    gridEX1.SetValue("FirstTime", first_Time);
                                }
                                if (daqiqe_start > 59)
                                {
                                    first_Time = first_Time.Substring(0, 2) + ":00";
                                    gridEX1.SetValue("FirstTime", first_Time);
                                }

                                string end_Time = Convert.ToString(gridEX1.GetValue("EndTime"));
                                decimal saat_end = Convert.ToDecimal(end_Time.Substring(0, 2));
                                decimal daqiqe_end = Convert.ToDecimal(end_Time.Substring(3, 2));
                                if (saat_end > 23)
                                {
                                    end_Time = "00:00";
                                    gridEX1.SetValue("EndTime", end_Time);
                                }
                                if (daqiqe_end > 59)
                                {
                                    end_Time = end_Time.Substring(0, 2) + ":00";
                                    gridEX1.SetValue("EndTime", end_Time);
                                }

                                var start = TimeSpan.Parse(first_Time);
                                var end = TimeSpan.Parse(end_Time);

                                TimeSpan totalhours = end - start;

                                VaqtSabt = Convert.ToDecimal(totalhours.TotalHours);

                                if (VaqtSabt < 0)
                                {
                                    DateTime sooroodg = DateTime.Now;
                                    DateTime sooroodg2 = sooroodg.AddDays(1);

                                    DateTime dt_starttime = new DateTime(sooroodg.Year, sooroodg.Month, sooroodg.Day, Convert.ToInt32(first_Time.Substring(0, 2)), Convert.ToInt32(first_Time.Substring(3, 2)), 0);
                                    DateTime dt_endtime = new DateTime(sooroodg2.Year, sooroodg2.Month, sooroodg2.Day, Convert.ToInt32(end_Time.Substring(0, 2)), Convert.ToInt32(end_Time.Substring(3, 2)), 0);
                                    VaqtSabt = Convert.ToDecimal(dt_endtime.Subtract(dt_starttime).TotalHours);
                                }
                                // TimeWork is rebuilt from the row's times and Few as in the Few
                                // case.
                                gridEX1.SetValue("TimeWork", (m_CommonDA.FixedMyNumber((60 * VaqtSabt * Convert.ToDecimal(gridEX1.GetValue("Few"))).ToString())) + " دقیقه");
                            }
                            catch (Exception) { }

                            // If the times could not be read, hours stays 1 and the subtotal is
                            // Few × Price.
                            gridEX1.SetValue("SubTotalPrice", VaqtSabt * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            #endregion
                        }
                        else
                            gridEX1.SetValue("SubTotalPrice", proarea * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        // The fixed per-item discount here applies for FewInUOM 1 with
                        // ForceDiscountByValue regardless of mych, as in the PercentFromKharid and
                        // UOMName cases.
                        decimal fewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        if (fewInUOM == 1)
                        {
                            if (ProData_Current.ForceDiscountByValue)
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.DiscountValue);
                            else
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        }
                        else
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        // Maliat and Avarez are recomputed on the new discounted base.
                        if (mych == 'Z' || mych == 'Q')
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        else if (ProData_Current.Include_MaliatAvarez)
                        {
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {
                                if (SetAvarezMaliatInFori)
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        // Example: SubTotalPrice 60000 with a 10 percent discount gives 54000 for
                        // TotalBeforMaliatAvarez. With no Maliat or Avarez, TotalPrice is also
                        // 54000.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                        if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                            gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                        else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                            gridEX1.SetValue("Description", "");

                        // K unit amount divides by the new area: 54000 / 3 / 1 = 18000.
                        if (mych == 'K')
                        {
                            decimal PriceTamamShode = 0;
                            if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                PriceTamamShode = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / proarea / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PriceTamamShode.ToString()));
                        }

                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                        // Commission follows the new TotalPrice, e.g. 5 percent of 54000 is 2700.
                        int selectedvasetehId = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                        if (selectedvasetehId > 0)
                        {
                            gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.VasetehPercent.ToString()));
                            gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100) * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                        }
                        else
                        {
                            gridEX1.SetValue("SahmVaseteh", 0);
                            gridEX1.SetValue("Porsant", 0);
                        }

                        // The weight uses Few, FewInUOM and the product's Vazn. None of these is a
                        // dimension, so the value matches what a Few edit would give.
                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                        {
                            decimal VastehTedad = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            decimal vastehInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            decimal kilo = VastehTedad * vastehInUOM * ProData_Current.Vazn;
                            gridEX1.SetValue("Vazn", kilo);
                        }

                        // CheckMazadKasriColumn is called last, after all other cells of the row
                        // have been rewritten.
                        CheckMazadKasriColumn();
                    }
                    catch (Exception) { }
                    break;
            }
        }
}
}
