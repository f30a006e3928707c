/*
 * Handles the button columns, header clicks, cell edits and selection changes of the sales grid on
 * the kiosk invoice form. A button click first loads the row's product into ProData_Current. It
 * then does one of three things: appends a chosen comment (with an optional price add-on), changes
 * the quantity by one and recomputes the row's area, sub-total, discount, tax, levy and totals, or
 * deletes the row after an optional password and confirmation. The recompute reads and writes
 * cells of the current row in a fixed order, so each step uses values the step before it stored.
 * After a quantity change the payable amount is sent to the customer display, and a supervisor's
 * header click picks and saves a per-column font.
 */
using Telbelor.DA;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        #region *** Variable & Const ***
        /// <summary>
        /// Product record of the row whose button was clicked. It is set at the start of every
        /// column button click and read by the recompute for UOM2Value, the tax and levy rates,
        /// Include_MaliatAvarez and Vazn.
        /// </summary>
        private ProductData ProData_Current = null;
        /// <summary>
        /// Settings read here: the MaxFewInvoiceCheck flag and its MaxFewInvoice limit, the
        /// NotAlowForDelRow lock and the stored SecurityForDelRow value.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA = null;
        CommonDA m_CommonDA = null;

        /// <summary>
        /// Per-user setting store that header clicks use to read and write font name, style and
        /// size, under keys built from the form name and the column key.
        /// </summary>
        SetupNetDA m_SetupNetDA = null;
        ProductDA m_ProductDA = null;

        /// <summary>
        /// Invoice kind letter. 'Z' and 'Q' always get zero Maliat and Avarez. 'S', 'D' and 'R' get
        /// them only when SetAvarezMaliatInFori is set, and only these three refresh the form total
        /// after Plus or Less.
        /// </summary>
        private char _InvoiceType;

        /// <summary>
        /// Applies only to the 'S', 'D' and 'R' invoice kinds. When false, those kinds get zero
        /// Maliat and Avarez even for products that include them.
        /// </summary>
        bool SetAvarezMaliatInFori = false;
        /// <summary>
        /// Text written into Description for a zero-price row and removed again once the price is
        /// non-zero; it is always compared after SafeFarsiStr.
        /// </summary>
        string _EshantionText;
        #endregion

        #region *** Events ***
        /// <summary>
        /// Dispatches on the clicked column key: Description, Plus, Less or Del. Any exception
        /// escaping the inner blocks, including a failed product lookup or parse, is swallowed by
        /// the outer catch. The handler then stops with no message, and any cells already set keep
        /// their new values.
        /// </summary>
        private void gridEX1_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            try
            {
                // Rows lacking either AnbarId or ProductId, such as a blank entry row, are skipped
                // before the product lookup runs.
                if (gridEX1.GetValue("AnbarId") == null || gridEX1.GetValue("ProductId") == null)
                    return;

                // The lookup runs for every key, Del included, so ProData_Current always matches
                // the clicked row.
                ProData_Current = m_ProductDA.GetById(Convert.ToInt32(gridEX1.GetValue("ProductId")));
                switch (e.Column.Key)
                {
                    case "Description":
                        {
                            // Comment picker dialog; any result other than OK leaves the row
                            // unchanged.
                            RestInvoiceCommentButtonsForm frmHC = new RestInvoiceCommentButtonsForm();

                            if (frmHC.ShowDialog() != DialogResult.OK)
                                return;

                            // Price is read before Description is touched, so the add-on is added
                            // to the price the row had when the dialog closed. Every numeric cell
                            // in this file is read as text with '/' replaced by '.', so a value
                            // written with '/' as the decimal mark still parses.
                            decimal FirstProductPrice = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                            string CurComment = Convert.ToString(gridEX1.GetValue("Description"));
                            // Per-machine setting looked up by the trimmed, lower-cased host name.
                            // When set, the chosen comment is appended after a space to the
                            // current text, so "no onion" plus "extra" gives "no onion extra".
                            // Otherwise the chosen comment replaces the text.
                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NewRowComment"))
                            {
                                string newComment = CurComment + " " + frmHC.myData.RestInvoiceComment;
                                gridEX1.SetValue("Description", newComment);
                            }
                            else
                            {
                                gridEX1.SetValue("Description", frmHC.myData.RestInvoiceComment);
                            }

                            // Only a positive added value changes the price. The line is then
                            // worked out again as for a typed price (area or duration, discount,
                            // tax and total), so the invoice total follows. Example: Few 2, price
                            // 10 plus 3 gives a SubTotalPrice of 26.
                            if (frmHC.myData.PriceAddedValue > 0)
                            {
                                gridEX1.SetValue("Price", FirstProductPrice + frmHC.myData.PriceAddedValue);
                                gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                gridEX1_CellValueChanged(gridEX1, new Janus.Windows.GridEX.ColumnActionEventArgs(gridEX1.RootTable.Columns["Price"]));
                                // The form total is refreshed before the payable box is read for
                                // the customer display.
                                Refresh_NumericTotalPrice();
                                WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                            }

                            // The selection moves to the next row after the comment is applied,
                            // whether or not the price changed.
                            gridEX1.Row += 1;
                            break;
                        }
                    // Plus adds one to Few, then runs the full row recompute. The guards require a
                    // current data row as well as a ProductId.
                    case "Plus":
                        if (gridEX1.CurrentRow == null || gridEX1.CurrentRow.RowIndex == -1)
                            return;
                        if (gridEX1.GetValue("ProductId") == null)
                            return;

                        // tf1 keeps the quantity so it can be rolled back: Few 4 becomes 5, and if
                        // the user declines the over-limit prompt it is set back to 4.
                        decimal tf1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        gridEX1.SetValue("Few", ++tf1);

                        #region *** Do ***
                        try
                        {
                            // thisTotalPrice holds the Few cell. A null or empty Few zeroes the
                            // three total cells and ends the recompute.
                            object thisTotalPrice = gridEX1.GetValue("Few");
                            if (thisTotalPrice == null)
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                return;
                            }
                            if (thisTotalPrice.ToString() == "")
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                return;
                            }
                            // The parsed value is discarded. The parse only makes a non-numeric
                            // Few throw into the catch below, which ends the recompute with the
                            // incremented Few kept.
                            Convert.ToDecimal(thisTotalPrice.ToString().Replace('/', '.'));

                            // When the limit check is on and the new Few exceeds MaxFewInvoice,
                            // only a Yes answer continues. The default button is the second one,
                            // which is not Yes, so pressing Enter rolls the quantity back.
                            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
                            {
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                                {
                                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                                    {
                                        gridEX1.SetValue("Few", --tf1);
                                        return;
                                    }
                                }
                            }
                            // Area is Few × Tool × Arz, so it equals Few when Tool and Arz are
                            // both 1. Example: Few 2, Tool 1.5 and Arz 2 give 6, and outside
                            // ShahreBazi SubTotalPrice becomes 6 × Price. An empty Tool or Arz
                            // makes the parse throw, and the recompute stops.
                            decimal proArea = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                          Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) *
                                          Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));

                            gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(proArea.ToString()));
                            
                            // Second-unit quantity is Few times the product's UOM2Value; Few 3
                            // with UOM2Value 12 gives 36.
                            gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.UOM2Value).ToString()));
                            // When IndexOf finds ShahreBazi in the kit string at a position above
                            // zero, the row is charged by the hours between FirstTime and EndTime
                            // instead of by area.
                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                            {
                                #region *** ShahreBazi ***
                                // Defaults to one hour. If the times can't be read, the inner
                                // catch leaves this value and SubTotalPrice becomes Few × Price.
                                decimal timeMinus = 1;
                                try
                                {
                                    string fTime = Convert.ToString(gridEX1.GetValue("FirstTime"));
                                    // Times are read as "HH:mm", with the hour from characters 0–1
                                    // and the minute from 3–4. An hour over 23 resets the whole
                                    // time to 00:00, a minute over 59 keeps the hour and sets the
                                    // minutes to 00, and the corrected text is written back to the
                                    // cell.
                                    decimal fTimeH = Convert.ToDecimal(fTime.Substring(0, 2));
                                    decimal fTimeM = Convert.ToDecimal(fTime.Substring(3, 2));
                                    if (fTimeH > 23)
                                    {
                                        fTime = "00:00";
                                        gridEX1.SetValue("FirstTime", fTime);
                                    }
                                    if (fTimeM > 59)
                                    {
                                        fTime = fTime.Substring(0, 2) + ":00";
                                        gridEX1.SetValue("FirstTime", fTime);
                                    }

                                    string eTime = Convert.ToString(gridEX1.GetValue("EndTime"));
                                    decimal eTimeH = Convert.ToDecimal(eTime.Substring(0, 2));
                                    decimal eTimeM = Convert.ToDecimal(eTime.Substring(3, 2));
                                    if (eTimeH > 23)
                                    {
                                        eTime = "00:00";
                                        gridEX1.SetValue("EndTime", eTime);
                                    }
                                    if (eTimeM > 59)
                                    {
                                        eTime = eTime.Substring(0, 2) + ":00";
                                        gridEX1.SetValue("EndTime", eTime);
                                    }

                                    TimeSpan start = TimeSpan.Parse(fTime);
                                    TimeSpan end = TimeSpan.Parse(eTime);
                                    // Duration in hours; 09:00 to 10:30 gives 1.5.
                                    TimeSpan two = end - start;
                                    timeMinus = Convert.ToDecimal(two.TotalHours);

                                    // A negative span is taken as an end after midnight, so the
                                    // end time is placed on the next day. Example: 22:00 to 01:00
                                    // first gives -21, then 3 hours. Equal times give 0, which
                                    // prices the line at zero.
                                    if (timeMinus < 0)
                                    {
                                        DateTime nowD = System.DateTime.Now;
                                        DateTime tomorrow = nowD.AddDays(1);
                                        DateTime d1 = new DateTime(nowD.Year, nowD.Month, nowD.Day, Convert.ToInt32(fTime.Substring(0, 2)), Convert.ToInt32(fTime.Substring(3, 2)), 00);
                                        DateTime d2 = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(eTime.Substring(0, 2)), Convert.ToInt32(eTime.Substring(3, 2)), 00);
                                        TimeSpan ts1 = d2.Subtract(d1);
                                        timeMinus = Convert.ToDecimal(ts1.TotalHours);
                                    }
                                    // TimeWork is 60 × hours × Few followed by a fixed word; 1.5
                                    // hours with Few 2 gives 180.
                                    gridEX1.SetValue("TimeWork", m_CommonDA.FixedMyNumber((60 * timeMinus * Convert.ToDecimal(gridEX1.GetValue("Few"))).ToString()) + " دقیقه");

                                }
                                catch (Exception)
                                {
                                }

                                // Hourly price is hours × Few × Price; 1.5 × 2 × 100 gives 300.
                                gridEX1.SetValue("SubTotalPrice", timeMinus * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));


                                #endregion
                            }
                            else
                            {
                                gridEX1.SetValue("SubTotalPrice", proArea * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            }
                            // DiscountValue is DiscountPercent of SubTotalPrice, so 300 at 10
                            // gives 30. It must be set before tax because the tax base subtracts
                            // it.
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);

                            // 'Z' and 'Q' never carry tax or levy. Other kinds carry them only if
                            // the product has Include_MaliatAvarez.
                            if (_InvoiceType == 'Z' || _InvoiceType == 'Q')
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else if (ProData_Current.Include_MaliatAvarez)
                            {
                                if (_InvoiceType == 'S' || _InvoiceType == 'D' || _InvoiceType == 'R')
                                {
                                    if (SetAvarezMaliatInFori)
                                    {
                                        // Each rate is a percentage of SubTotalPrice minus
                                        // DiscountValue, passed through FixedMyNumber; rate 9 on
                                        // 300 − 30 gives 24.3 before that call.
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Maliat", 0);
                                        gridEX1.SetValue("Avarez", 0);
                                    }
                                }
                                else
                                {
                                    // Invoice kinds other than Z, Q, S, D and R charge both
                                    // whenever the product includes them, regardless of
                                    // SetAvarezMaliatInFori.
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }

                            // Net before tax is SubTotalPrice − DiscountValue, which is 270 in the
                            // running example.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            // The total reads Maliat and Avarez back from the cells, so it must
                            // follow them: 300 + 24.3 + 0 − 30 gives 294.3, ignoring
                            // FixedMyNumber.
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                                           Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                                                           Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                                                           Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            // A zero price replaces Description with the free-item text. Once the
                            // price is non-zero, a Description containing that text is cleared
                            // entirely, along with any other comment in it.
                            if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                            {
                                gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                            }
                            else
                            {
                                if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                {
                                    gridEX1.SetValue("Description", "");
                                }
                            }

                            // Only 'S', 'D' and 'R' refresh the form total here, but every kind
                            // sends the payable box to the customer display.
                            if (_InvoiceType == 'S' || _InvoiceType == 'D' || _InvoiceType == 'R')
                            {
                                Refresh_NumericTotalPrice();
                            }
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                            // SahmVaseteh and Porsant are reset to 0 after every quantity change.
                            gridEX1.SetValue("SahmVaseteh", 0);
                            gridEX1.SetValue("Porsant", 0);

                            // In the PakhsheSard or PakhsheGarm kits, the row weight is Few ×
                            // FewInUOM × the product's Vazn; 2 × 12 × 0.5 gives 12.
                            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                            {
                                decimal thisFew1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                decimal thisFew_InUOM1 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                decimal thisVazn1 = (thisFew1 * thisFew_InUOM1 * ProData_Current.Vazn);
                                gridEX1.SetValue("Vazn", thisVazn1);
                            }


                        }
                        catch (Exception)
                        {
                        }
                        #endregion

                        break;
                    // Less mirrors Plus but subtracts one. A Few of 1 or lower is left unchanged,
                    // and the handler returns without recomputing.
                    case "Less":
                        if (gridEX1.CurrentRow == null || gridEX1.CurrentRow.RowIndex == -1)
                            return;
                        if (gridEX1.GetValue("ProductId") == null)
                            return;

                        decimal tf = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        if (tf > 1)
                            gridEX1.SetValue("Few", --tf);
                        else
                            return;

                        #region *** Do ***
                        try
                        {
                            object thisTotalPrice = gridEX1.GetValue("Few");
                            if (thisTotalPrice == null)
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                return;
                            }
                            if (thisTotalPrice.ToString() == "")
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                return;
                            }
                            Convert.ToDecimal(thisTotalPrice.ToString().Replace('/', '.'));

                            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
                            {
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                                {
                                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                                    {
                                        // Declining the prompt restores the previous quantity. The
                                        // prompt can still appear here when the lowered Few stays
                                        // above the limit.
                                        gridEX1.SetValue("Few", ++tf);
                                        return;
                                    }
                                }
                            }
                            // From here the recompute matches the Plus case step for step, so any
                            // change to these formulas must be made in both places.
                            decimal proArea = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                          Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) *
                                          Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));

                            gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(proArea.ToString()));
                            gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.UOM2Value).ToString()));

                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                            {
                                #region *** ShahreBazi ***
                                decimal timeMinus = 1;
                                try
                                {
                                    string fTime = Convert.ToString(gridEX1.GetValue("FirstTime"));
                                    decimal fTimeH = Convert.ToDecimal(fTime.Substring(0, 2));
                                    decimal fTimeM = Convert.ToDecimal(fTime.Substring(3, 2));
                                    if (fTimeH > 23)
                                    {
                                        fTime = "00:00";
                                        gridEX1.SetValue("FirstTime", fTime);
                                    }
                                    if (fTimeM > 59)
                                    {
                                        fTime = fTime.Substring(0, 2) + ":00";
                                        gridEX1.SetValue("FirstTime", fTime);
                                    }

                                    string eTime = Convert.ToString(gridEX1.GetValue("EndTime"));
                                    decimal eTimeH = Convert.ToDecimal(eTime.Substring(0, 2));
                                    decimal eTimeM = Convert.ToDecimal(eTime.Substring(3, 2));
                                    if (eTimeH > 23)
                                    {
                                        eTime = "00:00";
                                        gridEX1.SetValue("EndTime", eTime);
                                    }
                                    if (eTimeM > 59)
                                    {
                                        eTime = eTime.Substring(0, 2) + ":00";
                                        gridEX1.SetValue("EndTime", eTime);
                                    }

                                    TimeSpan start = TimeSpan.Parse(fTime);
                                    TimeSpan end = TimeSpan.Parse(eTime);
                                    TimeSpan two = end - start;
                                    timeMinus = Convert.ToDecimal(two.TotalHours);

                                    if (timeMinus < 0)
                                    {
                                        DateTime nowD = System.DateTime.Now;
                                        DateTime tomorrow = nowD.AddDays(1);
                                        DateTime d1 = new DateTime(nowD.Year, nowD.Month, nowD.Day, Convert.ToInt32(fTime.Substring(0, 2)), Convert.ToInt32(fTime.Substring(3, 2)), 00);
                                        DateTime d2 = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(eTime.Substring(0, 2)), Convert.ToInt32(eTime.Substring(3, 2)), 00);
                                        TimeSpan ts1 = d2.Subtract(d1);
                                        timeMinus = Convert.ToDecimal(ts1.TotalHours);
                                    }
                                    gridEX1.SetValue("TimeWork", m_CommonDA.FixedMyNumber((60 * timeMinus * Convert.ToDecimal(gridEX1.GetValue("Few"))).ToString()) + " دقیقه");

                                }
                                catch (Exception)
                                {
                                }

                                gridEX1.SetValue("SubTotalPrice", timeMinus * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                                #endregion
                            }
                            else
                            {
                                gridEX1.SetValue("SubTotalPrice", proArea * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            }
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);

                            if (_InvoiceType == 'Z' || _InvoiceType == 'Q')
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else if (ProData_Current.Include_MaliatAvarez)
                            {
                                if (_InvoiceType == 'S' || _InvoiceType == 'D' || _InvoiceType == 'R')
                                {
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
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }

                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                                           Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                                                           Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                                                           Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                            {
                                gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                            }
                            else
                            {
                                if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                {
                                    gridEX1.SetValue("Description", "");
                                }
                            }

                            if (_InvoiceType == 'S' || _InvoiceType == 'D' || _InvoiceType == 'R')
                            {
                                Refresh_NumericTotalPrice();
                            }
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                            gridEX1.SetValue("SahmVaseteh", 0);
                            gridEX1.SetValue("Porsant", 0);

                            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                            {
                                decimal thisFew1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                decimal thisFew_InUOM1 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                decimal thisVazn1 = (thisFew1 * thisFew_InUOM1 * ProData_Current.Vazn);
                                gridEX1.SetValue("Vazn", thisVazn1);
                            }


                        }
                        catch (Exception)
                        {
                        }
                        #endregion



                        break;
                    // DelOneRow itself handles the password and confirmation checks.
                    case "Del":
                        DelOneRow();

                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only supervisors can change fonts. The saved font for the column is shown preselected in
        /// the font dialog, and on OK it is applied to that column's cells and its name, style and
        /// size are all saved.
        /// </summary>
        private void gridEX1_ColumnHeaderClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (HomePage.CurrentUser_Data.SuperVisor)
            {
                string fontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KioskForoshForm" + e.Column.Key + "FontName");
                FontStyle fontStyle = FontStyle.Regular;
                string fontStyle1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KioskForoshForm" + e.Column.Key + "FontStyle");
                // Style text is matched by substring, ignoring case, so the saved "Bold, Italic"
                // gives Bold|Italic. Finding "regular" resets to Regular, but italic, strikeout
                // and underline checked after it are still added.
                if (fontStyle1.ToLower().IndexOf("bold") >= 0)
                    fontStyle = FontStyle.Bold;
                if (fontStyle1.ToLower().IndexOf("regular") >= 0)
                    fontStyle = FontStyle.Regular;
                if (fontStyle1.ToLower().IndexOf("italic") >= 0)
                    fontStyle |= FontStyle.Italic;
                if (fontStyle1.ToLower().IndexOf("strikeout") >= 0)
                    fontStyle |= FontStyle.Strikeout;
                if (fontStyle1.ToLower().IndexOf("underline") >= 0)
                    fontStyle |= FontStyle.Underline;

                decimal fontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "KioskForoshForm" + e.Column.Key + "FontSize");

                // Tahoma 12 bold is used unless the saved name and style are non-empty and the
                // saved size is non-zero.
                Font xFont = new Font("Tahoma", 12, FontStyle.Bold);
                if (fontName != "" &&
                    fontStyle1 != "" &&
                    fontSize != 0)
                {
                    xFont = new Font(fontName, (float)fontSize, fontStyle);
                }
            
                fontDialog1.Font = xFont;
                fontDialog1.ShowColor = false;
                if (fontDialog1.ShowDialog() == DialogResult.OK)
                {
                    gridEX1.RootTable.Columns[e.Column.Key].CellStyle.Font = fontDialog1.Font;
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "KioskForoshForm" + e.Column.Key + "FontName", fontDialog1.Font.Name);
                    // Font.Style.ToString() writes the flag names separated by commas, which is
                    // the form the substring matching above reads back.
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "KioskForoshForm" + e.Column.Key + "FontStyle", fontDialog1.Font.Style.ToString());
                    m_SetupNetDA.UpdateDecimal(HomePage.CurrentUser_Data.UserId, "KioskForoshForm" + e.Column.Key + "FontSize", (decimal)fontDialog1.Font.Size);
                }
            }
        }

        /// <summary>
        /// Checks typed Few and Price before the edit is accepted. Text that fails to parse after
        /// replacing '/' with '.' shows the exception message and cancels the edit, while empty
        /// text becomes 0. Other columns are not checked.
        /// </summary>
        private void gridEX1_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            if (e.Column.Key == "Few" && e.Value != null)
            {
                if (e.Value.ToString() != "")
                {
                    try
                    {
                        Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Value = 0;
                    return;
                }
            }
            else if (e.Column.Key == "Price" && e.Value != null)
            {
                if (e.Value.ToString() != "")
                {
                    try
                    {
                        Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Value = 0;
                }
            }
        }

        /// <summary>
        /// On a row with a product, a null Few or Price is set to 0 so later parses see a number. A
        /// data row without a product is deleted, and the selection moves to ProductName of the
        /// last row.
        /// </summary>
        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("ProductId") != null)
            {
                if (gridEX1.GetValue("Few") == null)
                    gridEX1.SetValue("Few", 0);
                if (gridEX1.GetValue("Price") == null)
                    gridEX1.SetValue("Price", 0);
            }

            if (gridEX1.GetValue("ProductId") == null)
            {
                if (gridEX1.CurrentRow != null && gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                {
                    gridEX1.CurrentRow.Delete();
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.Col = gridEX1.CurrentRow.Cells["ProductName"].Column.Index;
                    gridEX1.Select();
                }
            }
        }

        /// <summary>
        /// Payable amount box; its value is what every change in this file sends to the customer
        /// display.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_GhabelePardakht;
        private System.Windows.Forms.FontDialog fontDialog1;
        private Janus.Windows.GridEX.GridEX gridEX1;
        #endregion

        #region *** Functions ***
        /// <summary>
        /// Replaces two letters with alternate forms of the same letters, so the free-item text
        /// matches however those letters were typed.
        /// </summary>
        private string SafeFarsiStr(string input)
        {

                return input.Replace("ی", "ي").Replace("ک", "ك");

        }
        #endregion

        /// <summary>
        /// When NotAlowForDelRow is on, non-supervisors must enter a password, which is compared
        /// with the decrypted SecurityForDelRow setting. A wrong password shows a warning and
        /// deletes nothing, and cancelling the dialog deletes nothing without a message.
        /// </summary>
        private void DelOneRow()
        {
            bool securityRem = false;
            if (!HomePage.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                SecurityForDelRowForm Sform = new SecurityForDelRowForm();
                if (Sform.ShowDialog() == DialogResult.OK)
                {
                    if (Sform._Ramz == EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER"))
                        securityRem = true;
                    else
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else
                securityRem = true;
            // The current row must be a data record; otherwise nothing is deleted.
            if (!securityRem || this.gridEX1.CurrentRow.RowType != Janus.Windows.GridEX.RowType.Record)
                return;
            // When the per-machine QuestionBeforDel setting is on, only an OK answer lets the
            // deletion go ahead.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel") &&
                MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                return;
            this.gridEX1.Col = this.gridEX1.RootTable.Columns["RowNumber"].Index;
            this.gridEX1.CurrentRow.Delete();
            this.gridEX1.Refresh();
            // The total refresh runs after Delete and Refresh, so it works on the grid without
            // this row.
            Refresh_NumericTotalPrice();
        }
    }
}
