/*
 * Turns a cake order into a saved sales invoice and prints the related slips. uiButton1_Click
 * checks that the payment split matches the order total and that the invoice date is allowed. It
 * then builds an invoice of type 'F' from the first SefareshCake item and inserts it. Only after a
 * positive insert id does it update the order, print invoice copies and offer a driver slip. The
 * two Crystal report helpers follow the same steps: read a per-host printer and paper name, seed
 * them from the system default when the printer name is empty, match the paper by name and set
 * margins in multiples of 55. PrintQRBarcodeinPrint sends a JSON ticket request and returns two
 * barcode images through out parameters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.Model.Data.KFCQRBarcode;

namespace Telbelor.WinUI.Forms
{
    public partial class CakeTahvilForm : BaseForm1
    {
        /// <summary>
        /// Runs in a fixed order: validate the amounts, validate the date, build the invoice in
        /// memory, insert it, and only then apply the order updates and printing. Each validation
        /// failure shows a message, sets _Error and returns before anything is written.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // _Error is reset on every click and set to true only by the validation branches
            // below. The silent return on _Exist and a failed insert both leave it false.
            _Error = false;
            // Each of the three payment parts must be zero or more. Only after this does the sum
            // check below apply.
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) < 0 ||
                Convert.ToDecimal(numericEditBox_Nesiyeh.Value) < 0 ||
                Convert.ToDecimal(numericEditBox_Pos.Value) < 0)
            {
                MessageBox.Show("کاربر گرامی : \n\n" + "مبالغ نقد ، نسیه و کارت نباید منفی باشند");
                _Error = true;
                return;
            }
            // The sum is compared exactly as decimals. For a total of 500000, Naghd 300000 +
            // Nesiyeh 0 + Pos 200000 passes, but Pos 199999 is rejected.
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) !=
                 Convert.ToDecimal(numericEditBox_SefareshTotalPrice.Value))
            {
                MessageBox.Show("کاربر گرامی : \n\n" + "جمع مبالغ نقد ، نسیه و کارت با مبلغ کل سفارش برابر نمی باشد");
                _Error = true;
                return;
            }

            // A bank account is required only when Pos carries an amount. With Pos 0 a null
            // selection is allowed and later becomes account id 0.
            if (comboBox_CartBank.SelectedValue == null && Convert.ToDecimal(numericEditBox_Pos.Value) > 0)
            {
                MessageBox.Show("کاربر گرامی : \n\n" + "حساب متصل به کارت مشخص نشده است");
                _Error = true;
                return;
            }

            InvoiceData theInvoiceData = new InvoiceData();
            // For TahvilType 1 the invoice is flagged as an outer order, and one vaseteh row is
            // attached. That row takes the driver id from comboBox_Peik and the Kerayeh amount as
            // Value_Porsant.
            if (my_SefareshCakeData.TahvilType == 1)
            {
                theInvoiceData.Outer_Order = true;
                InvoiceVasetehDATA theInvoiceVaseteh = new InvoiceVasetehDATA();
                theInvoiceVaseteh.InvoiceId = theInvoiceData.InvoiceId;
                theInvoiceVaseteh.SanadId = theInvoiceData.SanadId;
                theInvoiceVaseteh.VasetehId = Convert.ToInt32(comboBox_Peik.SelectedValue);
                theInvoiceVaseteh.Value_Porsant = Convert.ToDecimal(numericEditBox_Kerayeh.Value);
                theInvoiceVaseteh.SefareshCakeId = my_SefareshCakeData.SefareshCakeId;
                theInvoiceData.TheInvoiceVaseteh.Add(theInvoiceVaseteh);
            }

            // The masked text holds a Shamsi date, which m_CommonDA converts to a Miladi DateTime
            // for storage and comparison.
            theInvoiceData.InvoiceDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_TahvilDate.Text);
            bool _Exist = false;

            // DateOfFirstDaemiSanad returns a boundary date and sets _Exist through the ref
            // argument. An invoice dated before that boundary is refused with a message.
            if (theInvoiceData.InvoiceDate < m_SanadDA.DateOfFirstDaemiSanad(ref _Exist))
            {
                MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، " + "\n" +
                     " چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                _Error = true;
                return;
            }
            // When _Exist comes back true the handler stops here without a message and without
            // setting _Error.
            if (_Exist) return;


            theInvoiceData.CustomerId = my_SefareshCakeData.CustomerId;
            theInvoiceData.theCustomer = my_SefareshCakeData.TheCustomer;


            theInvoiceData.UserId = HomePage.CurrentUser_Data.UserId;
            // StatusId 1 and type 'F' mark a sales invoice. The number comes from
            // MaxInvoiceNumber('F'), which is read before the insert.
            theInvoiceData.StatusId = 1;
            theInvoiceData.TimeUser = m_CommonDA.CurrentTimeLong();
            theInvoiceData.InvoiceType = 'F';
            theInvoiceData.InvoiceNumber = m_InvoiceDA.MaxInvoiceNumber('F');
            // The totals start at zero and are built up from the single item below, so they always
            // describe exactly one line.
            theInvoiceData.TotalProduct = 0;
            theInvoiceData.SubTotalPrice = 0;
            theInvoiceData.TotalVazn = 0;
            theInvoiceData.Description = "تحویل کیک به شماره " + my_SefareshCakeData.SefareshCakeNumber.ToString();
            theInvoiceData.SumMaliatSatri = 0;
            theInvoiceData.SumAvarezSatri = 0;
            theInvoiceData.SumTakhfifSatri = 0;
            theInvoiceData.MohlatTasviyehRaas = 0;
            theInvoiceData.TotalPrice = Convert.ToDecimal(numericEditBox_SefareshTotalPrice.Value);
            InvoiceItemData theInvoiceItem = new InvoiceItemData();

            // Only element 0 of TheSefareshCakeItem is used, so the order must have at least one
            // item. Any further items are not invoiced here.
            theInvoiceItem.AnbarId = my_SefareshCakeData.TheSefareshCakeItem[0].AnbarId;



            theInvoiceItem.ProductId = my_SefareshCakeData.TheSefareshCakeItem[0].ProductId;
            theInvoiceItem.ProductCode = my_SefareshCakeData.TheSefareshCakeItem[0].ProductCode;

            theInvoiceItem.FewBox = 1;

            theInvoiceItem.BaseUOMId = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.UOMId;
            theInvoiceItem.UOMId = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.UOMId;
            theInvoiceItem.FewInUOM = 1;
            // A '/' typed as the decimal mark is swapped for '.' before parsing, so "1/5" is read
            // as 1.5.
            theInvoiceItem.Few = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.'));

            theInvoiceData.TotalProduct += theInvoiceItem.Few;

            theInvoiceData.TotalVazn += theInvoiceItem.Vazn;
            theInvoiceItem.Maliat = Convert.ToDecimal(numericEditBox_Maliat.Value);
            // Formatting with N0 and parsing the result back rounds the value to a whole number,
            // for example 81234.6 becomes "81,235" and then 81235. The same round trip is applied
            // to Avarez, SubTotalPrice, DiscountValue and TotalPrice.
            theInvoiceItem.Maliat = Convert.ToDecimal(string.Format("{0:N0}", theInvoiceItem.Maliat));

            theInvoiceItem.Avarez = Convert.ToDecimal(numericEditBox_Avarez.Value);
            theInvoiceItem.Avarez = Convert.ToDecimal(string.Format("{0:N0}", theInvoiceItem.Avarez));

            theInvoiceData.SumMaliatSatri += theInvoiceItem.Maliat;
            theInvoiceData.SumAvarezSatri += theInvoiceItem.Avarez;

            theInvoiceItem.price = Convert.ToDecimal(numericEditBox_Price.Value);

            theInvoiceItem.SubTotalPrice = Convert.ToDecimal(numericEditBox_TotalPrice.Value);
            theInvoiceItem.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", theInvoiceItem.SubTotalPrice));
            theInvoiceItem.DiscountPercent = 0;
            theInvoiceItem.DiscountValue = Convert.ToDecimal(numericEditBox_Discount.Value);
            theInvoiceItem.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", theInvoiceItem.DiscountValue));

            theInvoiceData.SumTakhfifSatri += theInvoiceItem.DiscountValue;


            theInvoiceItem.TotalPrice = Convert.ToDecimal(numericEditBox_SefareshTotalPrice.Value);
            theInvoiceItem.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", theInvoiceItem.TotalPrice));
            // The line total is the rounded order total less tax and levy. With 1090000, Maliat
            // 81000 and Avarez 9000 the line gets 1000000, which is also what SubTotalPrice
            // receives.
            theInvoiceItem.TotalPrice = theInvoiceItem.TotalPrice - theInvoiceItem.Maliat - theInvoiceItem.Avarez;

            theInvoiceData.SubTotalPrice += theInvoiceItem.TotalPrice;

            theInvoiceItem.Description = my_SefareshCakeData.TheSefareshCakeItem[0].TextOnCake;
            theInvoiceItem.AvePurchasePrice = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.AvePurchasePrice;
            theInvoiceItem.PurchasePrice = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.PurchasePrice;
            theInvoiceItem.TimeWork = 1;
            theInvoiceData.InvoiceItem.Add(theInvoiceItem);
            // The settlement date is the invoice date itself, matching the zero MohlatTasviyehRaas
            // set above.
            theInvoiceData.TasviehDate = theInvoiceData.InvoiceDate;
            theInvoiceData.EndComment = "";
            theInvoiceData.FNaghd = Convert.ToDecimal(numericEditBox_Naghd.Value);
            // The cash box id comes from comboBox_Sandogh, and its full record is loaded through
            // m_SarfaslDA so it travels with the invoice.
            theInvoiceData.CaschId = Convert.ToInt32(comboBox_Sandogh.SelectedValue);
            theInvoiceData.theCasch = m_SarfaslDA.GetById(theInvoiceData.CaschId);


            theInvoiceData.FNesieh = Convert.ToDecimal(numericEditBox_Nesiyeh.Value);


            theInvoiceData.FCart = Convert.ToDecimal(numericEditBox_Pos.Value);

            // Convert.ToInt32 turns a null selection into 0. The bank account record is then
            // loaded only for a positive id.
            theInvoiceData.BankAccountIdForCart = Convert.ToInt32(comboBox_CartBank.SelectedValue);
            if (theInvoiceData.BankAccountIdForCart > 0) theInvoiceData.TheBankAccountForCart = m_BankAccountsDA.GetById(theInvoiceData.BankAccountIdForCart);

            // A positive Kerayeh adds one fixed-amount adjustment of type comboBox_Ezafat and
            // raises TotalCharge by that amount. With Kerayeh 0 no adjustment row exists.
            if (Convert.ToDecimal(numericEditBox_Kerayeh.Value) > 0)
            {
                InvoiceAdjustmentDATA theInvoiceAdjustment = new InvoiceAdjustmentDATA();
                theInvoiceAdjustment.InvoiceId = theInvoiceData.InvoiceId;
                theInvoiceAdjustment.AdjustmentId = Convert.ToInt32(comboBox_Ezafat.SelectedValue);
                theInvoiceAdjustment.Ispercent =  false;
                theInvoiceAdjustment.BaseValue = Convert.ToDecimal(numericEditBox_Kerayeh.Value);
                theInvoiceAdjustment.Amount = Convert.ToDecimal(numericEditBox_Kerayeh.Value);
                theInvoiceAdjustment.CommentLine = "بابت کرایه حمل کیک " + textBox_SefareshDahandehName.Text;
                theInvoiceData.TheInvoiceAdjustment.Add(theInvoiceAdjustment);
                theInvoiceData.TotalCharge += theInvoiceAdjustment.Amount;
            }

            // Insert returns the new invoice id. A value of zero or less skips every update and
            // print below, and no message is shown.
            int _NewInvoiceId = m_InvoiceDA.Insert(theInvoiceData, false, "", false);


            if (_NewInvoiceId > 0)
            {
                // The order status moves to 1 only after the invoice row exists.
                m_SefareshCakeDA.UpdateStatus(my_SefareshCakeData.SefareshCakeId, 1);
                
                // The driver id stays 0 unless the Peik box is checked and a driver is selected.
                // The same condition controls the driver slip below.
                int _TheDriver = 0;

                if (checkBox_Peik.Checked == true && comboBox_Peik.SelectedValue != null)
                    _TheDriver = Convert.ToInt32(comboBox_Peik.SelectedValue);

                m_SefareshCakeDA.UpdateInvoiceIdDriverId(my_SefareshCakeData.SefareshCakeId, _NewInvoiceId, _TheDriver);
                // integerUpDown1 gives the number of copies, and 0 prints none. The
                // PrintInvoiceOnFishPrinter setting decides between printing by the stored id and
                // printing the in-memory invoice.
                int _e = Convert.ToInt32(integerUpDown1.Value);
                if (m_InvoicePrintSettingDA.GetBoolByName("PrintInvoiceOnFishPrinter"))
                {
                    for (int i = 0; i < _e; i++)
                    {
                        InvoicePrintForCustomer(_NewInvoiceId, true, true);
                    }
                }
                else
                {
                    for (int i = 0; i < _e; i++)
                    {
                        PrintMyInvoice(theInvoiceData, false);
                    }

                }



                if (checkBox_Peik.Checked == true && comboBox_Peik.SelectedValue != null)
                {
                    // The driver slip is a one-row typed DataSet that feeds the
                    // SefareshCakeTahvilToDriver report.
                    SefareshCakeTahvilToDriver_DataSet _SefareshCakeTahvilToDriver_DataSet = new SefareshCakeTahvilToDriver_DataSet();
                    DataRow _SefareshCakeTahvilToDriver_DRow = _SefareshCakeTahvilToDriver_DataSet.Tables["SefareshCakeTahvilToDriverDT"].NewRow();


                    _SefareshCakeTahvilToDriver_DRow["SefareshCakeId"] = my_SefareshCakeData.SefareshCakeId;
                    _SefareshCakeTahvilToDriver_DRow["SefareshCakeNumber"] = my_SefareshCakeData.SefareshCakeNumber;

                    _SefareshCakeTahvilToDriver_DRow["SefareshDate"] = my_SefareshCakeData.SefareshDate;
                    _SefareshCakeTahvilToDriver_DRow["SefareshTime"] = my_SefareshCakeData.SefareshTime;

                    _SefareshCakeTahvilToDriver_DRow["TahvilDate"] = my_SefareshCakeData.TahvilDate;
                    _SefareshCakeTahvilToDriver_DRow["TahvilTime"] = my_SefareshCakeData.TahvilTime;

                    _SefareshCakeTahvilToDriver_DRow["ProductCode"] = my_SefareshCakeData.TheSefareshCakeItem[0].ProductCode;

                    _SefareshCakeTahvilToDriver_DRow["SefareshDahandehName"] = my_SefareshCakeData.SefareshDahandehName;
                    _SefareshCakeTahvilToDriver_DRow["SefareshDahandehTel"] = my_SefareshCakeData.SefareshDahandehTel;

                    _SefareshCakeTahvilToDriver_DRow["TahivilGirandehName"] = my_SefareshCakeData.TahivilGirandehName;
                    _SefareshCakeTahvilToDriver_DRow["TahivilGirandehTel"] = my_SefareshCakeData.TahivilGirandehTel;


                    // TotalProduct holds the single item's Few, because only one line was added
                    // above.
                    _SefareshCakeTahvilToDriver_DRow["Few"] = theInvoiceData.TotalProduct;


                    // The slip's price leaves out the Kerayeh. For a total of 1100000 with Kerayeh
                    // 100000 it shows 1000000.
                    _SefareshCakeTahvilToDriver_DRow["TotalPrice"] = theInvoiceData.TotalPrice - Convert.ToDecimal(numericEditBox_Kerayeh.Value);


                    _SefareshCakeTahvilToDriver_DRow["PishPardakht"] = (my_SefareshCakeData.BeyanehNaghd + my_SefareshCakeData.BeyanehCart);

                    _SefareshCakeTahvilToDriver_DRow["Kerayeh"] = Convert.ToDecimal(numericEditBox_Kerayeh.Value);

                    // Mandeh is the full invoice total less both prepayments, with Kerayeh not
                    // subtracted. For example, 1100000 − (200000 + 100000) = 800000.
                    _SefareshCakeTahvilToDriver_DRow["Mandeh"] = theInvoiceData.TotalPrice - (my_SefareshCakeData.BeyanehNaghd + my_SefareshCakeData.BeyanehCart);





                    _SefareshCakeTahvilToDriver_DRow["UserName"] = HomePage.CurrentUser_Data.UserName;
                    _SefareshCakeTahvilToDriver_DRow["TahvilAddress"] = my_SefareshCakeData.TahvilAddress;
                    _SefareshCakeTahvilToDriver_DRow["DriverName"] = comboBox_Peik.Text;

                    _SefareshCakeTahvilToDriver_DataSet.Tables["SefareshCakeTahvilToDriverDT"].Rows.Add(_SefareshCakeTahvilToDriver_DRow);



                    // The slip is printed only when the user answers Yes. Otherwise the filled
                    // DataSet is simply discarded.
                    if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n" + "آیا رسید راننده چاپ گردد ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        SefareshCakeTahvilToDriverPrint(_SefareshCakeTahvilToDriver_DataSet);

                    }
                }


                // Reached only after a successful insert, whatever the print choices were. It
                // reports the invoice number assigned before the insert.
                MessageBox.Show("تحویل کیک ، طی فاکتور فروش شماره " + theInvoiceData.InvoiceNumber.ToString() + " ثبت شد");
            }
        }


        /// <summary>
        /// Prints the driver slip DataSet once on the host's stored default printer. The header
        /// font and text come from per-user settings, and the page layout from software settings.
        /// </summary>
        private void SefareshCakeTahvilToDriverPrint(SefareshCakeTahvilToDriver_DataSet SefareshCakeTahvilToDriverDS)
        {
            // This SetupNetDA instance reads the per-user header font and header text for the
            // slip.
            SetupNetDA m_SetupNetDA = new SetupNetDA();

            SefareshCakeTahvilToDriver_CrystalReport rptDoc = new SefareshCakeTahvilToDriver_CrystalReport();



            // Section2 holds the header field whose font is replaced below.
            Section mySection2 = rptDoc.ReportDefinition.Sections["Section2"];
            Section mySection3 = rptDoc.ReportDefinition.Sections["Section3"];
            Section mySection4 = rptDoc.ReportDefinition.Sections["Section4"];
            Section mySection5 = rptDoc.ReportDefinition.Sections["Section5"];

            System.Drawing.Printing.PrinterSettings _PrinterSettings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument _PrintDocument = new System.Drawing.Printing.PrintDocument();
            string _MyDefaultPrinter = "";
            string _DefaultPaperSize = "";

            // Printer settings are stored per machine, keyed by the trimmed, lower-cased host
            // name.
            _MyDefaultPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            _DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Only an empty printer name triggers seeding from the system default, and both the
            // printer and paper names are then saved for later runs. If a printer name is stored
            // but the paper name is empty, no paper will match below.
            if (_MyDefaultPrinter == "")
            {
                _MyDefaultPrinter = _PrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", _MyDefaultPrinter);


                _DefaultPaperSize = _PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", _DefaultPaperSize);
            }
            _PrintDocument.PrinterSettings.PrinterName = _MyDefaultPrinter;




            rptDoc.PrintOptions.PrinterName = _MyDefaultPrinter;


            PageMargins myMargins = new PageMargins();

            // Each setting is multiplied by 55. TopMargin 4 gives 220, and RightMargin 2 gives 275
            // + 110 = 385. The left margin is fixed at 275.
            myMargins.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            myMargins.rightMargin = 275 + (m_SoftwareSettingDA.GetIdByName("RightMargin") * 55);
            myMargins.leftMargin = 275;
            myMargins.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;

            rptDoc.PrintOptions.ApplyPageMargins(myMargins);
            int PaperKind = 0;

            for (int i = 0; i < _PrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {

                PaperKind = 0;
                if (_PrintDocument.PrinterSettings.PaperSizes[i].PaperName == _DefaultPaperSize)
                {
                    // Paper sizes are matched by name. The matched paper's raw kind (RawKind) is
                    // cast straight to the Crystal paper size. If no name matches, the report
                    // keeps its own paper size.
                    PaperKind = Convert.ToInt32(_PrintDocument.PrinterSettings.PaperSizes[i].RawKind);


                    rptDoc.PrintOptions.PaperSize = (PaperSize)PaperKind;


                    break;
                }
            }
            // The paper source is always Auto. Orientation follows the global Landscape setting
            // and is Portrait when it is false.
            rptDoc.PrintOptions.PaperSource = PaperSource.Auto;

            if (m_SoftwareSettingDA.GetBoolByName("Landscape") == false)
            {
                rptDoc.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            else
            {
                rptDoc.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }



            // The report must contain a FieldObject named SefareshCakePrintSarbarg. Otherwise the
            // as cast yields null and ApplyFont cannot run.
            FieldObject SefareshCakePrintSarbargField = mySection2.ReportObjects["SefareshCakePrintSarbarg"] as FieldObject;

            string MyFontFamily = "";
            string MyFontStyle = "";
            int MyFontSize = 0;
            MyFontFamily = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontName");
            MyFontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontStyle");
            MyFontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontSize");

            // The style text is matched case-insensitively. "bold" sets Bold, a later "regular"
            // resets it to Regular, and italic, strikeout and underline are added on top. So
            // "Bold, Italic" gives Bold|Italic, while "Bold Regular" gives Regular.
            FontStyle _FontStyle = FontStyle.Regular;

            if (MyFontStyle.ToLower().IndexOf("bold") >= 0)
                _FontStyle = FontStyle.Bold;
            if (MyFontStyle.ToLower().IndexOf("regular") >= 0)
                _FontStyle = FontStyle.Regular;
            if (MyFontStyle.ToLower().IndexOf("italic") >= 0)
                _FontStyle |= FontStyle.Italic;
            if (MyFontStyle.ToLower().IndexOf("strikeout") >= 0)
                _FontStyle |= FontStyle.Strikeout;
            if (MyFontStyle.ToLower().IndexOf("underline") >= 0)
                _FontStyle |= FontStyle.Underline;


            // Tahoma 14 Bold is used unless a font family is stored and the stored size is greater
            // than zero.
            Font _Font = new Font("Tahoma", 14, FontStyle.Bold);

            if (MyFontFamily != "" && MyFontSize > 0)
                _Font = new Font(MyFontFamily, MyFontSize, _FontStyle);

            SefareshCakePrintSarbargField.ApplyFont(_Font);


            // The data source is set before the header parameter, and both are in place before
            // printing.
            rptDoc.SetDataSource(SefareshCakeTahvilToDriverDS);
            string SefareshCakePrintSarbargValue = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbarg");
            //پارامتر های گزارش
            rptDoc.SetParameterValue("SefareshCakePrintSarbarg", SefareshCakePrintSarbargValue);



            // Prints one copy, not collated, with start and end page 0, which prints all pages.
            rptDoc.PrintToPrinter(1, false, 0, 0);
            SefareshCakeTahvilToDriverDS = null;
            // The report is closed and disposed, and then a full collection runs while the thread
            // waits for finalizers.
            rptDoc.Close();
            rptDoc.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }



        /// <summary>
        /// Uses the same printer and paper resolution as the driver slip, but under the keys
        /// "1PrinterName" and "1PaperName". The left and right margins come from per-user
        /// SpeedInvoice settings, the top and bottom are zero, and the orientation is always
        /// Portrait.
        /// </summary>
        private void PrintSeparateProductByVasetehSatri(SeparateProductByVasetehSatri ds)
        {

            SeparateProductByVasetehSatri_CrystalReport rptDoc = new SeparateProductByVasetehSatri_CrystalReport();
            Section mySection2 = rptDoc.ReportDefinition.Sections["Section2"];
            System.Drawing.Printing.PrinterSettings _PrinterSettings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument _PrintDocument = new System.Drawing.Printing.PrintDocument();
            string _MyDefaultPrinter = "";
            string _DefaultPaperSize = "";
            _MyDefaultPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            _DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
            if (_MyDefaultPrinter == "")
            {
                _MyDefaultPrinter = _PrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", _MyDefaultPrinter);
                _DefaultPaperSize = _PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", _DefaultPaperSize);
            }
            _PrintDocument.PrinterSettings.PrinterName = _MyDefaultPrinter;
            rptDoc.PrintOptions.PrinterName = _MyDefaultPrinter;
            PageMargins myMargins = new PageMargins();
            int _SetupNetDefaultRightFori;
            int _SetupNetDefaultLeftFori;
            _SetupNetDefaultRightFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            _SetupNetDefaultLeftFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            myMargins.topMargin = 0;
            // The per-user values are multiplied by 55, so a setting of 3 gives a margin of 165.
            myMargins.rightMargin = _SetupNetDefaultRightFori * 55;
            myMargins.leftMargin = _SetupNetDefaultLeftFori * 55;
            myMargins.bottomMargin = 0;
            rptDoc.PrintOptions.ApplyPageMargins(myMargins);
            int PaperKind = 0;
            for (int i = 0; i < _PrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                PaperKind = 0;
                if (_PrintDocument.PrinterSettings.PaperSizes[i].PaperName == _DefaultPaperSize)
                {
                    PaperKind = Convert.ToInt32(_PrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                    rptDoc.PrintOptions.PaperSize = (PaperSize)PaperKind;
                    break;
                }
            }
            rptDoc.PrintOptions.PaperSource = PaperSource.Auto;
            rptDoc.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            // The object named Text_VasetehNameText is used as a TextObject, so the report must
            // define it as a text object.
            ReportObject Text_VasetehNameField = mySection2.ReportObjects["Text_VasetehNameText"] as ReportObject;

            // A non-blank TitleOfVaseteh setting replaces the label text. A blank one falls back
            // to the built-in label.
            string _VasetehName = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh");
            if (_VasetehName.Trim() != "")
            {
                (Text_VasetehNameField as CrystalDecisions.CrystalReports.Engine.TextObject).Text = _VasetehName;

            }
            else
            {
                (Text_VasetehNameField as CrystalDecisions.CrystalReports.Engine.TextObject).Text = "نام واسطه :";

            }
            rptDoc.SetDataSource(ds);
            // The report parameter Sarbarg1 takes its value from the per-user SpeedInvoiceSarbarg1
            // setting.
            string Text_Sarbarg1Value = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
            rptDoc.SetParameterValue("Sarbarg1", Text_Sarbarg1Value);

            rptDoc.PrintToPrinter(1, false, 0, 0);



            ds = null;
            rptDoc.Close();
            rptDoc.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }



        /// <summary>
        /// Both out values start empty, so the caller always receives strings. They stay empty
        /// unless a non-empty reply comes back with a true status.
        /// </summary>
        private void PrintQRBarcodeinPrint(long MyTotalPrice, out string _QR1, out string _QR2)
        {
            _QR1 = "";
            _QR2 = "";
            HTTP_Helper_Request HTTP = new HTTP_Helper_Request();

            var Requset = new Requset();

            Requset.Header.ApiKey = "YOUR_API_KEY";
            Requset.Command.ClassName = "Ticket";
            Requset.Command.MethodName = "RequestTicket";

            Requset.Parameters.BusinessId = "YOUR_BUSINESS_ID";
            Requset.Parameters.BusinessBranchId = "YOUR_BUSINESS_BRANCH_ID";
            // OrderId is always 1, CreditAmount 0, and the group, mobile and spend fields are
            // empty. Only BuyAmount changes between calls and is taken from MyTotalPrice.
            Requset.Parameters.OrderId = 1;
            Requset.Parameters.OperateType = "Manual";
            Requset.Parameters.IssueType = "Percentage";
            Requset.Parameters.CreditAmount = 0;
            Requset.Parameters.GroupId = string.Empty;
            Requset.Parameters.UserMobile = string.Empty;
            Requset.Parameters.SpendId = string.Empty;
            long MyAmount = MyTotalPrice;
            Requset.Parameters.BuyAmount = MyAmount;

            string JsonStringIn = string.Empty;
            // The request object is serialized to JSON and posted by HTTP_Helper_Request, and the
            // raw reply text is returned.
            JsonStringIn = HTTP.get_Response("https://startoff.net/api/", Serialize.ToJson(Requset));

            // An empty reply is treated as no answer, and the out values stay empty.
            if (JsonStringIn != "")
            {
                Response _Response = new Response();
                _Response = Response.FromJson(JsonStringIn);
                // The two barcode images are copied only when the reply's General.Status is true.
                if (_Response.General.Status == true)
                {
                    _QR1 = _Response.Data.Barcode1.Image;
                    _QR2 = _Response.Data.Barcode2.Image;

                }

            }


        }
    }
}
