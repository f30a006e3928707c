/*
 * Three click handlers bulk-edit the lines of gridEX1 after a DecreaseFewInvoiceItemForm dialog
 * and a Yes/No confirmation: one sets a discount percent, one sets a fixed discount amount, and
 * one sets a unit price. Each handler visits rows 0 through RowCount-2 and makes row i current
 * with gridEX1.Row, so every GetValue and SetValue that follows acts on that row. Before anything
 * reads product rates, the handler loads the row's product into the shared ProData_Current. For
 * each row the chain runs subtotal, discount, tax and duty, and totals, then updates the derived
 * columns (Description, per-area cost, commission, weight) and calls CheckMazadKasriColumn.
 * SetMaliatAvarezForCurrentRow holds the tax rule for the two discount handlers, and the price
 * handler writes the same rule out inline.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using NewDLL;
using Telbelor.DA;
using PcPosClassLibrary;
using SSP1126;
using VPCPOS;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Gives each visited line the same discount percent and rebuilds the amounts that depend
        /// on it. Nothing changes unless the dialog returns OK and the user answers Yes. Because
        /// &amp;&amp; short-circuits, the confirmation box appears only after OK.
        /// </summary>
        private void TakhfifPercentChange_Click(object sender, EventArgs e)
        {
            DecreaseFewInvoiceItemForm _DecreaseFewInvoiceItemForm = new DecreaseFewInvoiceItemForm();
            if (_DecreaseFewInvoiceItemForm.ShowDialog() == DialogResult.OK && MsgBox.ShowMessage(_Message: "کاربر گرامی : \n\nآیا از تغییر درصد تخفیف مطمئن هستید ؟", _ShowButton: MessageBoxButtons.YesNo, _DefaultButton: MessageBoxDefaultButton.Button1, _Icon: MessageBoxIcon.Exclamation, _Option: MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading, _Title: "اخطار", _YesText: "بله", _NoText: "خیر", _CancelText: "") == DialogResult.Yes)
            {
                // _PercentDiscount is read as a percent here; the other two handlers read the same
                // field as an amount and as a price.
                decimal remdiscountpercent = _DecreaseFewInvoiceItemForm._PercentDiscount;
                // The loop stops before the last grid row, so rows 0 through RowCount-2 are edited
                // and a grid with a single row is left untouched.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    // Setting Row makes row i current, and every GetValue and SetValue below works
                    // on that row, so this assignment must come first in each pass.
                    gridEX1.Row = i;
                    int productid = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    // ProData_Current is shared form state. SetMaliatAvarezForCurrentRow and the
                    // commission and weight steps read this row's product from it, so it must be
                    // reloaded before they run.
                    ProData_Current = m_ProductDA.GetSimpleById(productid);
                    // The next line reads this value back from the grid, so the discount amount
                    // follows whatever FixedMyNumber stores rather than remdiscountpercent itself.
                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(remdiscountpercent.ToString().Replace('/', '.')));
                    // Discount amount = subtotal × percent / 100. Example: 2000 × 5 / 100 = 100.
                    // Tax and duty are rebuilt from the discounted amount before TotalPrice.
                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                    // The helper reads ProData_Current and the DiscountValue just written, so it
                    // must follow the discount step and come before TotalPrice.
                    SetMaliatAvarezForCurrentRow();
                    {
                        // Net amount before tax and duty. Example: subtotal 2000 with discount 100
                        // gives 1900.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        // Example: subtotal 2000 plus Maliat 171 plus Avarez 57 minus discount 100
                        // gives 2128.
                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        // A zero Price puts _EshantionText into Description. Otherwise, if
                        // Description contains that text, the whole Description is cleared, not
                        // just the matching part.
                        if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)//نمونه کالا
                            gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                        else//غیرنمونه کالا
                            if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                gridEX1.SetValue("Description", "");
                        // The per-area cost column is written only when mych is 'K'; for any other
                        // value it is left as it was.
                        if (mych == 'K')
                        {
                            // Stays zero when Few or FewINUOM is not positive, so such lines store
                            // a cost of zero.
                            decimal few = 0;
                            decimal area;
                            if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            {
                                area = Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                                // Per-area unit cost after tax and duty: total / area / units per
                                // package. A line with a zero ProductArea keeps a cost of zero.
                                if (area != 0)
                                    few = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / area / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                            }
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(few.ToString()));
                        }
                        // Passes the current value of numericEditBox_GhabelePardakht, which this
                        // loop does not recompute. The call runs once for every visited row.
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                        // An ImageIndex above zero in the Vaseteh cell marks the line as carrying
                        // a commission; any other index clears both commission columns.
                        int imageindex = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                        if (imageindex > 0)
                        {//Vaseteh=true
                            gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(ProData_Current.VasetehPercent.ToString()));
                            // Commission = SahmVaseteh / 100 × TotalPrice, using the value just
                            // stored in the grid. Example: 3 percent of 2128 gives 63.84.
                            gridEX1.SetValue("Porsant", Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100 * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                        }
                        else
                        {
                            gridEX1.SetValue("SahmVaseteh", 0);
                            gridEX1.SetValue("Porsant", 0);
                        }
                        // Runs only when IndexOf returns a position above zero for one of these
                        // names in SplashForm._Kit.
                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                        {
                            decimal few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            decimal fewinuom = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            // Weight = Few × FewInUOM × product weight. Example: 2 × 6 × 0.5 = 6.
                            decimal Vazn = few * fewinuom * ProData_Current.Vazn;
                            gridEX1.SetValue("Vazn", Vazn);
                        }
                        // Called after all of this row's columns are written, while the row is
                        // still current.
                        CheckMazadKasriColumn();
                    }
                }
            }
        }
        /// <summary>
        /// Gives each visited line the same discount amount, using the same dialog, confirmation
        /// and row walk as the percent handler.
        /// </summary>
        private void TakhfifValueChange_Click(object sender, EventArgs e)
        {
            DecreaseFewInvoiceItemForm _DecreaseFewInvoiceItemForm = new DecreaseFewInvoiceItemForm();
            if (_DecreaseFewInvoiceItemForm.ShowDialog() == DialogResult.OK && MsgBox.ShowMessage(_Message: "کاربر گرامی : \n\nآیا از تغییر مبلغ تخفیف مطمئن هستید ؟", _ShowButton: MessageBoxButtons.YesNo, _DefaultButton: MessageBoxDefaultButton.Button1, _Icon: MessageBoxIcon.Exclamation, _Option: MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading, _Title: "اخطار", _YesText: "بله", _NoText: "خیر", _CancelText: "") == DialogResult.Yes)
            {
                // The dialog's _PercentDiscount is used as a money amount here.
                decimal remdiscount = _DecreaseFewInvoiceItemForm._PercentDiscount;
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    int productid = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    ProData_Current = m_ProductDA.GetSimpleById(productid);
                    // Every line gets the same fixed discount amount, whatever its subtotal. The
                    // percent column is rebuilt from the new amount when the subtotal is not zero.
                    gridEX1.SetValue("DiscountValue", m_CommonDA.FixedMyNumber(remdiscount.ToString().Replace('/', '.')));
                    // The subtotal is read back from the grid to derive the percent that matches
                    // the fixed amount.
                    decimal subtotal = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                    if (subtotal != 0)
                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber((remdiscount * 100 / subtotal).ToString().Replace('/', '.')));
                    // DiscountValue is set before this call, so tax and duty are charged on the
                    // subtotal minus the new amount. An amount larger than the subtotal gives a
                    // negative net and negative tax.
                    SetMaliatAvarezForCurrentRow();
                    // The net is computed first, and TotalPrice then uses the Maliat and Avarez
                    // the helper just wrote.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                    gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                    // Same Description rule as in the percent handler: a zero Price adds
                    // _EshantionText, and any other price clears a Description that contains it.
                    if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)//نمونه کالا
                        gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                    else//غیرنمونه کالا
                        if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                            gridEX1.SetValue("Description", "");
                    // For mych 'K', TotalPrice is spread over ProductArea and FewINUOM; other
                    // invoice kinds skip this column.
                    if (mych == 'K')
                    {
                        decimal few = 0;
                        decimal area;
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                        {
                            area = Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                            // Divides by ProductArea; a line with a zero ProductArea keeps a cost
                            // of zero. Example: total 1200, area 4, units 3 gives 100 per unit of
                            // area.
                            if (area != 0)
                                few = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / area / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                        }
                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(few.ToString()));
                    }
                    // Called once per visited row with the edit box's current value.
                    WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                    // ImageIndex above zero means a commission line; otherwise SahmVaseteh and
                    // Porsant are zeroed.
                    int imageindex = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                    if (imageindex > 0)
                    {//Vaseteh=true
                        gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(ProData_Current.VasetehPercent.ToString()));
                        // Example: SahmVaseteh 2 on TotalPrice 5000 gives 100.
                        gridEX1.SetValue("Porsant", Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100 * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                    }
                    else
                    {
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.SetValue("Porsant", 0);
                    }
                    // Weight is refreshed only when _Kit holds one of these names at a position
                    // above zero.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                    {
                        decimal few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        decimal fewinuom = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        decimal Vazn = few * fewinuom * ProData_Current.Vazn;
                        gridEX1.SetValue("Vazn", Vazn);
                    }
                    // Runs last for the row, after every column above is final.
                    CheckMazadKasriColumn();
                }
            }
        }
        /// <summary>
        /// Sets Maliat and Avarez on the current row from ProData_Current's rates applied to
        /// subtotal minus discount. gridEX1.Row and ProData_Current must already point at the same
        /// line, and DiscountValue must be final.
        /// </summary>
        private void SetMaliatAvarezForCurrentRow()
        {
            decimal net = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
            // Charged only when mych is neither 'Z' nor 'Q' and the product has
            // Include_MaliatAvarez set. For mych 'S', 'D' or 'R', SetAvarezMaliatInFori must also
            // be true, while every other mych value needs just the first two conditions.
            bool charge = mych != 'Z' && mych != 'Q' && ProData_Current.Include_MaliatAvarez && (!(mych == 'S' || mych == 'D' || mych == 'R') || SetAvarezMaliatInFori);
            if (charge)
            {
                // Rates are percents of the net. Example: Maliat 9 on net 1900 gives 171, and
                // Avarez 3 gives 57.
                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * net / 100).ToString()));
                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * net / 100).ToString()));
            }
            else
            {
                // Lines that are not charged get explicit zeros, so values from an earlier edit do
                // not carry into TotalPrice.
                gridEX1.SetValue("Maliat", 0);
                gridEX1.SetValue("Avarez", 0);
            }
        }
        /// <summary>
        /// Gives each visited line the same unit price, then recomputes area, subtotal, discount,
        /// tax and totals. The existing DiscountPercent is kept, and the discount amount follows
        /// the new subtotal.
        /// </summary>
        private void PriceValueChange_Click(object sender, EventArgs e)
        {
            DecreaseFewInvoiceItemForm _DecreaseFewInvoiceItemForm = new DecreaseFewInvoiceItemForm();
            if (_DecreaseFewInvoiceItemForm.ShowDialog() == DialogResult.OK && MsgBox.ShowMessage(_Message: "کاربر گرامی : \n\nآیا از تغییر قیمت مطمئن هستید ؟", _ShowButton: MessageBoxButtons.YesNo, _DefaultButton: MessageBoxDefaultButton.Button1, _Icon: MessageBoxIcon.Exclamation, _Option: MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading, _Title: "اخطار", _YesText: "بله", _NoText: "خیر", _CancelText: "") == DialogResult.Yes)
            {
                // Here the dialog value is the new unit price.
                decimal remppp = _DecreaseFewInvoiceItemForm._PercentDiscount;
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    int productid = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    ProData_Current = m_ProductDA.GetSimpleById(productid);
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(remppp.ToString()));
                    // Area = Few × Tool × Arz. Example: 2 × 3 × 0.5 = 3. It is kept in a local
                    // because the 'K' cost below reuses it.
                    decimal area = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(area.ToString()));
                    // The second-unit quantity scales with Few. Example: Few 4 with product
                    // UOM2Value 2.5 gives 10.
                    gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.UOM2Value).ToString()));
                    // When IndexOf finds "ShahreBazi" in _Kit at a position above zero, the
                    // subtotal is priced by hours worked instead of by area.
                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                    {//200_02_06_تعمیرگاه
                        // Falls back to one hour if the parsing below throws before hour is
                        // assigned.
                        decimal hour = 1;
                        TimeSpan t1, t2;
                        try
                        {//تخصیص ساعت کارکرد و براورد ساعت کل
                            // Times are read as "HH:MM", with characters 0-1 as hours and 3-4 as
                            // minutes. A shorter or non-numeric string throws, and the empty catch
                            // swallows it.
                            string strfirsttime = Convert.ToString(gridEX1.GetValue("FirstTime"));
                            decimal h1 = Convert.ToDecimal(strfirsttime.Substring(0, 2));
                            decimal m1 = Convert.ToDecimal(strfirsttime.Substring(3, 2));
                            // An hour above 23 resets the whole time to 00:00, both in the local
                            // and in the grid cell.
                            if (h1 > 23)
                            {
                                strfirsttime = "00:00";
                                gridEX1.SetValue("FirstTime", strfirsttime);
                            }
                            if (m1 > 59)
                            {
                                // A minute above 59 keeps the hour and resets the minutes to 00.
                                strfirsttime = strfirsttime.Substring(0, 2) + ":00";
                                gridEX1.SetValue("FirstTime", strfirsttime);
                            }
                            string strendtime = Convert.ToString(gridEX1.GetValue("EndTime"));
                            decimal h2 = Convert.ToDecimal(strendtime.Substring(0, 2));
                            decimal m2 = Convert.ToDecimal(strendtime.Substring(3, 2));
                            if (h2 > 23)
                            {
                                strendtime = "00:00";
                                gridEX1.SetValue("EndTime", strendtime);
                            }
                            if (m2 > 59)
                            {
                                strendtime = strendtime.Substring(0, 2) + ":00";
                                gridEX1.SetValue("EndTime", strendtime);
                            }
                            t1 = System.TimeSpan.Parse(strfirsttime);
                            t2 = System.TimeSpan.Parse(strendtime);
                            TimeSpan dif = t2 - t1;
                            hour = Convert.ToDecimal(dif.TotalHours);
                            // A negative span means the end time falls on the next day. Example:
                            // 22:00 to 02:00 gives -20 hours, and putting the end on tomorrow's
                            // date gives 4 hours.
                            if (hour < 0)//مثلا شب بوده                                
                            {
                                DateTime firstdate = DateTime.Now;
                                DateTime enddate = firstdate.AddDays(1);
                                DateTime dt1 = new DateTime(firstdate.Year, firstdate.Month, firstdate.Day, Convert.ToInt32(strfirsttime.Substring(0, 2)), Convert.ToInt32(strfirsttime.Substring(3, 2)), 0);
                                DateTime dt2 = new DateTime(enddate.Year, enddate.Month, enddate.Day, Convert.ToInt32(strendtime.Substring(0, 2)), Convert.ToInt32(strendtime.Substring(3, 2)), 0);
                                TimeSpan ddiff = dt2.Subtract(dt1);
                                hour = Convert.ToDecimal(ddiff.TotalHours);
                            }
                            // Work time in minutes, followed by a unit suffix. Example: 1.5 hours
                            // × Few 2 gives 180.
                            gridEX1.SetValue("TimeWork", m_CommonDA.FixedMyNumber((60 * hour * Convert.ToDecimal(gridEX1.GetValue("Few"))).ToString()) + " دقیقه");
                        }
                        catch (Exception)
                        {
                        }
                        {//محاسبه مبلغ 
                            // Runs even when the try block failed, using hour as last assigned, or
                            // 1 if no assignment was reached. Example: 1.5 hours × Few 2 × Price
                            // 1000 = 3000.
                            gridEX1.SetValue("SubTotalPrice", hour * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        }
                    }
                    else
                    {
                        // Subtotal = area × Price. Example: area 3 at price 100 gives 300.
                        gridEX1.SetValue("SubTotalPrice", area * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                    }
                    // Keeps the line's DiscountPercent and recomputes the amount from the new
                    // subtotal. Example: 5 percent of 300 gives 15.
                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                    // Same decision as SetMaliatAvarezForCurrentRow, written out inline: 'Z' and
                    // 'Q' always get zero, and the other kinds are checked below.
                    if (mych == 'Z' || mych == 'Q')////ثبت مقدار مالیات و عوارض برای پیش فاکتور خالی
                    {
                        gridEX1.SetValue("Maliat", 0);
                        gridEX1.SetValue("Avarez", 0);
                    }
                    else// ثبت مقدار مالیات و عوارض برای سایر فاکتور ها
                        if (ProData_Current.Include_MaliatAvarez)
                        {
                            // For 'S', 'D' and 'R', tax and duty apply only when
                            // SetAvarezMaliatInFori is true. The inner if/else belongs to this if,
                            // and the else that follows covers every other mych value.
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                                if (SetAvarezMaliatInFori)
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            else
                            {
                                // Any other mych with Include_MaliatAvarez set is charged the
                                // rates on subtotal minus discount.
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }

                    // Both totals use the Maliat and Avarez just written, so this must follow the
                    // tax step.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                    gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                    if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)//نمونه کالا
                        gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                    else//غیرنمونه کالا
                        if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                            gridEX1.SetValue("Description", "");
                    // The per-area cost is written only for mych 'K' and stays zero when Few or
                    // FewINUOM is not positive.
                    if (mych == 'K')
                    {
                        decimal few = 0;
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                        {
                            // Uses the area computed for this line above rather than re-reading
                            // ProductArea, so the value matches what was just stored. If Tool or
                            // Arz is zero the area is zero and the cost stays zero.
                            if (area != 0)
                                few = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / area / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                        }
                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(few.ToString()));
                    }
                    // Called once per visited row with the edit box's current value.
                    WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                    // ImageIndex above zero in the Vaseteh cell means a commission line; otherwise
                    // both commission columns are zeroed.
                    int imageindex = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                    if (imageindex > 0)
                    {//Vaseteh=true
                        gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(ProData_Current.VasetehPercent.ToString()));
                        // Commission is taken from the TotalPrice just recomputed from the new
                        // price.
                        gridEX1.SetValue("Porsant", Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100 * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                    }
                    else
                    {
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.SetValue("Porsant", 0);
                    }
                    // Weight is refreshed only when _Kit holds one of these names at a position
                    // above zero.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                    {
                        decimal few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        decimal fewinuom = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        decimal Vazn = few * fewinuom * ProData_Current.Vazn;
                        gridEX1.SetValue("Vazn", Vazn);
                    }
                    // Runs after the row's columns are final, while the row is still current.
                    CheckMazadKasriColumn();
                }
            }
        }
    }
}
