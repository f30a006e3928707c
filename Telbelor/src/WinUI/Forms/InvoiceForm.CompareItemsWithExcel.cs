/*
 * Handles a few invoice-form actions: reading a card-payment reply, filling the credit field from
 * a customer's balance, and checking invoice lines against a product list loaded from an Excel
 * file. A timer tick parses the reply text once and reports success or failure, optionally saving
 * the invoice first. The credit button uses the customer's balance and the amounts already entered
 * for cash and card. The comparison walks the grid row by row and, if the user agrees, runs a
 * second pass from the file's side.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Collections;
using Newtonsoft.Json;
using Excel = Microsoft.Office.Interop.Excel;
using System.Net.Mail;
using TosanProtocol;
using PcPosClassLibrary;
using SolriVel;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Static, so the one list is shared by every InvoiceForm instance for the life of the
        /// process.
        /// </summary>
        public static IList<int> _SpeedInvoiceMovaghatIdList = new List<int>();

        #region

        #endregion

        #region declare

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            
        }

        /// <summary>
        /// The ParsianFinished flag is set before anything else, so once a reply is handled, later
        /// ticks do nothing until that flag is cleared again.
        /// </summary>
        private void ParsianTimer_Tick(object sender, EventArgs e)
        {
            if (txt_resp.Text.Trim() != "" && !ParsianFinished)
            {
                ParsianFinished = true;
                String stra = "";
                // Spaces are removed before parsing, so the status digits are read from fixed
                // positions in the compacted text; a reply without a "\r" is taken whole.
                stra = txt_resp.Text.Replace(" ", "");
                // Only the first line of the reply counts, and the status is whatever follows its
                // first three characters. For example, a compacted first line "RSP00" leaves "00",
                // which counts as success. "RSP000" or a line shorter than three characters counts
                // as failure.
                int kjyh = stra.IndexOf("\r");
                string s1 = kjyh >= 0 ? stra.Substring(0, kjyh) : stra;

                s1 = s1.Length >= 3 ? s1.Substring(3) : "";
                if (s1 == "00")
                {
                    // The automatic save runs only for mode 'S' or 'D' and only when the setting
                    // is on, and it runs before the success message is shown.
                    if (mych == 'S' || mych == 'D')
                    {
                        bool AutoZakhirehAfterCompletedPos = m_SoftwareSettingDA.GetBoolByName("AutoZakhirehAfterCompletedPos");
                        if (AutoZakhirehAfterCompletedPos == true)
                        {
                            ZakhirehForiClick();
                        }
                    }
                    MessageBox.Show("عملیات پوز با موفقیت انجام شد");
                }
                else
                {
                    MessageBox.Show("تراکنش با شکست مواجهه شد");
                }
            }
        }

        /// <summary>
        /// Static, so a single value is held for all form instances.
        /// </summary>
        static CIDR.Callback callback_pin = null;

        #endregion

        #region events

        private void numericEditBox_Nesiyeh_Click(object sender, EventArgs e)
        {

        }

        private void uiGroupBox3_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Runs only for a new invoice with a customer selected and a non-empty RFID box, and only
        /// when "RFID" is found in the kit string at a position after its first character.
        /// </summary>
        private void button_GetRFIDSharj_Click(object sender, EventArgs e)
        {
            String RFID = textBox_RFID.Text.Trim();
            if (NewMode == true && (SplashForm._Kit.IndexOf("RFID") > 0) && RFID != "" && comboBox_Customer.SelectedValue != null)
            {
                int customerId = Convert.ToInt32(comboBox_Customer.SelectedValue);

                decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(customerId);

                decimal GhabelePardaht = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);

                // A negative balance is read as money the customer has in credit. A zero or
                // positive balance only shows a message and leaves the credit field unchanged.
                if (MandehHesab < 0)
                {
                    MandehHesab = Math.Abs(MandehHesab);
                    decimal TotalInvoice = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value));
                    // Credit up to the part still unpaid after cash and card is applied in full.
                    // For example, credit 300 against payable 1000 sets Nesiyeh to 300. When the
                    // credit is larger, only that unpaid part is used: payable 1000 with Naghd
                    // 200 and Pos 100 sets Nesiyeh to 700.
                    if (MandehHesab <= TotalInvoice)
                    {
                        numericEditBox_Nesiyeh.Value = MandehHesab;
                    }
                    else
                    {
                        numericEditBox_Nesiyeh.Value = TotalInvoice;
                    }
                }
                else
                {
                    MessageBox.Show("این مشتری مبلغی طلبکار نمی باشد");
                }

            }
        }
        
        /// <summary>
        /// When the credit amount drops to zero, the selected recharge list is replaced with a new
        /// empty list, so no earlier selection is kept with an invoice that uses no credit.
        /// </summary>
        private void numericEditBox_Nesiyeh_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) == 0)
            {
                MyRFIDSharjIdSelectedList = new List<RFIDSharjIdSelectedListDATA>();
            }
        }

        #endregion

        #region methods

        #endregion

        /// <summary>
        /// Both loops stop at RowCount - 1, so the grid's last row is never compared, and a count
        /// of 1 is treated as an invoice with no lines.
        /// </summary>
        private void CompareInvoiceItemWithExcellFile_Click(object sender, EventArgs e)
        {
            if (gridEX1.RowCount == 1)
            {
                MessageBox.Show("هیچ سطری در فاکتور ثبت نشده است");
            }
            else
            {
                CompareInvoiceItemWithExcellFileForm frm = new CompareInvoiceItemWithExcellFileForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    // The product list is read only after the dialog returns OK. Cancelling the
                    // dialog ends the check with no message.
                    IList<Model.DTO.CompareInvoiceItemWithExcellFileProductListDTO> fileList = frm._ProductListWithFewAfterLoadExcellFile;
                    
                    //Check all fileList item in invoiceList
                    bool noeMoqayeseh = false;

                    // Setting gridEX1.Row moves the current row, and GetValue then reads cells
                    // from that row, so the row has to be set before each read.
                    gridEX1.Row = 0;
                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {
                        gridEX1.Row = i;
                        string ProductCodeInFactor = gridEX1.GetValue("ProductCode").ToString();
                        string ProductFanniCodeInFactor = "";
                        // The technical code is read only when the kit enables it. Otherwise it
                        // stays "", which never matches, because file entries with an empty
                        // technical code are skipped.
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") > 0)
                        {
                            ProductFanniCodeInFactor = gridEX1.GetValue("ProductFanniCode").ToString();
                        }
                        // A '/' in the quantity text is turned into '.' before conversion, so
                        // "2/5" is read as 2.5.
                        decimal FewInFactor = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));

                        bool ProductFound = false;
                        bool FewEqual = false;

                        // A file entry with a product code is matched on that code alone. An entry
                        // without one falls back to its technical code, but only when the kit
                        // enables it. Any code match marks the product as found, but the quantity
                        // has to equal the row's quantity on at least one matching entry. For
                        // example, if row code A has quantity 2 and the file holds A with 3 and A
                        // with 2, the row passes on the second entry.
                        for (int j = 0; j < fileList.Count; j++)
                        {
                            if (fileList[j].ProductCode != "")
                            {
                                if (fileList[j].ProductCode == ProductCodeInFactor)
                                {
                                    ProductFound = true;

                                    if (fileList[j].Few == FewInFactor)
                                    {
                                        FewEqual = true;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                if (SplashForm._Kit.IndexOf("ProductFanniCode") > 0)
                                {
                                    if (fileList[j].ProductFanniCode != "" && fileList[j].ProductFanniCode == ProductFanniCodeInFactor)
                                    {
                                        ProductFound = true;

                                        if (fileList[j].Few == FewInFactor)
                                        {
                                            FewEqual = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        // The first row that fails stops the whole check. The message shows a
                        // 1-based invoice row number, and no further rows are examined.
                        if (ProductFound == false)
                        {
                            noeMoqayeseh = true;
                            MessageBox.Show("کد کالای موجود در ردیف " + (i + 1).ToString() + " در فایل اکسل موجود نمی باشد");
                            break;
                        }
                        else if (FewEqual == false)
                        {
                            noeMoqayeseh = true;
                            MessageBox.Show("تعداد ثبت شده در ردیف " + (i + 1).ToString() + " با فایل اکسل برابر نمی باشد");
                            break;
                        }
                    }
                    // The reverse check is offered only after every invoice row has passed.
                    if (noeMoqayeseh == false)
                    {
                        MessageBox.Show("تمامی اقلام فاکتور در فایل اکسل انتخابی وجود دارد");
                        if (MsgBox.ShowMessage(0,"آیا بررسی اقلام موجود در فایل اکسل با اقلام موجود در فاکتور نیز انجام گردد ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            // The second pass swaps the roles. Each file entry must match some
                            // invoice row under the same code and quantity rules. This catches
                            // file items that are missing from the invoice, which the first pass
                            // cannot see. Every grid row is read again for each file entry.
                            noeMoqayeseh = false;
                            gridEX1.Row = 0;
                            for (int j = 0; j < fileList.Count; j++)
                            {
                                bool ProductFound = false;
                                bool FewEqual = false;

                                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                                {
                                    gridEX1.Row = i;
                                    string ProductCodeInFactor = gridEX1.GetValue("ProductCode").ToString();
                                    string ProductFanniCodeInFactor = "";
                                    if (SplashForm._Kit.IndexOf("ProductFanniCode") > 0)
                                    {
                                        ProductFanniCodeInFactor = gridEX1.GetValue("ProductFanniCode").ToString();
                                    }
                                    decimal FewInFactor = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                    
                                    if (fileList[j].ProductCode != "")
                                    {
                                        if (fileList[j].ProductCode == ProductCodeInFactor)
                                        {
                                            ProductFound = true;

                                            if (fileList[j].Few == FewInFactor)
                                            {
                                                FewEqual = true;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (SplashForm._Kit.IndexOf("ProductFanniCode") > 0)
                                        {
                                            if (fileList[j].ProductFanniCode != "" && fileList[j].ProductFanniCode == ProductFanniCodeInFactor)
                                            {
                                                ProductFound = true;

                                                if (fileList[j].Few == FewInFactor)
                                                {
                                                    FewEqual = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                // The row number reported here is the 1-based position of the
                                // entry in the file list, not an invoice row.
                                if (ProductFound == false)
                                {
                                    noeMoqayeseh = true;
                                    MessageBox.Show("کد کالای موجود در ردیف " + (j + 1).ToString() + " فایل اکسل در فاکتور موجود نمی باشد");
                                    break;
                                }
                                else if (FewEqual == false)
                                {
                                    noeMoqayeseh = true;
                                    MessageBox.Show("تعداد ثبت شده در ردیف " + (j + 1).ToString() + "  فایل اکسل در فاکتور برابر نمی باشد");
                                    break;
                                }
                            }
                            // Success is reported only when every file entry found an invoice row
                            // with an equal quantity.
                            if (noeMoqayeseh == false)
                            {
                                MessageBox.Show("تمامی اقلام فایل اکسل در فاکتور وجود دارد");
                            }
                        }
                    }
                }
            }
        }
    }
}
