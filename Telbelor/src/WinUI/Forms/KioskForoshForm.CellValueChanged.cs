/*
 * Keeps the kiosk sales form's row and invoice totals up to date as quantity or price cells
 * change, and shows the amounts on a serial-port customer display. TestCustomerDisplay reads this
 * machine's serial settings, keyed by the trimmed lower-cased host name, builds serialPort2 from
 * them and opens it. WritePriceToCustomerDisplay later writes to that same port when the
 * UseCustomerDisplay setting is on. gridEX1_CellEdited normalizes an edited quantity or price,
 * refreshes the footer totals through Refresh_NumericTotalPrice and then sends the payable amount
 * to the display. gridEX1_CellValueChanged recomputes the current row's area, subtotal, discount,
 * tax, duty and total from the grid's own cells. Before any conversion to decimal, a '/' typed as
 * the decimal separator is replaced with '.'.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using System.Xml.XPath;
using System.Net;
using System.IO.Ports;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        /// <summary>
        /// Sends a 20-character title and then a 20-character price line. The line holds the
        /// current row's Price padded or cut to 7 characters, then "SUM= " (5 characters), then
        /// _TotalPrice padded or cut to 8 characters. For example, a price of 12500 and a total of
        /// 375000 give "12500  SUM= 375000  ".
        /// </summary>
        void WritePriceToCustomerDisplay(decimal _TotalPrice)
        {
            // The flag is looked up again on every call, using the same host-name key as
            // TestCustomerDisplay, so the port is only written when that method would also have
            // opened it.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseCustomerDisplay"))
            {
                // TestCustomerDisplay padded or cut the title to exactly 20 characters, so it
                // fills the same width as the price line that follows.
                serialPort2.Write(_CustomerDispalyTitle);

                // This is the Price of the grid's current row, not a sum of rows.
                string tmpString = gridEX1.GetValue("Price").ToString();
                // Cutting keeps the first 7 characters, so the trailing digits of a longer price
                // are dropped rather than the leading ones.
                if (tmpString.Length >= 7)
                {
                    tmpString = tmpString.Substring(0, 7);
                }
                else
                {
                    tmpString += new string(' ', 7 - tmpString.Length);
                }
                tmpString += "SUM= ";

                // The default decimal formatting is used here, so a total with a fraction spends
                // some of its 8 characters on the separator and decimals.
                string tmpPrice = _TotalPrice.ToString();
                if (tmpPrice.Length >= 8)
                {
                    tmpPrice = tmpPrice.Substring(0, 8);
                }
                else
                {
                    tmpPrice += new string(' ', 8 - tmpPrice.Length);
                }

                serialPort2.Write(tmpString + tmpPrice);
            }
        }

        /// <summary>
        /// Sums the TotalPrice column into the footer and derives the service, discount, surcharge,
        /// payable and rounding boxes from it. It only runs for invoice types 'S' and 'D'; for any
        /// other type every footer box keeps its value. It moves the grid's current row while it
        /// reads, so it saves the row first and restores it at the end.
        /// </summary>
        void Refresh_NumericTotalPrice()
        {
            if ((_InvoiceType == 'S') ||
                (_InvoiceType == 'D')
                )
            {
                // The loop below moves gridEX1.Row, so the user's row is kept here and put back at
                // the end.
                int rowindex = gridEX1.Row;
                decimal _TotalPrice = 0;
                decimal _RowTotalPrice = 0;
                // The loop stops at RowCount - 2, so the last row counted by RowCount is never
                // added to the sum.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    // GetValue reads from the current row, which is why the row must be selected
                    // before each read.
                    gridEX1.Row = i;

                    _RowTotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                    // Each row total is formatted with no decimals and parsed back, which rounds
                    // it to a whole amount before it is added. For example, 1234.6 formats as
                    // 1,235 under a culture that groups digits with commas.
                    _TotalPrice = _TotalPrice + Convert.ToDecimal(String.Format("{0:N0}", _RowTotalPrice));
                }
                numericEditBox_TotalPrice.Value = _TotalPrice;
                // Service is a percentage of the summed total, for example 10 in the text box and
                // a total of 200000 give 20000. When the flag is off, the service box keeps
                // whatever value it already holds.
                if (ServiceIsByPercent)
                    numericEditBox_Service.Value =
                        (Convert.ToDecimal(textBox_ServiceDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value)) / 100;
                // In an RFID kit the discount always comes from the percentage text box, whatever
                // DiscountIsByPercent says. Because the test is > 0, an "RFID" found at the very
                // start of the kit string does not count.
                if (SplashForm._Kit.IndexOf("RFID") > 0)
                    numericEditBox_Discount.Value = (Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value)) / 100;
                else
                    if (DiscountIsByPercent)
                    {
                        // A customer with a non-zero TakhfifPersent has that percentage applied
                        // instead of the text box value. When DiscountIsByPercent is off, the
                        // discount box is not touched.
                        if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent == 0)
                            numericEditBox_Discount.Value =
                                (Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value)) / 100;
                        else
                            numericEditBox_Discount.Value =
                                (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent * Convert.ToDecimal(numericEditBox_TotalPrice.Value)) / 100;
                    }
                // The surcharge applies to the total after the discount, not to the service. For
                // example, total 200000, discount 20000 and 9 percent give 16200.
                if (AfzoodehIsPercent)
                    numericEditBox_Afzoodeh.Value =
                        (Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value)-Convert.ToDecimal(numericEditBox_Discount.Value))) / 100;
                // Payable is total plus service plus surcharge minus discount. Continuing the
                // example with no service: 200000 + 0 + 16200 - 20000 = 196200.
                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value)
                    + Convert.ToDecimal(numericEditBox_Service.Value)
                    + Convert.ToDecimal(numericEditBox_Afzoodeh.Value)
                    - Convert.ToDecimal(numericEditBox_Discount.Value);

                // Rounding through Gerdkardan only happens for a positive payable. Convert.ToInt64
                // first rounds the decimal to the nearest whole number, with halves going to the
                // even neighbour. GerdShodeh then holds the rounded amount minus that whole
                // number.
                if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                {
                    long _Res = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                    numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(_Res);
                    numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - _Res;
                }
                else
                {
                    // A zero or negative payable is left as it is, and the rounding amount is
                    // reported as 0.
                    numericEditBox_GerdShodeh.Value = 0;
                }

                // The saved row is restored only if it still exists in the grid.
                if (rowindex < gridEX1.RowCount)
                    gridEX1.Row = rowindex;
            }
        }

        /// <summary>
        /// Reads this machine's customer-display settings, builds serialPort2 from them and opens
        /// it; all of this is skipped when UseCustomerDisplay is off. Each serial setting is stored
        /// as an index into a fixed table. An unknown index falls back to 115200 baud, no parity, 8
        /// data bits or one stop bit. Only the string lookups and the port creation and opening are
        /// inside the try, so a failure in the index lookups is not caught here.
        /// </summary>
        void TestCustomerDisplay()
        {
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseCustomerDisplay"))
            {
                // Indexes 0 to 12 select the baud rates below, for example 5 gives 9600. Any other
                // value, such as 13 or -1, gives 115200.
                int intBaudrate = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CustomerDisplayBaudRate");
                switch (intBaudrate)
                {
                    case 0:
                        myCustomerDisplayBaudrate = 110;
                        break;
                    case 1:
                        myCustomerDisplayBaudrate = 300;

                        break;
                    case 2:
                        myCustomerDisplayBaudrate = 1200;

                        break;
                    case 3:
                        myCustomerDisplayBaudrate = 2400;

                        break;
                    case 4:
                        myCustomerDisplayBaudrate = 4800;

                        break;
                    case 5:
                        myCustomerDisplayBaudrate = 9600;

                        break;
                    case 6:
                        myCustomerDisplayBaudrate = 19200;

                        break;
                    case 7:
                        myCustomerDisplayBaudrate = 38400;

                        break;
                    case 8:
                        myCustomerDisplayBaudrate = 57600;

                        break;
                    case 9:
                        myCustomerDisplayBaudrate = 115200;

                        break;
                    case 10:
                        myCustomerDisplayBaudrate = 230400;

                        break;
                    case 11:
                        myCustomerDisplayBaudrate = 460800;

                        break;
                    case 12:
                        myCustomerDisplayBaudrate = 921600;

                        break;
                    default:
                        myCustomerDisplayBaudrate = 115200;
                        break;
                }

                // The table order is Even, Mark, None, Odd, Space, so a stored 0 means even
                // parity, not none.
                int intParity = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CustomerDisplayParity");
                switch (intParity)
                {
                    case 0:
                        myCustomerDisplayParity = Parity.Even;
                        break;
                    case 1:
                        myCustomerDisplayParity = Parity.Mark;
                        break;
                    case 2:
                        myCustomerDisplayParity = Parity.None;
                        break;
                    case 3:
                        myCustomerDisplayParity = Parity.Odd;
                        break;
                    case 4:
                        myCustomerDisplayParity = Parity.Space;
                        break;
                    default:
                        myCustomerDisplayParity = Parity.None;
                        break;
                }

                // Indexes 0 to 3 give 5 to 8 data bits, that is, index plus 5.
                int intDatabit = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CustomerDisplayDatabits");
                switch (intDatabit)
                {
                    case 0:
                        myCustomerDisplayDatabits = 5;
                        break;
                    case 1:
                        myCustomerDisplayDatabits = 6;
                        break;
                    case 2:
                        myCustomerDisplayDatabits = 7;
                        break;
                    case 3:
                        myCustomerDisplayDatabits = 8;
                        break;

                    default:
                        myCustomerDisplayDatabits = 8;
                        break;
                }

                // Only one, one-and-a-half and two stop bits can be chosen here.
                int intStopBits = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CustomerDisplayStopbits");
                switch (intStopBits)
                {
                    case 0:
                        myCustomerDisplayStopbits = StopBits.One;
                        break;
                    case 1:
                        myCustomerDisplayStopbits = StopBits.OnePointFive;
                        break;
                    case 2:
                        myCustomerDisplayStopbits = StopBits.Two;
                        break;
                    default:
                        myCustomerDisplayStopbits = StopBits.One;
                        break;
                }

                try
                {
                    // The title is forced to exactly 20 characters; for example, a 12-character
                    // title gets 8 trailing spaces. WritePriceToCustomerDisplay sends it before
                    // every price line.
                    _CustomerDispalyTitle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DisplayCustomerTitle");
                    if (_CustomerDispalyTitle.Length >= 20)
                    {
                        _CustomerDispalyTitle = _CustomerDispalyTitle.Substring(0, 20);
                    }
                    else
                    {
                        _CustomerDispalyTitle += new string(' ', 20 - _CustomerDispalyTitle.Length);
                    }
                    
                    // The end text follows the same 20-character pad-or-cut rule as the title.
                    _CustomerDispalyEnd = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DisplayCustomerEnd");
                    if (_CustomerDispalyEnd.Length >= 20)
                    {
                        _CustomerDispalyEnd = _CustomerDispalyEnd.Substring(0, 20);
                    }
                    else
                    {
                        _CustomerDispalyEnd += new string(' ', 20 - _CustomerDispalyEnd.Length);
                    }

                    myCustomerDisplayPortName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CustomerDisplayPortName");

                    // A new SerialPort is built from the values chosen above and stored in the
                    // field that WritePriceToCustomerDisplay writes to.
                    serialPort2 = new SerialPort(myCustomerDisplayPortName, myCustomerDisplayBaudrate, myCustomerDisplayParity, myCustomerDisplayDatabits, myCustomerDisplayStopbits);
                    if (!serialPort2.IsOpen)
                        serialPort2.Open();
                }
                catch (UnauthorizedAccessException ueo)
                {
                    // SerialPort.Open throws this when the port is already in use or access is
                    // refused. The message is shown and the form continues with the port closed.
                    MessageBox.Show(ueo.Message);
                }
                catch (Exception Expp)
                {
                    MessageBox.Show(Expp.Message);
                }
            }
        }

        /// <summary>
        /// After the user finishes editing Few or Price, rewrites the cell through FixedMyNumber,
        /// refreshes the footer totals and sends the new payable amount to the customer display.
        /// Any exception in these steps is swallowed, so a failed edit leaves the footer and
        /// display unchanged.
        /// </summary>
        private void gridEX1_CellEdited(object sender, ColumnActionEventArgs e)
        {
            try
            {

                switch (e.Column.Key)
                {
                    case "Few":
                        if (gridEX1.GetValue("Few") != null)
                        {
                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Few").ToString()));
                            Refresh_NumericTotalPrice();
                            // The payable box is read after Refresh_NumericTotalPrice, so the
                            // display gets the freshly summed amount.
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                        }
                        break;

                    case "Price":
                        if (gridEX1.GetValue("Price") != null)
                        {
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Price").ToString()));
                            Refresh_NumericTotalPrice();
                            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recomputes the current row after its quantity (Few) or price changes. Both branches
        /// follow the same sequence: check the limit, then area, subtotal, discount, tax (Maliat)
        /// and duty (Avarez), then the row totals. It needs the row's AnbarId and ProductId and
        /// returns at once when either is missing. Every exception inside a branch is swallowed, so
        /// a value that cannot be converted leaves the remaining columns as they were.
        /// </summary>
        private void gridEX1_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (gridEX1.GetValue("AnbarId") == null || gridEX1.GetValue("ProductId") == null)
            {
                return;
            }

            int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
            int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
            // ProData_Current is a form field, so the product loaded here is the one whose Maliat,
            // Avarez, UOM2Value and Vazn the branches below use.
            ProData_Current = m_ProductDA.GetById(ProductId);
            Product_AnbarDATA proAnbData_Current = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
            // When the product-warehouse record is missing, a message is shown and nothing in the
            // row is recalculated.
            if (proAnbData_Current == null)
            {
                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            // Only the Few and Price columns trigger recalculation. The Price branch does not
            // update UOM2Value or Vazn.
            switch (e.Column.Key)
            {
                case "Few":
                    #region Few
                    try
                    {
                        // A null or empty quantity zeroes the three total columns and returns,
                        // leaving subtotal, discount, tax and duty as they were.
                        object _Few = gridEX1.GetValue("Few");
                        if (_Few == null)
                        {
                            gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                            gridEX1.SetValue("TotalPrice", 0);
                            return;
                        }
                        if (_Few.ToString() == "")
                        {
                            gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                            gridEX1.SetValue("TotalPrice", 0);
                            return;
                        }
                        // The result is thrown away; this line only makes a non-numeric quantity
                        // throw, which ends in the empty catch before any column is changed.
                        Convert.ToDecimal(_Few.ToString().Replace('/', '.'));
                        // The limit is checked only when MaxFewInvoiceCheck is on, and a quantity
                        // equal to MaxFewInvoice passes without a prompt.
                        if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                        {
                            DialogResult res;
                            // The user is asked once; answering No clears the row totals and the
                            // quantity instead of accepting the value.
                            res = MsgBox.ShowMessage(0, "کاربر گرامی : \n\n تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            if (res != DialogResult.Yes)
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                gridEX1.SetValue("Few", null);
                                return;
                            }
                        }
                        // Area is quantity times length (Tool) times width (Arz); for example, 2 ×
                        // 3 × 1.5 = 9. Outside the ShahreBazi kit this area, not the bare
                        // quantity, is multiplied by the price, so Tool and Arz must hold numbers
                        // or the branch stops in the catch.
                        decimal _ZarrayebTedadMeters_In_Arz_Tool = (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))) *
                            (Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'))) * (Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.')));

                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(_ZarrayebTedadMeters_In_Arz_Tool.ToString()));
                        // For example, a quantity of 4 and a product UOM2Value of 12 give 48.
                        gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * ProData_Current.UOM2Value).ToString()));


                        // In the ShahreBazi kit the subtotal is priced by time: hours times
                        // quantity times price. ZamanKolKarCrd starts at 1, so if the times cannot
                        // be read, one hour is charged.
                        if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                        {
                            decimal ZamanKolKarCrd = 1;
                            try
                            {
                                string ZamanKar1 = Convert.ToString(gridEX1.GetValue("FirstTime"));
                                // Times are expected as "HH:mm", with the hours at characters 0–1
                                // and the minutes at 3–4.
                                decimal ZamanKar1_Saat = Convert.ToDecimal(ZamanKar1.Substring(0, 2));
                                decimal ZamanKar1_Daghighe = Convert.ToDecimal(ZamanKar1.Substring(3, 2));
                                // An hour above 23 resets the whole time to "00:00", and minutes
                                // above 59 keep the hour and become ":00". For example, "25:30"
                                // becomes "00:00" and "10:75" becomes "10:00".
                                if (ZamanKar1_Saat > 23)
                                {
                                    ZamanKar1 = "00:00";
                                    gridEX1.SetValue("FirstTime", ZamanKar1);
                                }
                                if (ZamanKar1_Daghighe > 59)
                                {
                                    ZamanKar1 = ZamanKar1.Substring(0, 2) + ":00";
                                    gridEX1.SetValue("FirstTime", @ZamanKar1);
                                }

                                string ZamanKar2 = Convert.ToString(gridEX1.GetValue("EndTime"));
                                decimal ZamanKar2_Saat = Convert.ToDecimal(ZamanKar2.Substring(0, 2));
                                decimal ZamanKar2_Daghighe = Convert.ToDecimal(ZamanKar2.Substring(3, 2));
                                if (ZamanKar2_Saat > 23)
                                {
                                    ZamanKar2 = "00:00";
                                    gridEX1.SetValue("EndTime", ZamanKar2);
                                }
                                if (ZamanKar2_Daghighe > 59)
                                {
                                    ZamanKar2 = ZamanKar2.Substring(0, 2) + ":00";
                                    gridEX1.SetValue("EndTime", ZamanKar2);
                                }

                                TimeSpan t1 = TimeSpan.Parse(ZamanKar1);
                                TimeSpan t2 = TimeSpan.Parse(ZamanKar2);
                                // For example, 10:00 to 12:30 gives 2.5 hours.
                                TimeSpan t3 = t2 - t1;
                                ZamanKolKarCrd = Convert.ToDecimal(t3.TotalHours);
                                // A negative span means the end time falls after midnight, so the
                                // end is placed on the next day. For example, 22:00 to 01:30 gives
                                // 3.5 hours. Equal times give 0, not 24.
                                if (ZamanKolKarCrd < 0)
                                {
                                    DateTime now = DateTime.Now;
                                    DateTime tomorrow = now.AddDays(1);
                                    DateTime dt1 = new DateTime(now.Year, now.Month, now.Day, Convert.ToInt32(ZamanKar1.Substring(0, 2)), Convert.ToInt32(ZamanKar1.Substring(3, 2)), 0);
                                    DateTime dt2 = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(ZamanKar2.Substring(0, 2)), Convert.ToInt32(ZamanKar2.Substring(3, 2)), 0);
                                    TimeSpan t4 = dt2.Subtract(dt1);
                                    ZamanKolKarCrd = Convert.ToDecimal(t4.TotalHours);
                                }
                                // TimeWork shows minutes: 60 × hours × quantity, followed by a
                                // Persian word. For example, 2.5 hours and a quantity of 2 give
                                // 300. This conversion does not replace '/', so a slash in Few
                                // lands in the inner catch and TimeWork is left unchanged.
                                gridEX1.SetValue("TimeWork", m_CommonDA.FixedMyNumber((60 * ZamanKolKarCrd * Convert.ToDecimal(gridEX1.GetValue("Few"))).ToString()) + " دقیقه");
                            }
                            catch (Exception)
                            {
                            }
                            // This line is outside the inner try, so it uses 1 hour when the time
                            // parsing failed. For example, 2.5 × 2 × 100000 = 500000.
                            gridEX1.SetValue("SubTotalPrice", ZamanKolKarCrd * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))
                                * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        }
                        else
                            gridEX1.SetValue("SubTotalPrice", _ZarrayebTedadMeters_In_Arz_Tool * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                        // The discount is read back from SubTotalPrice in the grid, so the
                        // subtotal must be written first. For example, 500000 with 10 percent
                        // gives 50000.
                        gridEX1.SetValue("DiscountValue",
                            (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')))
                            / 100);


                        // Invoice types 'Z' and 'Q' never carry tax or duty, whatever the product
                        // says.
                        if (_InvoiceType == 'Z' || _InvoiceType == 'Q')
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        else
                            if (ProData_Current.Include_MaliatAvarez)
                            {
                                //Maliat & Avarez = [(Price_subtotal) - Discount)] * Percentage
                                if (_InvoiceType == 'S' ||
                                    _InvoiceType == 'D' ||
                                    _InvoiceType == 'R')
                                {
                                    // For types 'S', 'D' and 'R', tax and duty are charged only
                                    // when SetAvarezMaliatInFori is on. Any other type with a
                                    // taxable product is always charged.
                                    if (SetAvarezMaliatInFori)
                                    {

                                        // Tax is the product's Maliat percentage of the subtotal
                                        // after the discount. For example, 9 percent of 500000 -
                                        // 50000 gives 40500.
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

                        // For example, 500000 - 50000 = 450000.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                        // The total reads Maliat and Avarez back from the grid, so both must be
                        // set above on every path. For example, 500000 + 40500 + 13500 (3 percent
                        // duty) - 50000 = 504000.
                        gridEX1.SetValue("TotalPrice",
                            (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                            Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                            Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))
                            )
                        );

                        // A zero price marks the row's Description with _EshantionText. A non-zero
                        // price clears the whole Description if it contains that text, so any
                        // other text in it is lost too.
                        if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                        {
                            gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                        }
                        else
                        {
                            if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                gridEX1.SetValue("Description", "");
                        }

                        // This handler does not refresh the footer, so the amount sent is whatever
                        // Refresh_NumericTotalPrice last stored in the payable box.
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));


                        // Every quantity change resets SahmVaseteh and Porsant to zero.
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.SetValue("Porsant", 0);

                        // In the PakhsheSard and PakhsheGarm kits the row weight is quantity ×
                        // FewInUOM × the product's Vazn. For example, 3 × 12 × 0.5 = 18.
                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                        {
                            decimal _FewValue = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            decimal _FewInUOM2 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            decimal _Vazn_Rows = _FewValue * _FewInUOM2 * ProData_Current.Vazn;
                            gridEX1.SetValue("Vazn", _Vazn_Rows);
                        }
                        #endregion
                    }
                    catch (Exception)
                    {
                    }
                    break;

                // Follows the quantity branch step for step, with the price limit taken from
                // MaxPriceInvoiceCheck and MaxPriceInvoice.
                case "Price":
                    #region Price
                    try
                    {
                        // A null or empty price zeroes the three total columns and returns,
                        // leaving subtotal, discount, tax and duty as they were.
                        object _Price = gridEX1.GetValue("Price");
                        if (_Price == null)
                        {
                            gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                            gridEX1.SetValue("TotalPrice", 0);
                            return;
                        }
                        if (_Price.ToString() == "")
                        {
                            gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                            gridEX1.SetValue("TotalPrice", 0);
                            return;
                        }
                        // As in the quantity branch, the conversion only serves to make a
                        // non-numeric price throw before anything is written.
                        Convert.ToDecimal(_Price.ToString().Replace('/', '.'));
                        // A price equal to MaxPriceInvoice passes without a prompt.
                        if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") && Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                        {
                            DialogResult res;
                            // As with quantity, the user must confirm with Yes before the price
                            // above the limit is accepted; No clears the row totals and the price.
                            res = MsgBox.ShowMessage(0, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            if (res != DialogResult.Yes)
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                gridEX1.SetValue("Price", null);
                                return;
                            }
                        }
                        // Area uses the row's current quantity, so an empty Few makes this
                        // conversion throw and the rest of the row stays unchanged.
                        decimal _ZarrayebTedadMeters_In_Arz_Tool = (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))) *
                            (Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'))) * (Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.')));

                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(_ZarrayebTedadMeters_In_Arz_Tool.ToString()));

                        // The same time-based pricing and "HH:mm" clamping as in the quantity
                        // branch, with 1 hour used when the times cannot be read.
                        if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                        {
                            decimal ZamanKolKarCrd = 1;
                            try
                            {
                                string ZamanKar1 = Convert.ToString(gridEX1.GetValue("FirstTime"));
                                decimal ZamanKar1_Saat = Convert.ToDecimal(ZamanKar1.Substring(0, 2));
                                decimal ZamanKar1_Daghighe = Convert.ToDecimal(ZamanKar1.Substring(3, 2));
                                if (ZamanKar1_Saat > 23)
                                {
                                    ZamanKar1 = "00:00";
                                    gridEX1.SetValue("FirstTime", ZamanKar1);
                                }
                                if (ZamanKar1_Daghighe > 59)
                                {
                                    ZamanKar1 = ZamanKar1.Substring(0, 2) + ":00";
                                    gridEX1.SetValue("FirstTime", @ZamanKar1);
                                }

                                string ZamanKar2 = Convert.ToString(gridEX1.GetValue("EndTime"));
                                decimal ZamanKar2_Saat = Convert.ToDecimal(ZamanKar2.Substring(0, 2));
                                decimal ZamanKar2_Daghighe = Convert.ToDecimal(ZamanKar2.Substring(3, 2));
                                if (ZamanKar2_Saat > 23)
                                {
                                    ZamanKar2 = "00:00";
                                    gridEX1.SetValue("EndTime", ZamanKar2);
                                }
                                if (ZamanKar2_Daghighe > 59)
                                {
                                    ZamanKar2 = ZamanKar2.Substring(0, 2) + ":00";
                                    gridEX1.SetValue("EndTime", ZamanKar2);
                                }

                                TimeSpan t1 = TimeSpan.Parse(ZamanKar1);
                                TimeSpan t2 = TimeSpan.Parse(ZamanKar2);
                                TimeSpan t3 = t2 - t1;
                                ZamanKolKarCrd = Convert.ToDecimal(t3.TotalHours);
                                // An end time earlier than the start is treated as falling on the
                                // next day, as in the quantity branch.
                                if (ZamanKolKarCrd < 0)
                                {
                                    DateTime now = DateTime.Now;
                                    DateTime tomorrow = now.AddDays(1);
                                    DateTime dt1 = new DateTime(now.Year, now.Month, now.Day, Convert.ToInt32(ZamanKar1.Substring(0, 2)), Convert.ToInt32(ZamanKar1.Substring(3, 2)), 0);
                                    DateTime dt2 = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(ZamanKar2.Substring(0, 2)), Convert.ToInt32(ZamanKar2.Substring(3, 2)), 0);
                                    TimeSpan t4 = dt2.Subtract(dt1);
                                    ZamanKolKarCrd = Convert.ToDecimal(t4.TotalHours);
                                }
                                gridEX1.SetValue("TimeWork", m_CommonDA.FixedMyNumber((60 * ZamanKolKarCrd * Convert.ToDecimal(gridEX1.GetValue("Few"))).ToString()) + " دقیقه");
                            }
                            catch (Exception)
                            {
                            }
                            // This line is outside the inner try, so a failed time parse still
                            // prices the row for one hour.
                            gridEX1.SetValue("SubTotalPrice", ZamanKolKarCrd * Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))
                                * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        }
                        else
                            gridEX1.SetValue("SubTotalPrice", _ZarrayebTedadMeters_In_Arz_Tool * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                        // The discount percentage applies to the subtotal just written, for
                        // example 10 percent of 500000 gives 50000.
                        gridEX1.SetValue("DiscountValue",
                            (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')))
                            / 100);


                        // The same tax rules as the quantity branch: none for 'Z' and 'Q', and for
                        // 'S', 'D' and 'R' only when SetAvarezMaliatInFori is on.
                        if (_InvoiceType == 'Z' || _InvoiceType == 'Q')
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        else
                            if (ProData_Current.Include_MaliatAvarez)
                            {
                                //Maliat & Avarez = [(Price_subtotal) - Discount)] * Percentage
                                if (_InvoiceType == 'S' ||
                                    _InvoiceType == 'D' ||
                                    _InvoiceType == 'R')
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

                        // This is the subtotal minus the discount, before tax and duty.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                        // Maliat and Avarez are read back from the grid, so they must be written
                        // above before this sum.
                        gridEX1.SetValue("TotalPrice",
                            (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                            Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                            Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))
                            )
                        );

                        // A zero price marks the row with the _EshantionText description, and a
                        // non-zero price clears a Description that contains it.
                        if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                        {
                            gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                        }
                        else
                        {
                            if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr(_EshantionText)) >= 0)
                                gridEX1.SetValue("Description", "");
                        }

                        // The footer is not recomputed here, so the display shows the payable
                        // amount from the last Refresh_NumericTotalPrice.
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));


                        // SahmVaseteh and Porsant are reset to zero on every price change, as on a
                        // quantity change.
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.SetValue("Porsant", 0);
                    }
                    catch (Exception)
                    {

                    }
                    #endregion
                    break;

                default:
                    break;
            }
        }

    }
}
