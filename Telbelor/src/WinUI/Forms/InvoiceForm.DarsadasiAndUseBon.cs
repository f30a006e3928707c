/*
 * Three handlers that rewrite rows of gridEX1 in place, then rely on the form's shared totals
 * logic. The first scales each row's Few by a percentage from a dialog. It then recomputes area,
 * price, discount, Maliat, Avarez, totals, commission and weight row by row, and refreshes the
 * grand total. The second redeems a voucher barcode from an earlier speed invoice, records that
 * source on my_SpeedInvoiceDATA, strips per-row discounts and recomputes taxes. The third clears
 * the grid and builds one row from a chosen SefareshChap's production data. Each loop moves
 * gridEX1.Row so that GetValue and SetValue address that row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Applies the dialog's percent to the rows, recomputing columns in an order where later
        /// steps read back what earlier steps wrote: Few, area, UOM2Value, SubTotalPrice,
        /// DiscountValue, Maliat and Avarez, totals, then commission and weight.
        /// </summary>
        private void ChangeDarsadasiFewCol_Click(object sender, EventArgs e)
        {
            DecreaseFewInvoiceItemForm frm = new DecreaseFewInvoiceItemForm();
            // The confirmation prompt appears only after the dialog returns OK, because && stops
            // at a false first operand. Refusing either one leaves the grid untouched.
            if (frm.ShowDialog() == DialogResult.OK && MsgBox.ShowMessage(0, "کاربر گرامی : \n\nآیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", "بله", "خیر", "",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                // The value is used as a percent: 10 keeps 90% of each row's Few.
                decimal Percent = frm._PercentDiscount;
                // The loop stops at RowCount - 1, so the last grid row is not processed.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    // Setting Row makes row i current, so GetValue, SetValue and CurrentRow below
                    // all refer to it.
                    gridEX1.Row = i;

                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    // ProData_Current is a form field, so after the loop it holds the product of
                    // the last processed row.
                    ProData_Current = m_ProductDA.GetSimpleById(ProductId);

                    // Few is read as text and each '/' is replaced by '.' before the decimal
                    // conversion, the same pattern most grid reads in this file follow.
                    decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    bool V_TarazooBoolFlag = false;
                    int V_WUTW = 0;
                    // Fills the boolean flag and the unit code that decide below whether the
                    // reduced Few may keep a fraction.
                    m_ProductDA.GetTarazoeeWeightUnitById(ProductId, out V_TarazooBoolFlag, out V_WUTW);

                    // Example: Few 7 and Percent 10 give 7 - 0.7 = 6.3.
                    decimal result_minus_Noavarii = Few - Few * Percent / 100;
                    // Unless the flag is set together with a unit code other than 1, the cast to
                    // long drops the fraction toward zero, so 6.3 becomes 6. A flagged product
                    // with code 2 keeps 6.3.
                    if (!V_TarazooBoolFlag || (V_TarazooBoolFlag && V_WUTW == 1))
                        result_minus_Noavarii = (long)result_minus_Noavarii;

                    // Few is written first because area, UOM2Value, the 'K' unit price and weight
                    // below read it back from the grid after FixedMyNumber has formatted it.
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(result_minus_Noavarii.ToString()));
                    // Area is Few × Tool × Arz, e.g. 6 × 2 × 1.5 = 18. The same local also feeds
                    // SubTotalPrice and the 'K' unit price below.
                    decimal ProductAre = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(ProductAre.ToString()));

                    // UOM2Value follows the new Few, scaled by the product's own UOM2Value, e.g. 6
                    // × 12 = 72.
                    gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.UOM2Value).ToString()));

                    // Time-based pricing runs only when "ShahreBazi" is found in _Kit at an index
                    // above zero. Otherwise SubTotalPrice is area × Price.
                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                    {
                        // V_time starts at 1 hour, so if the time cells fail to parse before it is
                        // reassigned, the price falls back to Few × Price.
                        decimal V_time = 1;
                        // Any exception in the time handling is swallowed, leaving TimeWork
                        // unchanged and V_time at its last assigned value.
                        try
                        {
                            // FirstTime is read as "HH:mm": characters 0-1 are the hour, 3-4 the
                            // minutes.
                            string V_FTime = Convert.ToString(gridEX1.GetValue("FirstTime"));
                            decimal V_FHour = Convert.ToDecimal(V_FTime.Substring(0, 2));
                            decimal V_FMin = Convert.ToDecimal(V_FTime.Substring(3, 2));
                            // An hour above 23 resets the whole start time to 00:00. A minute
                            // above 59 keeps the hour and zeroes the minutes, e.g. "14:75" becomes
                            // "14:00". Each correction is written back to the cell.
                            if (V_FHour > 23)
                            {
                                V_FTime = "00:00";
                                gridEX1.SetValue("FirstTime", V_FTime);
                            }
                            if (V_FMin > 59)
                            {
                                V_FTime = V_FTime.Substring(0, 2) + ":00";
                                gridEX1.SetValue("FirstTime", V_FTime);
                            }

                            // EndTime gets the same clamping as FirstTime.
                            string V_ETime = Convert.ToString(gridEX1.GetValue("EndTime"));
                            decimal V_EHour = Convert.ToDecimal(V_ETime.Substring(0, 2));
                            decimal V_EMin = Convert.ToDecimal(V_ETime.Substring(3, 2));
                            if (V_EHour > 23)
                            {
                                V_ETime = "00:00";
                                gridEX1.SetValue("EndTime", V_ETime);
                            }
                            if (V_EMin > 59)
                            {
                                V_ETime = V_ETime.Substring(0, 2) + ":00";
                                gridEX1.SetValue("EndTime", V_ETime);
                            }

                            TimeSpan V_TS_S = TimeSpan.Parse(V_FTime);
                            TimeSpan V_TS_E = TimeSpan.Parse(V_ETime);
                            // End minus start in hours, e.g. 09:30 to 12:00 gives 2.5.
                            TimeSpan V_TS_Result = V_TS_E.Subtract(V_TS_S);
                            V_time = Convert.ToDecimal(V_TS_Result.TotalHours);
                            // A negative span means the end falls after midnight, so the end is
                            // placed on tomorrow's date. For example, 22:00 to 02:00 gives -20
                            // here and 4 hours after the retry. DateTime.Now only anchors the two
                            // times.
                            if (V_time < 0)
                            {
                                DateTime V_DT = DateTime.Now;
                                DateTime V_DTT = V_DT.AddDays(1);
                                DateTime V_DT_S = new DateTime(V_DT.Year, V_DT.Month, V_DT.Day,
                                                       Convert.ToInt32(V_FTime.Substring(0, 2)), Convert.ToInt32(V_FTime.Substring(3, 2)), 0);
                                DateTime V_DT_E = new DateTime(V_DTT.Year, V_DTT.Month, V_DTT.Day,
                                                       Convert.ToInt32(V_ETime.Substring(0, 2)), Convert.ToInt32(V_ETime.Substring(3, 2)), 0);
                                V_time = Convert.ToDecimal(V_DT_E.Subtract(V_DT_S).TotalHours);
                            }
                            // TimeWork is in minutes: 60 × hours × Few, e.g. 60 × 4 × 2 = 480,
                            // followed by the unit text. This read of Few has no '/' replacement.
                            gridEX1.SetValue("TimeWork", m_CommonDA.FixedMyNumber((60 * V_time * Convert.ToDecimal(gridEX1.GetValue("Few"))).ToString()) + " دقیقه");
                        }
                        catch (Exception)
                        { }
                        // SubTotalPrice = hours × Few × Price, e.g. 4 × 2 × 50000 = 400000.
                        gridEX1.SetValue("SubTotalPrice", (V_time * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
                    }
                    else
                        gridEX1.SetValue("SubTotalPrice", (ProductAre * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));

                    // The row's existing DiscountPercent is applied to the new SubTotalPrice, e.g.
                    // 10% of 400000 gives 40000.
                    gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100);

                    // For mych 'Z' or 'Q' both taxes are zero whatever the product. Otherwise they
                    // apply only to products with Include_MaliatAvarez.
                    if (mych == 'Z' || mych == 'Q')
                    {
                        gridEX1.SetValue("Maliat", 0);
                        gridEX1.SetValue("Avarez", 0);
                    }
                    else if (ProData_Current.Include_MaliatAvarez)
                    {
                        // For mych 'S', 'D' and 'R' the taxes are charged only when
                        // SetAvarezMaliatInFori is on. Any other mych always charges them.
                        if (mych == 'S' || mych == 'D' || mych == 'R')
                        {
                            if (SetAvarezMaliatInFori)
                            {
                                // Each tax is the product's percent of SubTotalPrice minus
                                // DiscountValue, e.g. Maliat 9 on 1000 - 100 gives 81.
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                        }
                    }
                    else
                    {
                        gridEX1.SetValue("Maliat", 0);
                        gridEX1.SetValue("Avarez", 0);
                    }

                    // TotalBeforMaliatAvarez is the net before taxes, and TotalPrice adds both
                    // taxes to it. For example, with Maliat 81 and Avarez 27, 1000 - 100 + 81 + 27
                    // = 1008.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                    gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                    // A zero Price puts _EshantionText into Description. A non-zero Price clears
                    // Description only when it still contains that text, so other descriptions
                    // stay.
                    if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                        gridEX1.SetValue("Description", (this.SafeFarsiStr(_EshantionText)));
                    else if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(this.SafeFarsiStr(_EshantionText)) >= 0)
                        gridEX1.SetValue("Description", "");

                    // For mych 'K', the final unit price is TotalPrice / area / FewINUOM, e.g.
                    // 1008 / 6 / 2 = 84. It is computed only when Few and FewINUOM are both
                    // positive, and stored as 0 otherwise.
                    if (mych == 'K')
                    {
                        decimal PhiTamamShodehAfterMaliatAvarez = 0;
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            PhiTamamShodehAfterMaliatAvarez = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / ProductAre / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez.ToString()));
                    }

                    // This runs once per row and shows numericEditBox_GhabelePardakht as it is at
                    // that moment. The total itself is recalculated once, after the loop.
                    this.WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                    // The Vaseteh cell's image index decides commission. Above 0, the product's
                    // VasetehPercent applies; otherwise SahmVaseteh and Porsant are cleared.
                    int index = gridEX1.CurrentRow.Cells["Vaseteh"].ImageIndex;
                    if (index > 0)
                    {
                        gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(ProData_Current.VasetehPercent.ToString()));
                        // Porsant = SahmVaseteh / 100 × TotalPrice, e.g. 5 / 100 × 1008 = 50.4.
                        gridEX1.SetValue("Porsant", (Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.')) / 100) * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')));
                    }
                    else
                    {
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.SetValue("Porsant", 0);
                    }

                    // Weight is recomputed only when _Kit contains "PakhsheSard", "PakhsheGarm" or
                    // "Vazn" at an index above zero. It is Few × FewInUOM × product Vazn, e.g. 6 ×
                    // 2 × 0.5 = 6.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                    {
                        decimal PCNT = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        decimal PInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        decimal V_weight = ((PCNT * PInUOM) * ProData_Current.Vazn);
                        gridEX1.SetValue("Vazn", V_weight);
                    }
                    // Called once per row, after all of that row's values are written.
                    this.CheckMazadKasriColumn();
                }
                // The grand total and the customer display follow the new row totals.
                this.Refresh_NumericTotalPrice();
            }
        }

        /// <summary>
        /// Handles both checking and unchecking of the voucher box. Redemption runs only for mych
        /// 'S' with PrintBonPaperInFori on and "bon" found in the lower-cased _Kit at an index
        /// above zero. Setting checkBox_UseBon.Checked to false inside this handler raises
        /// CheckedChanged again, so each rejection below also passes through the unchecked branch
        /// that resets the source invoice fields.
        /// </summary>
        private void checkBox_UseBon_CheckedChanged(object sender, EventArgs e)
        {
            if (mych == 'S' && PrintBonPaperInFori && SplashForm._Kit.ToLower().IndexOf("bon") > 0)
            {
                if (checkBox_UseBon.Checked)
                {
                    // The dialog hands back the scanned barcode text as MyTotalBatcode.
                    BonTotalBarcodeForm frm = new BonTotalBarcodeForm();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        string TakhfifBarcode = frm.MyTotalBatcode;
                        // The barcode layout is yyyyMMdd, then HHmmss, then the invoice number
                        // from position 14 to the end. The date part is a Shamsi date, converted
                        // with ShamsiToMiladi. A barcode of 14 characters or fewer is rejected.
                        DateTime TDT;
                        string TakhfifBarcodeTime;
                        int TInvoiceNumber;
                        try
                        {
                            // Any Substring or Int32 conversion failure, from a short barcode or a
                            // non-numeric invoice part, lands in the catch below.
                            string TakhfifBarcodeDate = TakhfifBarcode.Substring(0, 4) + "/" + TakhfifBarcode.Substring(4, 2) + "/" + TakhfifBarcode.Substring(6, 2);
                            TDT = m_CommonDA.ShamsiToMiladi(TakhfifBarcodeDate);

                            TakhfifBarcodeTime = TakhfifBarcode.Substring(8, 2) + ":" + TakhfifBarcode.Substring(10, 2) + ":" + TakhfifBarcode.Substring(12, 2);
                            string TakhfifBarcodeInvoiceNumber = TakhfifBarcode.Substring(14);
                            TInvoiceNumber = Convert.ToInt32(TakhfifBarcodeInvoiceNumber);
                        }
                        catch (Exception)
                        {
                            // Every parse failure is reported as a missing invoice and the voucher
                            // amount is zeroed.
                            MessageBox.Show("فاکتور مورد نظر یافت نشد");
                            checkBox_UseBon.Checked = false;
                            numericEditBox_Bon.Value = 0;
                            return;
                        }
                        // Stays 0 unless an unused source invoice is found below.
                        decimal TakhfifBarcodeAmount = 0;

                        // The number is looked up first in the current speed invoices by id alone.
                        // Only when that returns null is the old-invoice store searched, where the
                        // barcode's date and time must also match.
                        SpeedInvoiceDATA V_SID = m_SpeedInvoiceDA.GetById(TInvoiceNumber);
                        if (V_SID == null)
                        {
                            OldSpeedInvoiceDA V_OSIDA = new OldSpeedInvoiceDA();
                            OldSpeedInvoiceDATA V_OSID = V_OSIDA.GetById(TInvoiceNumber, TDT, TakhfifBarcodeTime);
                            if (V_OSID == null)
                            {
                                MessageBox.Show("فاکتور مورد نظر یافت نشد");
                                checkBox_UseBon.Checked = false;
                                numericEditBox_Bon.Value = 0;
                                return;
                            }
                            // A voucher is single-use: if any invoice already names this id in
                            // SourceSpeedInvoiceIdForBonBes, redemption is refused. For an old
                            // invoice this query runs through the old-invoice DA, with the id
                            // concatenated into the where clause.
                            IList<SpeedInvoiceDTO> V_SID_list = V_OSIDA.FindDTO(" Where (SourceSpeedInvoiceIdForBonBes =" + V_OSID.SpeedInvoiceId + ")");
                            if (V_SID_list.Count == 0)
                            {
                                TakhfifBarcodeAmount = V_OSID.Bon;
                                // The source invoice's id, date and time are stored on
                                // my_SpeedInvoiceDATA now. If the grid check below fails, the
                                // checkbox is cleared, which resets them.
                                my_SpeedInvoiceDATA.SourceSpeedInvoiceIdForBonBes = V_OSID.SpeedInvoiceId;
                                my_SpeedInvoiceDATA.SourceSpeedInvoiceDateForBonBes = V_OSID.StartDate;
                                my_SpeedInvoiceDATA.SourceSpeedInvoiceTimeForBonBes = V_OSID.StartTime;
                            }
                            else
                            {
                                MessageBox.Show("بارکد این بُن قبلا استفاده شده است");
                                checkBox_UseBon.Checked = false;
                                numericEditBox_Bon.Value = 0;
                                return;
                            }
                        }
                        else
                        {
                            // The same single-use check, for an invoice found among the current
                            // speed invoices.
                            IList<SpeedInvoiceDTO> V_SID_list = m_SpeedInvoiceDA.FindDTO(" Where (SourceSpeedInvoiceIdForBonBes =" + V_SID.SpeedInvoiceId + ")");
                            if (V_SID_list.Count == 0)
                            {
                                TakhfifBarcodeAmount = V_SID.Bon;
                                my_SpeedInvoiceDATA.SourceSpeedInvoiceIdForBonBes = V_SID.SpeedInvoiceId;
                                my_SpeedInvoiceDATA.SourceSpeedInvoiceDateForBonBes = V_SID.StartDate;
                                my_SpeedInvoiceDATA.SourceSpeedInvoiceTimeForBonBes = V_SID.StartTime;
                            }
                            else
                            {
                                MessageBox.Show("بارکد این بُن قبلا استفاده شده است");
                                checkBox_UseBon.Checked = false;
                                numericEditBox_Bon.Value = 0;
                                return;
                            }

                        }
                        // A found invoice whose Bon is 0 or less is reported as carrying no
                        // voucher.
                        if (TakhfifBarcodeAmount > 0)
                        {
                            // This first pass only validates, so a refusal leaves every grid row
                            // as it was.
                            for (int i = 0; i < gridEX1.RowCount - 1; i++)
                            {
                                gridEX1.Row = i;
                                // Any row with a negative TotalPrice or Price, or a Few of zero or
                                // less, refuses the voucher before any row is rewritten.
                                if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) < 0
                                || Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0 ||
                                Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= 0)
                                {
                                    // The row number in the message is 1-based.
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    checkBox_UseBon.Checked = false;
                                    numericEditBox_Bon.Value = 0;
                                    return;
                                }
                            }
                            // The voucher amount is set before the rows are rewritten.
                            // Refresh_NumericTotalPrice after the loop then recomputes the totals.
                            numericEditBox_Bon.Value = TakhfifBarcodeAmount;
                            for (int i = 0; i < gridEX1.RowCount - 1; i++)
                            {
                                gridEX1.Row = i;

                                int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                                // This ProData_Current is a local that hides the form field of the
                                // same name, so the field is not changed here. It loads the
                                // product with GetById rather than GetSimpleById.
                                ProductData ProData_Current = m_ProductDA.GetById(ProductId);

                                // Redeeming a voucher removes every row's discount, so the taxes
                                // below are charged on the full SubTotalPrice. For example,
                                // SubTotal 500 with Maliat 9 gives 45, where a 50 discount had
                                // given 40.5.
                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber((0).ToString()));
                                gridEX1.SetValue("DiscountValue", m_CommonDA.FixedMyNumber((0).ToString()));
                                if (ProData_Current.Include_MaliatAvarez)
                                {
                                    // With mych at 'S', as required on entry, the taxes depend
                                    // only on Include_MaliatAvarez and SetAvarezMaliatInFori.
                                    // There is no 'Z'/'Q' case here.
                                    if (mych == 'S' || mych == 'D' || mych == 'R')
                                    {
                                        if (SetAvarezMaliatInFori)
                                        {
                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }

                                // SubTotalPrice is not recomputed. With DiscountValue now 0,
                                // TotalPrice is SubTotalPrice plus both taxes.
                                gridEX1.SetValue("TotalBeforMaliatAvarez", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                                gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                            }
                            this.Refresh_NumericTotalPrice();
                        }
                        else
                        {

                            MessageBox.Show("فاکتور مورد نظر شامل بُن نمی باشد");

                            checkBox_UseBon.Checked = false;
                            numericEditBox_Bon.Value = 0;
                        }
                    }
                    else
                        checkBox_UseBon.Checked = false;
                }
                else
                {
                    // Unchecked: the voucher amount returns to 0 and the source reference is
                    // reset. The id becomes 0, the date this invoice's own StartDate, and the time
                    // empty.
                    numericEditBox_Bon.Value = 0;
                    my_SpeedInvoiceDATA.SourceSpeedInvoiceIdForBonBes = 0;
                    my_SpeedInvoiceDATA.SourceSpeedInvoiceDateForBonBes = my_SpeedInvoiceDATA.StartDate;
                    my_SpeedInvoiceDATA.SourceSpeedInvoiceTimeForBonBes = "";
                }
            }
            else
            {
                // Outside the voucher conditions only an uncheck has an effect, resetting the same
                // fields; checking the box does nothing.
                if (checkBox_UseBon.Checked == false)
                {
                    numericEditBox_Bon.Value = 0;
                    my_SpeedInvoiceDATA.SourceSpeedInvoiceIdForBonBes = 0;
                    my_SpeedInvoiceDATA.SourceSpeedInvoiceDateForBonBes = my_SpeedInvoiceDATA.StartDate;
                    my_SpeedInvoiceDATA.SourceSpeedInvoiceTimeForBonBes = "";
                }
            }
        }
        /// <summary>
        /// ConvertSefareshChapToInvoice_FLAG is set as soon as an order is chosen, even when the
        /// order has no production data to turn into a row.
        /// </summary>
        private void LoadFromSefareshChap_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Lists.SefareshChapList sefareschaplist = new Telbelor.WinUI.Lists.SefareshChapList(false);
            if (sefareschaplist.ShowDialog() == DialogResult.OK)
            {
                mySefareshChap = sefareschaplist.SefareshChap_Data;
                ConvertSefareshChapToInvoice_FLAG = true;
                // count is taken before any deletion, and row 0 is deleted count - 1 times, each
                // time only if it is a Record row. For example, with 4 rows there are 3 delete
                // attempts.
                int count = gridEX1.RowCount;
                int i = 0;
                while (i < count - 1)
                {
                    this.gridEX1.Row = 0;
                    if (this.gridEX1.CurrentRow.RowType == RowType.Record)
                        this.gridEX1.CurrentRow.Delete();
                    checked { ++i; }
                }
                gridEX1.Refresh();
                this.gridEX1.Select();
                this.gridEX1.Row = 0;
                // The user's saved ProductList column settings pick the focused column. The first
                // hidden ProductCode or ProductName entry wins, and an empty list falls back to
                // ProductCode. A non-empty list with neither hidden entry leaves Col unchanged.
                IList<ListColumnDTO> ColumnsData = this.m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
                int i1 = 0;
                while (i1 < ColumnsData.Count)
                {
                    if (ColumnsData[i1].Name == "ProductListProductCode" && !ColumnsData[i1].HasShow)
                    {
                        this.gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                        break;
                    }
                    if (ColumnsData[i1].Name == "ProductListProductName" && !ColumnsData[i1].HasShow)
                    {
                        this.gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                        break;
                    }
                    checked { ++i1; }
                }
                if (ColumnsData.Count == 0)
                    this.gridEX1.Col =gridEX1.RootTable.Columns["ProductCode"].Index;

                // Header fields are filled from the order's customer.
                this.comboBox_Customer.SelectedValue = mySefareshChap.CustomerId;
                this.textBox_CustomerCode.Text = mySefareshChap.TheCustomer.CustomerCode;
                this.textBox_Address.Text = mySefareshChap.TheCustomer.Address;
                this.textBox_OfficeTel.Text = mySefareshChap.TheCustomer.OfficeTel;
                this.textBox_OfficeMobile.Text = mySefareshChap.TheCustomer.OfficeMobile;
                // The balance's sign picks the label: positive and negative each have their own
                // label, and zero clears it. The box shows the absolute value, so -250 displays as
                // 250 with the negative-balance label.
                decimal V_mandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(mySefareshChap.TheCustomer.CustomerId);
                if (V_mandehHesab == 0)
                    this.label_BedBesMandehHesab.Text = "";
                if (V_mandehHesab > 0)
                    this.label_BedBesMandehHesab.Text = "بدهكار";
                if (V_mandehHesab < 0)
                    this.label_BedBesMandehHesab.Text = "بستانكار";
                this.numericEditBox_MandehHesab.Value = Math.Abs(V_mandehHesab);
                this.textBox_InvoiceDescription.Text = mySefareshChap.Comment;

                // A row is added only when the order has a production record with at least one
                // item. Only row 0 is filled, from the production record's own fields; the items
                // are only counted.
                if (mySefareshChap.Invoice_TolidId > 0 && mySefareshChap.My_Invoice_TolidDATA.TheInvoice_TolidItem.Count > 0)
                {
                    this.gridEX1.Row = 0;
                    this.gridEX1.SetValue("InvoiceItemId", 0);
                    this.gridEX1.SetValue("InvoiceId", 0);
                    this.gridEX1.SetValue("AnbarId", mySefareshChap.My_Invoice_TolidDATA.AnbarId);
                    this.gridEX1.SetValue("ProductId", mySefareshChap.My_Invoice_TolidDATA.ProductId);
                    this.gridEX1.SetValue("BaseUOMId", mySefareshChap.My_Invoice_TolidDATA.UOMId);
                    this.gridEX1.SetValue("UOMId", mySefareshChap.My_Invoice_TolidDATA.UOMId);
                    this.gridEX1.SetValue("RowNumber", 1);
                    this.gridEX1.SetValue("ProductMainGroupName", mySefareshChap.My_Invoice_TolidDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    this.gridEX1.SetValue("ProductSubGroupName", mySefareshChap.My_Invoice_TolidDATA.TheProduct.theProductSubGroup.ProductSubGroupName);
                    this.gridEX1.SetValue("ProductCode", mySefareshChap.My_Invoice_TolidDATA.ProductCode);
                    this.gridEX1.SetValue("ProductName", mySefareshChap.My_Invoice_TolidDATA.TheProduct.ProductName);
                    this.gridEX1.SetValue("Arz", 1);
                    this.gridEX1.SetValue("Tool", 1);
                    this.gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(mySefareshChap.My_Invoice_TolidDATA.Few.ToString()));
                    this.gridEX1.SetValue("ProductArea", 1);
                    this.gridEX1.SetValue("UOMName", mySefareshChap.My_Invoice_TolidDATA.TheUOM.UOMName);
                    this.gridEX1.SetValue("BaseUOMName", mySefareshChap.My_Invoice_TolidDATA.TheUOM.UOMName);
                    // ReferPrice is used when positive, otherwise the product's SalePrice.
                    // SubTotalPrice is Few × that price, e.g. 3 × 20000 = 60000. With no discount
                    // or taxes, both totals equal it.
                    if (mySefareshChap.ReferPrice > 0)
                    {
                        this.gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(mySefareshChap.ReferPrice.ToString()));
                        this.gridEX1.SetValue("SubTotalPrice", mySefareshChap.My_Invoice_TolidDATA.Few * mySefareshChap.ReferPrice);
                    }
                    else
                    {
                        this.gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(mySefareshChap.My_Invoice_TolidDATA.TheProduct.SalePrice.ToString()));
                        this.gridEX1.SetValue("SubTotalPrice", mySefareshChap.My_Invoice_TolidDATA.Few * mySefareshChap.My_Invoice_TolidDATA.TheProduct.SalePrice);
                    }
                    this.gridEX1.SetValue("DiscountPercent", 0);
                    this.gridEX1.SetValue("DiscountValue", 0);
                    this.gridEX1.SetValue("Maliat", 0);
                    this.gridEX1.SetValue("Avarez", 0);
                    this.gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice")));
                    this.gridEX1.SetValue("TotalPrice", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice")));
                    this.gridEX1.SetValue("Description", mySefareshChap.My_Invoice_TolidDATA.TheProduct.Description);

                    // FewINUOM is 1 when the production UOM is the product's base UOM. Otherwise
                    // the conversion factor of the matching Pro_UOM record is used, falling back
                    // to 1 when the returned record's UOMId differs.
                    int UOMId = mySefareshChap.My_Invoice_TolidDATA.UOMId;
                    ProductData Product = m_ProductDA.GetById(mySefareshChap.My_Invoice_TolidDATA.ProductId);
                    if (Product.UOMId == UOMId)
                        this.gridEX1.SetValue("FewINUOM", 1);
                    else
                    {
                        Pro_UOMDATA P_UOM = m_ProUOMDA.GetByProductId_UOMId(mySefareshChap.My_Invoice_TolidDATA.ProductId, UOMId);
                        if (P_UOM.UOMId == UOMId)
                            this.gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(P_UOM.ConvertionFactor.ToString()));
                        else
                            this.gridEX1.SetValue("FewINUOM", 1);
                    }
                    this.gridEX1.SetValue("Tool", 1);
                    this.gridEX1.SetValue("Arz", 1);

                    // With Tool and Arz at 1, area equals Few, e.g. 3 × 1 × 1 = 3. This replaces
                    // the placeholder 1 written above.
                    decimal ProductAre = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                    this.gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(ProductAre.ToString()));


                    decimal V_FewINUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    decimal V_Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    string V_BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                    // UnitMoadel shows the quantity in base units followed by the base UOM name,
                    // e.g. Few 3 × factor 12 gives "36" and the name.
                    gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((V_Few * V_FewINUOM).ToString()) + " " + V_BaseUOMName);

                    this.CheckMazadKasriColumn();
                    // PurcachPrice comes from RetLastPurchasePriceForSoodLIFO for this product,
                    // passing the invoice date text as typed.
                    this.gridEX1.SetValue("PurcachPrice",m_CommonDA.FixedMyNumber(this.RetLastPurchasePriceForSoodLIFO(mySefareshChap.My_Invoice_TolidDATA.ProductId, this.maskedEditBox_InvoiceDate.Text).ToString()));

                    // Only for mych 'F', and only when the LastPhiForosh column is visible, the
                    // last sale price to the selected customer from this Anbar is fetched.
                    if (this.mych == 'F')
                    {
                        if (this.gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                            this.gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(this.m_InvoiceDA.FindLastPhiForoshForCustomer(mySefareshChap.My_Invoice_TolidDATA.AnbarId, mySefareshChap.My_Invoice_TolidDATA.ProductId, Convert.ToInt32(this.comboBox_Customer.SelectedValue)).ToString()));
                    }

                    // The Vaseteh list is rebuilt from active customers flagged Vaseteh, after a
                    // first entry whose value is 0. The row is set to that first entry's text, and
                    // its commission columns are zeroed.
                    System.Data.DataSet VasetehCustomerDT = new System.Data.DataSet();
                    VasetehCustomerDT = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                    for (int r = 0; r < VasetehCustomerDT.Tables["Customer"].Rows.Count; r++)
                    {
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(VasetehCustomerDT.Tables["Customer"].Rows[r]["CustomerName"]), Convert.ToString(VasetehCustomerDT.Tables["Customer"].Rows[r]["CustomerName"]), Convert.ToInt32(VasetehCustomerDT.Tables["Customer"].Rows[r]["CustomerId"]));
                    }
                    VasetehCustomerDT = null;
                    gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                    gridEX1.SetValue("SahmVaseteh", 0);
                    gridEX1.SetValue("Porsant", 0);
                    this.gridEX1.SetValue("AnbarName", mySefareshChap.My_Invoice_TolidDATA.TheAnbar.AnbarName);
                    this.gridEX1.SetValue("AvePurchasePrice", mySefareshChap.My_Invoice_TolidDATA.TheProduct.AvePurchasePrice);
                    // Leaves the grid's current row at its last row.
                    this.gridEX1.Row = this.gridEX1.RowCount - 1;
                }
            }
        }
    }
}
