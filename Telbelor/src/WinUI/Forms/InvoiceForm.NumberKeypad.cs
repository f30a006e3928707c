/*
 * Drives an on-screen number keypad for the invoice form and holds several other event handlers of
 * the same form. NumericEditBox_Flag picks which of eleven fields the keypad edits; it is set
 * outside the keypad code, for example to 6 by the discount percent Enter handler, and any other
 * value makes the keypad do nothing. Digit buttons go through SetNumber, Back through BackNumber,
 * and Del zeroes the chosen field directly. Percent fields are text boxes holding a fraction that
 * the keypad edits as a whole number of at most two digits, while amount fields are numeric edit
 * boxes grown by string concatenation up to 13 characters. The remaining handlers save per-user
 * column fonts, refresh percent flags after an adjustment list closes, and reprint customer or
 * kitchen copies for permitted users.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    partial class InvoiceForm
    {
        /// <summary>
        /// Appends the pressed key's text, which is one to three characters, to the field chosen by
        /// NumericEditBox_Flag. A digit that would push the field past its length limit is dropped
        /// and the field is left unchanged. Focus is always returned to that field so typing can
        /// continue.
        /// </summary>
        private void SetNumber(string Digit)
        {
            string Amount = "";
            switch (NumericEditBox_Flag)
            {
                // Percent field: the stored fraction is scaled by 100 to a whole number, the digit
                // is appended, and the result is scaled back down.
                case 1:
                    // A zero field is replaced outright rather than appended to, so no leading
                    // zero builds up.
                    if (ParsePercentText(textBox_ServiceDarsad.Text) == 0)
                    {
                        Amount = Digit;
                    }
                    else
                    {
                        // Example: text 0.05 parses to 0.05, times 100 gives 5.00, the cut below
                        // leaves 5, and appending 3 gives 53.
                        Amount = Convert.ToString((ParsePercentText(textBox_ServiceDarsad.Text) * 100));
                        if (Amount.IndexOf('.') > 0)
                        {
                            Amount = Amount.Substring(0, Amount.IndexOf('.'));
                        }
                        Amount = Amount + Digit;
                    }
                    // Only two digits are allowed, so the stored fraction stays between 0 and
                    // 0.99. For example 53 plus 7 gives 537, which is dropped. From zero, the 000
                    // key gives a three-character string and is also dropped.
                    if (Amount.Length <= 2)
                    {
                        // 53 becomes 0.53 before it is written back as text, so the field always
                        // holds the fraction and not the whole-number percent.
                        textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((Convert.ToDecimal(Amount) / 100).ToString());
                    }
                    textBox_ServiceDarsad.Select();
                    break;
                // Amount field: the current value's text has the digit appended and is parsed
                // back. For example 120 followed by the 00 key gives 12000.
                case 2:
                    if (Convert.ToDecimal(numericEditBox_Service.Value) == 0)
                    {
                        Amount = Digit;
                    }
                    else
                    {
                        Amount = Convert.ToString(numericEditBox_Service.Value);
                        Amount = Amount + Digit;
                    }
                    // A result longer than 13 characters is ignored, which caps how large the
                    // typed amount can get.
                    if (Amount.Length <= 13)
                    {
                        numericEditBox_Service.Value = Convert.ToDecimal(Amount);
                    }
                    numericEditBox_Service.Select();
                    break;
                // Same append-and-cap steps as case 2, applied to the discount amount.
                case 3:
                    if (Convert.ToDecimal(numericEditBox_Discount.Value) == 0)
                    {
                        Amount = Digit;
                    }
                    else
                    {
                        Amount = Convert.ToString(numericEditBox_Discount.Value);
                        Amount = Amount + Digit;
                    }
                    if (Amount.Length <= 13)
                    {
                        numericEditBox_Discount.Value = Convert.ToDecimal(Amount);
                    }

                    numericEditBox_Discount.Select();
                    break;
                // Cases 4, 5, 8, 9, 10 and 11 repeat the case 2 steps, each on its own numeric
                // edit box.
                case 4:
                    if (Convert.ToDecimal(numericEditBox_Naghd.Value) == 0)
                    {
                        Amount = Digit;
                    }
                    else
                    {
                        Amount = Convert.ToString(numericEditBox_Naghd.Value);
                        Amount = Amount + Digit;
                    }
                    if (Amount.Length <= 13)
                    {
                        numericEditBox_Naghd.Value = Convert.ToDecimal(Amount);
                    }

                    numericEditBox_Naghd.Select();
                    break;
                case 5:
                    if (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) == 0)
                    {
                        Amount = Digit;
                    }
                    else
                    {
                        Amount = Convert.ToString(numericEditBox_Nesiyeh.Value);
                        Amount = Amount + Digit;
                    }
                    if (Amount.Length <= 13)
                    {
                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(Amount);
                    }

                    numericEditBox_Nesiyeh.Select();
                    break;
                // Cases 6 and 7 repeat the case 1 percent steps on the discount and Afzoodeh
                // percent text boxes.
                case 6:
                    if (ParsePercentText(textBox_DiscountDarsad.Text) == 0)
                    {
                        Amount = Digit;
                    }
                    else
                    {
                        Amount = Convert.ToString((ParsePercentText(textBox_DiscountDarsad.Text) * 100));
                        if (Amount.IndexOf('.') > 0)
                        {
                            Amount = Amount.Substring(0, Amount.IndexOf('.'));
                        }
                        Amount = Amount + Digit;
                    }
                    if (Amount.Length <= 2)
                    {
                        textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((Convert.ToDecimal(Amount) / 100).ToString());
                    }
                    textBox_DiscountDarsad.Select();
                    break;
                case 7:
                    if (ParsePercentText(textBox_AfzoodehDarsad.Text) == 0)
                    {
                        Amount = Digit;
                    }
                    else
                    {
                        Amount = Convert.ToString((ParsePercentText(textBox_AfzoodehDarsad.Text) * 100));
                        if (Amount.IndexOf('.') > 0)
                        {
                            Amount = Amount.Substring(0, Amount.IndexOf('.'));
                        }
                        Amount = Amount + Digit;
                    }
                    if (Amount.Length <= 2)
                    {
                        textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((Convert.ToDecimal(Amount) / 100).ToString());
                    }
                    textBox_AfzoodehDarsad.Select();
                    break;
                case 8:
                    if (Convert.ToDecimal(numericEditBox_Afzoodeh.Value) == 0)
                    {
                        Amount = Digit;
                    }
                    else
                    {
                        Amount = Convert.ToString(numericEditBox_Afzoodeh.Value);
                        Amount = Amount + Digit;
                    }
                    if (Amount.Length <= 13)
                    {
                        numericEditBox_Afzoodeh.Value = Convert.ToDecimal(Amount);
                    }

                    numericEditBox_Afzoodeh.Select();
                    break;
                case 9:
                    if (Convert.ToDecimal(numericEditBox_Pos.Value) == 0)
                    {
                        Amount = Digit;
                    }
                    else
                    {
                        Amount = Convert.ToString(numericEditBox_Pos.Value);
                        Amount = Amount + Digit;
                    }
                    if (Amount.Length <= 13)
                    {
                        numericEditBox_Pos.Value = Convert.ToDecimal(Amount);
                    }
                    numericEditBox_Pos.Select();
                    break;
                case 10:
                    if (Convert.ToDecimal(numericEditBox_LastSpeedInvoiceNumber.Value) == 0)
                    {
                        Amount = Digit;
                    }
                    else
                    {
                        Amount = Convert.ToString(numericEditBox_LastSpeedInvoiceNumber.Value);
                        Amount = Amount + Digit;
                    }
                    if (Amount.Length <= 13)
                    {
                        numericEditBox_LastSpeedInvoiceNumber.Value = Convert.ToDecimal(Amount);
                    }

                    numericEditBox_LastSpeedInvoiceNumber.Select();
                    break;
                case 11:
                    if (Convert.ToDecimal(numericEditBox_Bon.Value) == 0)
                    {
                        Amount = Digit;
                    }
                    else
                    {
                        Amount = Convert.ToString(numericEditBox_Bon.Value);
                        Amount = Amount + Digit;
                    }
                    if (Amount.Length <= 13)
                    {
                        numericEditBox_Bon.Value = Convert.ToDecimal(Amount);
                    }

                    numericEditBox_Bon.Select();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Removes the last character of the field chosen by NumericEditBox_Flag. A field with one
        /// character left, or none, becomes zero. The same flag-to-field mapping as SetNumber is
        /// used, and focus is returned to the field afterwards.
        /// </summary>
        private void BackNumber()
        {
            string Amount = "";
            switch (NumericEditBox_Flag)
            {
                case 1:
                    // Example: 0.53 scales to 53.00, is cut to 53, loses its last digit to become
                    // 5, and is written back as 0.05.
                    Amount = Convert.ToString((ParsePercentText(textBox_ServiceDarsad.Text) * 100));
                    if (Amount.IndexOf('.') > 0)
                    {
                        Amount = Amount.Substring(0, Amount.IndexOf('.'));
                    }
                    // A single remaining digit such as 5 becomes "0" instead of an empty string,
                    // so the conversion below always has a number to parse.
                    if (Amount.Length > 1)
                    {
                        Amount = Amount.Substring(0, Amount.Length - 1);
                    }
                    else
                    {
                        Amount = "0";
                    }
                    textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((Convert.ToDecimal(Amount) / 100).ToString());

                    textBox_ServiceDarsad.Select();

                    break;
                case 2:
                    // Example: 12000 becomes 1200; a value of 7 becomes 0.
                    Amount = Convert.ToString(numericEditBox_Service.Value);
                    if (Amount.Length > 1)
                    {
                        Amount = Amount.Substring(0, Amount.Length - 1);
                    }
                    else
                    {
                        Amount = "0";
                    }
                    numericEditBox_Service.Value = Convert.ToDecimal(Amount);

                    numericEditBox_Service.Select();
                    break;
                case 3:
                    Amount = Convert.ToString(numericEditBox_Discount.Value);
                    if (Amount.Length > 1)
                    {
                        Amount = Amount.Substring(0, Amount.Length - 1);
                    }
                    else
                    {
                        Amount = "0";
                    }
                    numericEditBox_Discount.Value = Convert.ToDecimal(Amount);

                    numericEditBox_Discount.Select();

                    break;
                case 4:
                    Amount = Convert.ToString(numericEditBox_Naghd.Value);
                    if (Amount.Length > 1)
                    {
                        Amount = Amount.Substring(0, Amount.Length - 1);
                    }
                    else
                    {
                        Amount = "0";
                    }
                    numericEditBox_Naghd.Value = Convert.ToDecimal(Amount);

                    numericEditBox_Naghd.Select();

                    break;
                case 5:
                    Amount = Convert.ToString(numericEditBox_Nesiyeh.Value);
                    if (Amount.Length > 1)
                    {
                        Amount = Amount.Substring(0, Amount.Length - 1);
                    }
                    else
                    {
                        Amount = "0";
                    }
                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(Amount);

                    numericEditBox_Nesiyeh.Select();
                    break;
                case 6:
                    Amount = Convert.ToString((ParsePercentText(textBox_DiscountDarsad.Text) * 100));
                    if (Amount.IndexOf('.') > 0)
                    {
                        Amount = Amount.Substring(0, Amount.IndexOf('.'));
                    }
                    if (Amount.Length > 1)
                    {
                        Amount = Amount.Substring(0, Amount.Length - 1);
                    }
                    else
                    {
                        Amount = "0";
                    }
                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((Convert.ToDecimal(Amount) / 100).ToString());

                    textBox_DiscountDarsad.Select();
                    break;
                case 7:
                    Amount = Convert.ToString((ParsePercentText(textBox_AfzoodehDarsad.Text) * 100));
                    if (Amount.IndexOf('.') > 0)
                    {
                        Amount = Amount.Substring(0, Amount.IndexOf('.'));
                    }
                    if (Amount.Length > 1)
                    {
                        Amount = Amount.Substring(0, Amount.Length - 1);
                    }
                    else
                    {
                        Amount = "0";
                    }
                    textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((Convert.ToDecimal(Amount) / 100).ToString());

                    textBox_AfzoodehDarsad.Select();
                    break;
                case 8:
                    Amount = Convert.ToString(numericEditBox_Afzoodeh.Value);
                    if (Amount.Length > 1)
                    {
                        Amount = Amount.Substring(0, Amount.Length - 1);
                    }
                    else
                    {
                        Amount = "0";
                    }
                    numericEditBox_Afzoodeh.Value = Convert.ToDecimal(Amount);

                    numericEditBox_Afzoodeh.Select();
                    break;
                case 9:
                    Amount = Convert.ToString(numericEditBox_Pos.Value);
                    if (Amount.Length > 1)
                    {
                        Amount = Amount.Substring(0, Amount.Length - 1);
                    }
                    else
                    {
                        Amount = "0";
                    }
                    numericEditBox_Pos.Value = Convert.ToDecimal(Amount);

                    numericEditBox_Pos.Select();
                    break;
                case 10:
                    Amount = Convert.ToString(numericEditBox_LastSpeedInvoiceNumber.Value);
                    if (Amount.Length > 1)
                    {
                        Amount = Amount.Substring(0, Amount.Length - 1);
                    }
                    else
                    {
                        Amount = "0";
                    }
                    numericEditBox_LastSpeedInvoiceNumber.Value = Convert.ToDecimal(Amount);

                    numericEditBox_LastSpeedInvoiceNumber.Select();
                    break;
                case 11:
                    Amount = Convert.ToString(numericEditBox_Bon.Value);
                    if (Amount.Length > 1)
                    {
                        Amount = Amount.Substring(0, Amount.Length - 1);
                    }
                    else
                    {
                        Amount = "0";
                    }
                    numericEditBox_Bon.Value = Convert.ToDecimal(Amount);

                    numericEditBox_Bon.Select();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Turns a percent text box's text into a decimal. A '/' is accepted in place of the
        /// decimal point, and any text that cannot be parsed, including empty text, is treated as
        /// 0. Because of this, SetNumber and BackNumber treat an unreadable percent field as empty.
        /// </summary>
        private decimal ParsePercentText(string PercentText)
        {
            decimal Value;
            if (!decimal.TryParse(PercentText.Replace('/', '.'), out Value))
            {
                Value = 0;
            }
            return Value;
        }
        /// <summary>
        /// Each digit button only forwards its own text to SetNumber; the selected field and the
        /// limits are handled there.
        /// </summary>
        private void button_1_Click(object sender, EventArgs e)
        {
            SetNumber("1");
        }

        private void button_2_Click(object sender, EventArgs e)
        {
            SetNumber("2");
        }

        private void button_3_Click(object sender, EventArgs e)
        {
            SetNumber("3");
        }

        private void button_4_Click(object sender, EventArgs e)
        {
            SetNumber("4");
        }

        private void button_5_Click(object sender, EventArgs e)
        {
            SetNumber("5");
        }

        private void button_6_Click(object sender, EventArgs e)
        {
            SetNumber("6");
        }

        private void button_7_Click(object sender, EventArgs e)
        {
            SetNumber("7");
        }

        private void button_8_Click(object sender, EventArgs e)
        {
            SetNumber("8");
        }

        private void button_9_Click(object sender, EventArgs e)
        {
            SetNumber("9");
        }

        private void button_0_Click(object sender, EventArgs e)
        {
            SetNumber("0");
        }

        /// <summary>
        /// The 00 key appends two characters at once, so it is rejected when it would take a
        /// percent field past two digits or an amount past 13 characters.
        /// </summary>
        private void button_00_Click(object sender, EventArgs e)
        {
            SetNumber("00");
        }

        private void button_000_Click(object sender, EventArgs e)
        {
            SetNumber("000");
        }

        /// <summary>
        /// Clears the selected field in one step. Percent text boxes get the plain text "0", and
        /// amount boxes get a zero value.
        /// </summary>
        private void button_Del_Click(object sender, EventArgs e)
        {
            switch (NumericEditBox_Flag)
            {
                case 1:
                    textBox_ServiceDarsad.Text = "0";
                    break;
                case 2:
                    numericEditBox_Service.Value = 0;
                    break;
                case 3:
                    numericEditBox_Discount.Value = 0;
                    break;
                case 4:
                    numericEditBox_Naghd.Value = 0;
                    break;
                case 5:
                    numericEditBox_Nesiyeh.Value = 0;
                    break;
                case 6:
                    textBox_DiscountDarsad.Text = "0";
                    break;
                case 7:
                    textBox_AfzoodehDarsad.Text = "0";
                    break;
                case 8:
                    numericEditBox_Afzoodeh.Value = 0;
                    break;
                case 9:
                    numericEditBox_Pos.Value = 0;
                    break;
                case 10:
                    numericEditBox_LastSpeedInvoiceNumber.Value = 0;
                    break;
                case 11:
                    numericEditBox_Bon.Value = 0;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Back removes one character via BackNumber, whereas Del clears the whole field.
        /// </summary>
        private void button_Back_Click(object sender, EventArgs e)
        {
            BackNumber();
        }

        /// <summary>
        /// Lets the user pick a font for a grid column by clicking its header. The current choice
        /// is read from per-user settings named "Invoice" plus the column key plus FontName,
        /// FontStyle or FontSize, and the new choice is written back to the same three settings.
        /// </summary>
        private void gridEX1_ColumnHeaderClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontName");
            System.Drawing.FontStyle FontStyle = System.Drawing.FontStyle.Regular;

            string ByteYekan_FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontStyle");
            // The saved style text is matched by substring. Font.Style.ToString() writes combined
            // flags as, for example, "Bold, Italic", which the checks below rebuild as Bold with
            // Italic.
            if (ByteYekan_FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FontStyle = System.Drawing.FontStyle.Bold;
            }
            // This check runs after the bold check, so style text that contains "regular" ends up
            // without Bold.
            if (ByteYekan_FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FontStyle = System.Drawing.FontStyle.Regular;
            }
            if (ByteYekan_FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                // Italic, strikeout and underline are OR-ed onto whatever bold or regular choice
                // came before, so they can combine with it.
                FontStyle = FontStyle | System.Drawing.FontStyle.Italic;
            }
            if (ByteYekan_FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;
            }

            if (ByteYekan_FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FontStyle = FontStyle | System.Drawing.FontStyle.Underline;
            }



            decimal FontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontSize");

            // A fixed default font at size 12 in bold is shown unless the saved name, style and
            // size are all present and non-zero.
            System.Drawing.Font currentFont = new System.Drawing.Font("B Nazanin", 12, System.Drawing.FontStyle.Bold);
            if (FontName != "" && ByteYekan_FontStyle != "" && FontSize != 0)
            {
                currentFont = new System.Drawing.Font(FontName, (float)FontSize, FontStyle);
            }

            fontDialog1.Font = currentFont;

            // The colour picker is hidden because only the font name, style and size are saved.
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen font is applied at once to the column's cells and then saved, so
                // reopening the dialog starts from this choice. Cancelling changes nothing.
                gridEX1.RootTable.Columns[e.Column.Key].CellStyle.Font = fontDialog1.Font;

                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontName", fontDialog1.Font.Name);
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontStyle", fontDialog1.Font.Style.ToString());
                m_SetupNetDA.UpdateDecimal(HomePage.CurrentUser_Data.UserId, "Invoice" + e.Column.Key + "FontSize", (decimal)fontDialog1.Font.Size);
            }
        }

        private void RefreshInvoice_Click(object sender, EventArgs e)
        {
            Refresh_Invoice();
        }

        private void myCalculator_Click(object sender, EventArgs e)
        {
            myCalc();
        }
        private void button_ChangeService_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After the adjustment list dialog closes, adjustment record 6 is read again and its
        /// IsPercent copied to ServiceIsByPercent, so any change made in the dialog takes effect on
        /// the form.
        /// </summary>
        private void numericEditBox_ServiceDarsad_ButtonClick(object sender, EventArgs e)
        {
            AdjustmentList _AdjustmentList = new AdjustmentList();
            _AdjustmentList.ShowDialog();

            AdjustmentDA m_AdjustmentDA = new AdjustmentDA();
            Model.Data.AdjustmentDATA m_AdjustmentDATA = m_AdjustmentDA.GetById(6);

            ServiceIsByPercent = m_AdjustmentDATA.IsPercent;
        }

        private void numericEditBox_GhabelePardakht_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void numericEditBox_Discount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Prints a customer copy of an existing invoice by id. When mych is 'S', the invoice data
        /// is loaded first and passed with 1 to SpeedInvoicePrintForCustomer_NEW; for any other
        /// value only the id goes to RestSpeedInvoicePrintForCustomer. _IsFishPrint is passed
        /// through unchanged.
        /// </summary>
        void JustPrintInvoice(int SpeedInvoice_Id, bool _IsFishPrint)
        {


            if (mych == 'S')
            {
                Model.Data.SpeedInvoiceDATA m_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(SpeedInvoice_Id);

                SpeedInvoicePrintForCustomer_NEW(m_SpeedInvoiceDATA, 1, _IsFishPrint);
            }
            else
            {
                RestSpeedInvoicePrintForCustomer(SpeedInvoice_Id, _IsFishPrint);
            }

        }
        /// <summary>
        /// Lets a user with RePrintInFori or SuperVisor rights pick an invoice from
        /// SpeedInvoiceMovaghatForm and print it again. Without either right the method does
        /// nothing.
        /// </summary>
        private void ReprintInvoice()
        {

            if (HomePage.CurrentUser_Data.RePrintInFori || HomePage.CurrentUser_Data.SuperVisor)
            {

                SpeedInvoiceMovaghatForm fr = new SpeedInvoiceMovaghatForm(mych, true);
                if (fr.ShowDialog() == DialogResult.OK)
                {

                    if (fr.MySpeedInvoiceDATA != null)
                    {
                        // Only invoices whose StatusId is 1 may be reprinted; any other status
                        // shows an information message instead, and a missing invoice shows a
                        // separate message.
                        if (fr.MySpeedInvoiceDATA.StatusId == 1)
                        {
                            // _IsRePrint is raised only for the duration of this print call and is
                            // lowered again afterwards.
                            _IsRePrint = true;
                            JustPrintInvoice(fr.MySpeedInvoiceDATA.SpeedInvoiceId, fr.IsFishPrint);
                            _IsRePrint = false;
                        }
                        else
                        {
                            MsgBox.ShowMessage(0, "کابر گرامی !\nامکان چاپ مجدد فاکتور ، فقط برای فاکتور های قطعی ( کامل ) می باشد . ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                    else
                        MessageBox.Show("اين شماره فاكتور موجود نيست ");
                }
            }
        }
        private void button_RePrintInvoice_Click(object sender, EventArgs e)
        {
            ReprintInvoice();
        }

        /// <summary>
        /// Reprints the kitchen copy of a chosen invoice. It needs the same rights as
        /// ReprintInvoice and runs only when mych is not 'S'. Unlike the customer reprint, it does
        /// not check StatusId.
        /// </summary>
        private void RePrintKitchen()
        {
            if (HomePage.CurrentUser_Data.RePrintInFori || HomePage.CurrentUser_Data.SuperVisor)
            {
                if (mych != 'S')
                {
                    // The second argument is false here, while ReprintInvoice passes true to the
                    // same form.
                    SpeedInvoiceMovaghatForm fr = new SpeedInvoiceMovaghatForm(mych, false);
                    if (fr.ShowDialog() == DialogResult.OK)
                    {

                        if (fr.MySpeedInvoiceDATA != null)
                        {
                            RestSpeedInvoicePrintForKitchen(fr.MySpeedInvoiceDATA.SpeedInvoiceId);

                        }
                        else
                            MessageBox.Show("اين شماره فاكتور موجود نيست ");
                    }
                }
            }
        }
        private void button_ReprintKitchen_Click(object sender, EventArgs e)
        {
            RePrintKitchen();
        }

        /// <summary>
        /// Marks '-', '+' and space as handled, so none of these keys reach the discount percent
        /// field.
        /// </summary>
        private void numericEditBox_DiscountDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_DiscountDarsad_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering this box sets flag 6, which SetNumber, BackNumber and Del map to
        /// textBox_DiscountDarsad.
        /// </summary>
        private void numericEditBox_DiscountDarsad_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 6;
        }

        /// <summary>
        /// Same as the service percent button, but after the dialog closes it reads adjustment
        /// record 1 and updates DiscountIsByPercent.
        /// </summary>
        private void numericEditBox_DiscountDarsad_ButtonClick(object sender, EventArgs e)
        {
            AdjustmentList _AdjustmentList = new AdjustmentList();
            _AdjustmentList.ShowDialog();

            AdjustmentDA m_AdjustmentDA = new AdjustmentDA();
            Model.Data.AdjustmentDATA m_AdjustmentDATA = m_AdjustmentDA.GetById(1);

            DiscountIsByPercent = m_AdjustmentDATA.IsPercent;
        }

    }
}
