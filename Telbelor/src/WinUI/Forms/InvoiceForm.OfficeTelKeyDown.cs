/*
 * Runs several invoice form event handlers: opening the cash drawer through a report run, opening
 * the other-warehouse dialog for the current grid row, reprinting a quick-sale invoice by number,
 * choosing and saving the font of the last-invoice summary boxes, and looking up a customer by
 * office phone when Return is pressed. The phone lookup does the most work: it fills the customer
 * fields and then adjusts grid editability, per-row prices, porsant, discount fields and, in the
 * quick-sale modes, the payable total with RFID discount and rounding. All handlers read shared
 * form state: the mode `mych`, `myeditType`, the current user's flags, per-machine defaults keyed
 * by the trimmed lowercase host name, and software-wide settings. Grid reads and writes act on the
 * current row, so the loops here move `gridEX1.Row`, and several of them save it first and put it
 * back afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using PcPosClassLibrary;
using Microsoft.Win32;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Forms
{
public partial class InvoiceForm : System.Windows.Forms.Form
{
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.TextBox textBox_OfficeTel;
        private System.Windows.Forms.TextBox textBox_CustomerCode;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.TextBox textBox_OfficeMobile;
        private System.Windows.Forms.Label label_BedBesMandehHesab;
        private System.Windows.Forms.TextBox textBox_InvoiceDescription;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.CheckBox checkBox_Vaseteh;
        private System.Windows.Forms.ComboBox comboBox_Shift;
        private FontDialog fontDialog1;
        private System.Windows.Forms.Label label_RFID_Message;
        private System.Windows.Forms.TextBox textBox_AfzoodehDarsad;
        /// <summary>
        /// Shown only when `FewInvoiceOfCustomerInInvoiceForm` is on, the mode is one of the four
        /// purchase or sale modes and a customer is selected; in every other case the phone lookup
        /// hides it.
        /// </summary>
        private System.Windows.Forms.Label label_FewInvoiceOfCustomerInInvoiceForm;
        /// <summary>
        /// Receives the matched customer when `mych` is 'A' or 'P'.
        /// </summary>
        public Telbelor.Model.Data.PreInvoiceDATA my_PreInvoiceDATA;
        /// <summary>
        /// Used by the reprint handler to load a quick-sale invoice by the number typed in the
        /// last-invoice box.
        /// </summary>
        private Telbelor.DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        /// <summary>
        /// When true, it blocks the kitchen reprint in the Dodoor mode even if the machine's
        /// PrintAfterF11 setting is on. It starts false.
        /// </summary>
        private bool _NoKitchenPrint = false;
        /// <summary>
        /// Runs `FirstCrystalReport` only when this machine's OpenCashAfterNoPrint default is on.
        /// Otherwise the click does nothing.
        /// </summary>
        private void OpenCash_Click(object sender, EventArgs e)
        {
            // Per-machine defaults are looked up by the trimmed, lowercased host name, so each
            // workstation keeps its own setting.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "OpenCashAfterNoPrint"))
            {
                FirstCrystalReport();
            }
        }
        /// <summary>
        /// Opens `ProductInOtherAnbarForm` for the product on the current grid row. Only users with
        /// OtherAnbar or SuperVisor rights get past the first check.
        /// </summary>
        private void DefineInOtherAnbar_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.OtherAnbar && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            int AnbarId = 0;
            int ProductId = 0;
            // Both ids come from the current grid row. `Convert.ToInt32` turns a null cell into 0,
            // and the lookup then finds no record, which leads to the not-found message below.
            AnbarId = System.Convert.ToInt32(gridEX1.GetValue("AnbarId"));
            ProductId = System.Convert.ToInt32(gridEX1.GetValue("ProductId"));
            Telbelor.Model.Data.Product_AnbarDATA theProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
            // A null result means the warehouse-product record is no longer in the database, so an
            // error message is shown instead of the dialog.
            if (theProduct_AnbarDATA != null)
            {
                // Products whose Model equals this marker string get an information message
                // instead of the definition dialog.
                if (theProduct_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                {
                    ProductInOtherAnbarForm theForm = new ProductInOtherAnbarForm(theProduct_AnbarDATA);
                    theForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("کار خدماتی در سایر انبارها نیاز به تعریف ندارد");
                }
            }
            else
            {
                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }
        /// <summary>
        /// Reprints the quick-sale invoice whose number is in
        /// `numericEditBox_LastSpeedInvoiceNumber`. It needs the RePrintInFori or SuperVisor right.
        /// Invoices that do not exist and invoices whose `StatusId` is not 1 each get a message
        /// instead of a print.
        /// </summary>
        private void button_RePrintLastInvoice_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.RePrintInFori && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            int id = System.Convert.ToInt32(numericEditBox_LastSpeedInvoiceNumber.Value);
            Telbelor.Model.Data.SpeedInvoiceDATA theSpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(id);
            if (theSpeedInvoiceDATA != null)
            {
                if (theSpeedInvoiceDATA.StatusId == 1)//only for Ghat'
                {
                    // The printing path depends on the form mode. In any mode other than these
                    // two, a status-1 invoice is loaded but nothing is printed.
                    if (mych == Telbelor.DALAction.SpeedInvoice_Disabled)
                    {
                        Telbelor.DA.GhabzDA theGhabzDA = new Telbelor.DA.GhabzDA();
                        Telbelor.DA.SpeedInvoice_GhabzDA theSpeedInvoice_GhabzDA = new Telbelor.DA.SpeedInvoice_GhabzDA();
                        // TypeOfPrintFori picks the customer print form. 1 prints with `true` and
                        // then prints receipts. 2 prints with `false` and no receipts. 3 asks the
                        // user. Any other value prints with `true` and no receipts.
                        int typeFewPrintGhabz = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "TypeOfPrintFori");
                        switch (typeFewPrintGhabz)
                        {
                            case 1:
                                SpeedInvoicePrintForCustomer_NEW(theSpeedInvoiceDATA, 1, true);
                                int fewPrintGhabz = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintGhabz");
                                // FewPrintGhabz is only tested for being above zero here. The loop
                                // prints each receipt id it finds exactly once, so a value of 3
                                // with two matching receipts still gives two `PrintGhabz` calls.
                                if (fewPrintGhabz > 0)
                                {
                                    // Only receipts of this invoice with TaeedShodeh = 0 and the
                                    // given UserId are returned.
                                    IList<long> theIds = theSpeedInvoice_GhabzDA.FindGhabList(id, " AND ( TaeedShodeh = 0 ) AND ( UserId=" + my_SpeedInvoiceDATA.UserId + ")");
                                    for (int i = 0; i < theIds.Count; i++)
                                    {
                                        Telbelor.Model.Data.GhabzDATA theGhabzDATA = theGhabzDA.GetById(theIds[i]);
                                        PrintGhabz(theGhabzDATA, id);
                                    }
                                }
                                break;
                            case 2:
                                SpeedInvoicePrintForCustomer_NEW(theSpeedInvoiceDATA, 1, false);
                                break;
                            case 3:
                                QuestionFori_RasmiPrintForm theQuestionFori_RasmiPrintForm = new QuestionFori_RasmiPrintForm();
                                // If the question dialog is cancelled, nothing is printed. If it
                                // returns OK, its static `_TypeOfPrint` chooses the same way as
                                // the outer switch, and unknown values print with `true`.
                                if (theQuestionFori_RasmiPrintForm.ShowDialog() == DialogResult.OK)
                                {
                                    switch (QuestionFori_RasmiPrintForm._TypeOfPrint)
                                    {
                                        case 1:
                                            SpeedInvoicePrintForCustomer_NEW(theSpeedInvoiceDATA, 1, true);
                                            fewPrintGhabz = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintGhabz");
                                            if (fewPrintGhabz > 0)
                                            {
                                                IList<long> theIds = theSpeedInvoice_GhabzDA.FindGhabList(id, " AND ( TaeedShodeh = 0 ) AND ( UserId=" + my_SpeedInvoiceDATA.UserId + ")");
                                                for (int i = 0; i < theIds.Count; i++)
                                                {
                                                    Telbelor.Model.Data.GhabzDATA theGhabzDATA = theGhabzDA.GetById(theIds[i]);
                                                    PrintGhabz(theGhabzDATA, id);
                                                }
                                            }
                                            break;
                                        case 2:
                                            SpeedInvoicePrintForCustomer_NEW(theSpeedInvoiceDATA, 1, false);
                                            break;
                                        default:
                                            SpeedInvoicePrintForCustomer_NEW(theSpeedInvoiceDATA, 1, true);
                                            break;
                                    }
                                }
                                break;
                            default:
                                SpeedInvoicePrintForCustomer_NEW(theSpeedInvoiceDATA, 1, true);
                                break;
                        }//switch (typeFewPrintGhabz) 
                    }
                    else if (mych == Telbelor.DALAction.SpeedInvoiceDodoor_Disabled)
                    {
                        // The Dodoor mode prints FewPrintCustomer customer copies. A value of 0 or
                        // less prints no customer copy, but the kitchen step below can still run.
                        int fewPrintCustomer = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
                        for (int printCustomerCounter = 0; printCustomerCounter < fewPrintCustomer; printCustomerCounter++)
                        {
                            // The print type is read again for every copy. With type 3 the
                            // question dialog appears once per copy, and each copy can take a
                            // different answer.
                            int typeFewPrintGhabz = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "TypeOfPrintFori");
                            switch (typeFewPrintGhabz)
                            {
                                case 1:
                                    RestSpeedInvoicePrintForCustomer(id, true);
                                    break;
                                case 2:
                                    RestSpeedInvoicePrintForCustomer(id, false);
                                    break;
                                case 3:
                                    QuestionFori_RasmiPrintForm theQuestionFori_RasmiPrintForm = new QuestionFori_RasmiPrintForm();
                                    if (theQuestionFori_RasmiPrintForm.ShowDialog() == DialogResult.OK)
                                    {
                                        switch (QuestionFori_RasmiPrintForm._TypeOfPrint)
                                        {
                                            case 1:
                                                RestSpeedInvoicePrintForCustomer(id, true);
                                                break;
                                            case 2:
                                                RestSpeedInvoicePrintForCustomer(id, false);
                                                break;
                                            default:
                                                RestSpeedInvoicePrintForCustomer(id, true);
                                                break;
                                        }
                                    }
                                    break;
                                default:
                                    RestSpeedInvoicePrintForCustomer(id, true);
                                    break;
                            }

                        }

                        // The kitchen print runs once, after all customer copies. It needs both
                        // the machine's PrintAfterF11 default and `_NoKitchenPrint` being false.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAfterF11") && !_NoKitchenPrint)
                        {
                            RestSpeedInvoicePrintForKitchen(id);
                        }
                    }
                }
                else
                {
                    MsgBox.ShowMessage(0, "کابر گرامی !\nامکان چاپ مجدد فاکتور ، فقط برای فاکتور های قطعی ( کامل ) می باشد . ", " ", "تایید", "", "",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                }
            }
            else
            {
                MessageBox.Show("اين شماره فاكتور موجود نيست ");
            }
        }
        /// <summary>
        /// Opens a font dialog preset from the user's saved last-invoice font. On OK it applies the
        /// chosen font to the three summary boxes and saves its name, style and size for this user.
        /// Cancel changes nothing.
        /// </summary>
        private void button_FontOfLastInvoice_Click(object sender, EventArgs e)
        {
            string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "LastSpeedInvoiceFontName");
            FontStyle CurrentFontStyle = FontStyle.Regular;

            // The saved style is the text of `Font.Style.ToString()`, and it is parsed by
            // substring. For example, "Bold, Italic" gives Bold | Italic, and "Regular" gives
            // Regular.
            String FontStyleName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "LastSpeedInvoiceFontStyle");
            if (FontStyleName.ToLower().IndexOf("bold") >= 0)
            {
                CurrentFontStyle = FontStyle.Bold;
            }
            // This check runs after the bold check and overwrites the style rather than adding to
            // it. Italic, strikeout and underline below are OR-ed onto whatever is set by then.
            if (FontStyleName.ToLower().IndexOf("regular") >= 0)
            {
                CurrentFontStyle = FontStyle.Regular;
            }
            if (FontStyleName.ToLower().IndexOf("italic") >= 0)
            {
                CurrentFontStyle |= FontStyle.Italic;
            }
            if (FontStyleName.ToLower().IndexOf("strikeout") >= 0)
            {
                CurrentFontStyle |= FontStyle.Strikeout;
            }
            if (FontStyleName.ToLower().IndexOf("underline") >= 0)
            {
                CurrentFontStyle |= FontStyle.Underline;
            }
            decimal fontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "LastSpeedInvoiceFontSize");
            // Tahoma 20 bold is the fallback. It stays in use unless the saved name and style are
            // both non-empty and the saved size is non-zero.
            Font theFont = new Font("Tahoma", (float)20, FontStyle.Bold);
            if ((FontName != "") && (FontStyleName != "") && (fontSize != 0))
            {
                theFont = new Font(FontName, (float)fontSize, CurrentFontStyle);
            }
            fontDialog1.Font = theFont;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                numericEditBox_LastSpeedInvoiceTotalPrice.Font = fontDialog1.Font;
                numericEditBox_LastSpeedInvoiceNumber.Font = fontDialog1.Font;
                numericEditBox_Sood.Font = fontDialog1.Font;
                // These three values are what the next dialog opening reads back, in the same
                // per-user keys.
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "LastSpeedInvoiceFontName", fontDialog1.Font.Name);
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "LastSpeedInvoiceFontStyle", fontDialog1.Font.Style.ToString());
                m_SetupNetDA.UpdateDecimal(HomePage.CurrentUser_Data.UserId, "LastSpeedInvoiceFontSize", (decimal)fontDialog1.Font.Size);
            }
        }
        
        /// <summary>
        /// Pressing Return searches customers by exact OfficeTel. Blank text is ignored. On a match
        /// it loads the customer into the form and then recomputes everything that depends on the
        /// customer for the current mode. The lookup can stop early: no match, a record deleted
        /// between search and load, or a missing vaseteh record each show a message and return.
        /// </summary>
        private void textBox_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_OfficeTel.Text.Trim() == "")
                {
                    return;
                }
                // Single quotes in the typed number are doubled, because the text is placed inside
                // a quoted SQL literal. Leading and trailing spaces are trimmed before the
                // compare.
                IList<CustomerDTO> theCustomerDTO = m_CustomerDA.FindDTO(" Where OfficeTel='" + textBox_OfficeTel.Text.Trim().Replace("'", "''") + "'");
                if (theCustomerDTO.Count == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nطرف حسابی با این شماره تلفن یافت نشد", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                // When several customers share the number, only the first returned row is used.
                // The full record is then reloaded by id, and a null result means it was deleted
                // after the search.
                CustomerData theCustomerData = m_CustomerDA.GetById(System.Convert.ToInt32(theCustomerDTO[0].CustomerId));
                if (theCustomerData == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // The rest of the method reads `comboBox_Customer.SelectedValue` and `Text` back,
                // so the selection must be set before any of the later steps.
                comboBox_Customer.SelectedValue = theCustomerData.CustomerId;
                if (FewInvoiceOfCustomerInInvoiceForm)
                {
                    if ((mych == Telbelor.DALAction.Forosh) || (mych == Telbelor.DALAction.BargashtAzForosh) || (mych == Telbelor.DALAction.Kharid) || (mych == Telbelor.DALAction.BargashtAzKharid))
                    {
                        if (comboBox_Customer.SelectedValue != null)
                        {
                            label_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
                            string fewInvoiceCaption = "";
                            switch (mych)
                            {
                                case Telbelor.DALAction.Forosh:
                                    fewInvoiceCaption = "تعداد فاکتور فروش طرف حساب : ";
                                    break;
                                case Telbelor.DALAction.BargashtAzForosh:
                                    fewInvoiceCaption = "تعداد فاکتور برگشت از فروش طرف حساب : ";
                                    break;
                                case Telbelor.DALAction.Kharid:
                                    fewInvoiceCaption = "تعداد فاکتور خرید طرف حساب : ";
                                    break;
                                case Telbelor.DALAction.BargashtAzKharid:
                                    fewInvoiceCaption = "تعداد فاکتور برگشت از خرید طرف حساب : ";
                                    break;
                            }
                            // The label reads the caption for the mode followed by the count. For
                            // example, in Forosh mode with 12 invoices it reads the sale caption
                            // followed by "12".
                            int FewInvoiceOfCustomer = m_InvoiceDA.RETFewInvoiceOfCustomer(mych, System.Convert.ToInt32(comboBox_Customer.SelectedValue));
                            string fewInvoiceText = FewInvoiceOfCustomer.ToString();
                            label_FewInvoiceOfCustomerInInvoiceForm.Text = fewInvoiceCaption + fewInvoiceText;
                        }
                        else
                        {
                            label_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                        }
                    }
                    else
                    {
                        label_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                    }
                }
                else
                {
                    label_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                }
                decimal ManedehHesab_ = 0;
                // The sign of the balance picks the label text: positive gives one side, negative
                // the other, and zero clears it. The box always shows the absolute value, so -2500
                // appears as 2500 with the negative-side text.
                ManedehHesab_ = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theCustomerData.CustomerId);
                
                if ( ManedehHesab_== 0)
                {
                    label_BedBesMandehHesab.Text = "";
                }
                if ( ManedehHesab_> 0)
                {
                    label_BedBesMandehHesab.Text = "بدهكار";
                }
                if ( ManedehHesab_< 0)
                {
                    label_BedBesMandehHesab.Text = "بستانكار";
                }
                numericEditBox_MandehHesab.Value = Math.Abs( ManedehHesab_);
                textBox_CustomerCode.Text = theCustomerData.CustomerCode;
                textBox_Address.Text = theCustomerData.Address;
                // The office phone box is rewritten with the stored value, which replaces the
                // typed text with the number as saved on the record.
                textBox_OfficeTel.Text = theCustomerData.OfficeTel;
                textBox_OfficeMobile.Text = theCustomerData.OfficeMobile;
                textBox_OfficeMobile.Text = theCustomerData.OfficeMobile;
                // The grid, date and description are disabled while the customer combo text is
                // blank. The TableKitchen and PishFactorForoshScale modes keep them enabled even
                // then.
                if (((comboBox_Customer.Text.Trim() == "") && (mych != Telbelor.DALAction.TableKitchen)) && (mych != Telbelor.DALAction.PishFactorForoshScale))
                {
                    gridEX1.Enabled = false;
                    maskedEditBox_InvoiceDate.Enabled = false;
                    textBox_InvoiceDescription.Enabled = false;
                }
                else
                {
                    gridEX1.Enabled = true;
                    maskedEditBox_InvoiceDate.Enabled = true;
                    textBox_InvoiceDescription.Enabled = true;
                }
                // `myeditType` 1 locks the grid, the text fields, the vaseteh checkbox and the
                // shift combo, whatever the previous step enabled. In that case the last-price
                // fill below is skipped.
                if (myeditType == 1)
                {
                    gridEX1.Enabled = false;
                    toolStripTextBox1.ReadOnly = true;
                    maskedEditBox_InvoiceDate.ReadOnly = true;
                    textBox_InvoiceDescription.ReadOnly = true;
                    checkBox_Vaseteh.Enabled = false;
                    comboBox_Shift.Enabled = false;
                }
                else if (m_SoftwareSettingDA.GetBoolByName("LastPhiForoshProInvoice") && mych == Telbelor.DALAction.Forosh)
                {
                    int t2 = gridEX1.Row;
                    for (int i2 = 0; i2 < gridEX1.RowCount - 1; i2++)
                    {
                        gridEX1.Row = i2;
                        if ((gridEX1.GetValue("AnbarId") != null) && (gridEX1.GetValue("ProductId") != null))
                        {
                            int AnbarId = System.Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                            int ProductId = System.Convert.ToInt32(gridEX1.GetValue("ProductId"));
                            gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(AnbarId, ProductId, System.Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                        }
                    }
                    // Restores the row that was current before the loop, because `GetValue` and
                    // `SetValue` act on the current row.
                    gridEX1.Row = t2;
                }
                // Porsant is recomputed only when the vaseteh checkbox is ticked and a vaseteh is
                // selected. A customer with a positive VasetehCode first replaces the selected
                // vaseteh with their own.
                if (checkBox_Vaseteh.Checked && comboBox_Vaseteh.SelectedValue != null)
                {
                    CustomerData CustomerData = m_CustomerDA.GetById(System.Convert.ToInt32(comboBox_Customer.SelectedValue));
                    if (CustomerData.VasetehCode > 0)
                    {
                        comboBox_Vaseteh.SelectedValue = CustomerData.VasetehCode;
                    }
                    CustomerData theCustomerData2 = m_CustomerDA.GetById(System.Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                    // A missing vaseteh record ends the whole handler here. Discount setup, price
                    // refresh and the quick-sale totals below are then skipped.
                    if (theCustomerData2 == null)
                    {
                        MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // TotalPrice for the porsant is read from the row at index `RowCount`. '/' is
                    // replaced by '.' before the decimal conversion.
                    gridEX1.Row = gridEX1.RowCount;
                    // The customer's own VasetehPorsant wins when both it and VasetehCode are
                    // positive; otherwise the vaseteh record's Porsant is used. For example, 5 on
                    // a TotalPrice of 2000 gives 5 × 2000 / 100 = 100.
                    if ((CustomerData.VasetehCode > 0) && (CustomerData.VasetehPorsant > 0))
                    {
                        numericEditBox_Porsant.Value = CustomerData.VasetehPorsant * System.Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / 100;
                    }
                    else
                    {
                        numericEditBox_Porsant.Value = theCustomerData2.Porsant * System.Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / 100;
                    }
                }
                // Stays true unless the discount adjustment is missing or this machine's
                // ForiTakhfif default is off. The enable step after the switch reads it.
                bool TakhfifMojaz = true;
                // `mych` is matched against char constants, which is why 'A' and 'P' can sit
                // beside the DALAction cases. Modes with no case here attach the customer to no
                // invoice object.
                switch (mych)
                {
                    case Telbelor.DALAction.Forosh:
                        my_InvoiceDATA.theCustomer = theCustomerData;
                        break;
                    case Telbelor.DALAction.BargashtAzForosh:
                    case Telbelor.DALAction.BargashtAzKharid:
                        my_InvoiceDATA.theCustomer = theCustomerData;
                        // When the kit string contains ProductSerial, the serial list is cleared
                        // and the ProductSerial cell is blanked on every grid row except the last,
                        // so no serials stay set on the invoice after the customer changes.
                        if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                        {
                            my_InvoiceDATA.TheProduct_SerialList.Clear();
                            int t3 = gridEX1.Row;
                            for (int i3 = 0; i3 < gridEX1.RowCount - 1; i3++)
                            {
                                gridEX1.Row = i3;
                                gridEX1.SetValue("ProductSerial", "");
                            }
                            gridEX1.Row = t3;
                        }
                        break;
                    case 'A':
                    case 'P':
                        my_PreInvoiceDATA.theCustomer = theCustomerData;
                        break;
                    case Telbelor.DALAction.SpeedInvoice_Disabled:
                    case Telbelor.DALAction.SpeedInvoiceDodoor_Disabled:
                        my_SpeedInvoiceDATA.theCustomer = theCustomerData;
                        AdjustmentDA theAdjustmentDA = new AdjustmentDA();
                        // The discount adjustment is chosen by the ForiTakhfifAdjustmentId
                        // software setting. Its IsPercent flag decides whether the percent box or
                        // the amount box is filled.
                        Telbelor.Model.Data.AdjustmentDATA theAdjustmentDATA = theAdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                        if (theAdjustmentDATA != null)
                        {
                            DiscountIsByPercent = theAdjustmentDATA.IsPercent;
                            if (DiscountIsByPercent)
                            {
                                // A customer TakhfifPersent above zero takes precedence. Otherwise
                                // BaseValue is taken as a fraction, so 0.1 shows as "10".
                                if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                                {
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                                }
                                else
                                {
                                    textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((theAdjustmentDATA.BaseValue * 100).ToString());
                                }
                            }
                            else
                            {
                                numericEditBox_Discount.Value = theAdjustmentDATA.BaseValue;
                            }
                        }
                        else
                        {
                            // With no adjustment record, both discount fields are disabled and the
                            // amount is set to zero.
                            TakhfifMojaz = false;
                            textBox_DiscountDarsad.Enabled = false;
                                numericEditBox_Discount.Enabled=false;
                            numericEditBox_Discount.Value = 0;
                        }
                        // This machine default only disables the fields. Unlike the
                        // missing-adjustment case, it leaves any value already filled in place.
                        if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
                        {
                            TakhfifMojaz = false;
                            textBox_DiscountDarsad.Enabled = false;
                            numericEditBox_Discount.Enabled = false;
                        }
                        break;
                }
                // For the quick-sale modes, this assignment runs last and sets the final enabled
                // state of both discount fields from the user's TakhfifKolli flag. Fields that the
                // machine switch or a missing adjustment disabled above stay disabled.
                if ((mych == Telbelor.DALAction.SpeedInvoice_Disabled) || (mych == Telbelor.DALAction.SpeedInvoice_Enabled) || (mych == Telbelor.DALAction.SpeedInvoiceDodoor_Disabled))
                {
                    // SpeedInvoice_Enabled has no case in the switch above, so in that mode
                    // `TakhfifMojaz` is still true and TakhfifKolli alone decides.
                    bool Status = HomePage.CurrentUser_Data.TakhfifKolli;
                    textBox_DiscountDarsad.Enabled = !Status && TakhfifMojaz;
                    numericEditBox_Discount.Enabled = !Status && TakhfifMojaz;
                }
                // Runs after the customer has been stored on the invoice object for the mode and
                // after the discount fields are set.
                RefreshInvoiceItemPriceByChangeCustomer();
                gridEX1.Select();
                // When the kit string contains MazadKasri, each grid row except the last gets its
                // MandehOfMazadKasri cell from the selected customer and that row's product,
                // formatted by `FixedMyNumber`.
                if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                {
                    for (int j = 0; j < (gridEX1.RowCount - 1); j++)
                    {
                        gridEX1.Row = j;
                        int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        int CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                        decimal Mandeh = m_ProductDA.RetMandehOfMazadKasri(CustomerId, ProductId);
                        gridEX1.SetValue("MandehOfMazadKasri", m_CommonDA.FixedMyNumber(Mandeh.ToString()));

                    }
                }
                // Only the two non-enabled quick-sale modes recompute the payable amount here. The
                // RFID branch runs only when the kit string contains RFID and
                // AutoShajRFIDAfterZakhirehInvoice is on.
                if ((mych == Telbelor.DALAction.SpeedInvoice_Disabled) || (mych == Telbelor.DALAction.SpeedInvoiceDodoor_Disabled))
                {
                    if ((SplashForm._Kit.IndexOf("RFID") > 0) && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                        Telbelor.DA.CustomerRFIDDA theCustomerRFIDDA = new Telbelor.DA.CustomerRFIDDA();
                        // Searches only active cards of the invoice's CustomerId. When there are
                        // several, the first returned card is used.
                        IList<Telbelor.Model.DTO.CustomerRFIDDTO> theCustomerRFIDDTO = theCustomerRFIDDA.FindDTO(" Where (CustomerId=" + my_SpeedInvoiceDATA.CustomerId + ") AND (IsActive=1 )");
                        if (theCustomerRFIDDTO.Count > 0)
                        {
                            textBox_RFID.Text = theCustomerRFIDDTO[0].RFID;
                            label_RFID_Message.Text = "کارت شناسایی شد";
                            // Type 0 takes the shared RFIDHedyehPercentDiscount setting. Any other
                            // value takes the card's own TakhfifPersent.
                            int PercentKolliType=m_SoftwareSettingDA.GetIdByName("RFIDDiscountPercentKolliType");
                            if (PercentKolliType == 0)
                            {
                                decimal HedyehPercentDiscount = m_SoftwareSettingDA.GetDecimalByName("RFIDHedyehPercentDiscount");
                                textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(HedyehPercentDiscount.ToString());
                            }
                            else
                            {
                                textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(theCustomerRFIDDTO[0].TakhfifPersent.ToString());
                            }
                            
                            // The discount is a percent of TotalPrice, and Afzoodeh is a percent
                            // of what remains after the discount. For example, 200000 at 10% gives
                            // 20000, and an AfzoodehDarsad of 9 gives 9 × 180000 / 100 = 16200.
                            numericEditBox_Discount.Value = System.Convert.ToDecimal(textBox_DiscountDarsad.Text.Replace('/', '.')) * System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;
                            numericEditBox_Afzoodeh.Value = System.Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) * (System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) - System.Convert.ToDecimal(numericEditBox_Discount.Value)) / 100;

                        }
                        else
                        {
                            textBox_RFID.Text = "";
                            label_RFID_Message.Text = "";
                        }
                        // In the RFID branch, the discount is subtracted from the payable only
                        // when MinKharidForGettingRFIDSharj is non-zero, TotalPrice is below it,
                        // and NotChangeTotalPriceAfterDiscountRFID is off. In every other RFID
                        // case the payable is TotalPrice + Service + Afzoodeh.
                        decimal MinKharidForGettingRFIDSharj = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (MinKharidForGettingRFIDSharj == 0)
                        {
                            numericEditBox_GhabelePardakht.Value = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) + System.Convert.ToDecimal(numericEditBox_Service.Value) + System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            if (System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= MinKharidForGettingRFIDSharj)
                            {
                                numericEditBox_GhabelePardakht.Value = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) + System.Convert.ToDecimal(numericEditBox_Service.Value) + System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                            }
                            else
                            {
                                bool NotChangeTotalPriceAfterDiscountRFID = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                                if (NotChangeTotalPriceAfterDiscountRFID)
                                {                                    
                                        numericEditBox_GhabelePardakht.Value = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) + System.Convert.ToDecimal(numericEditBox_Service.Value) + System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                                }
                                else
                                {
                                    // With the figures above and Service 0, this gives 200000 +
                                    // 16200 − 20000 = 196200. The branches without subtraction
                                    // give 216200.
                                    numericEditBox_GhabelePardakht.Value = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) + System.Convert.ToDecimal(numericEditBox_Service.Value) + System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - System.Convert.ToDecimal(numericEditBox_Discount.Value);
                                }                                                                                                          
                            }
                        }
                    }
                    else
                    {
                        // Without the RFID feature, the payable always subtracts the discount
                        // already in `numericEditBox_Discount`.
                        numericEditBox_GhabelePardakht.Value = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) + System.Convert.ToDecimal(numericEditBox_Service.Value) + System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - System.Convert.ToDecimal(numericEditBox_Discount.Value);
                    }
                    // Only a positive payable is rounded and sent to the customer display. Zero or
                    // a negative value leaves the payable unchanged and only resets GerdShodeh to
                    // 0.
                    if (System.Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        // The payable becomes a whole number, and `Gerdkardan` of it becomes the
                        // new payable. GerdShodeh stores the difference: if 196230 came back as
                        // 196500, GerdShodeh would be 270.
                        long GK = System.Convert.ToInt64((numericEditBox_GhabelePardakht.Value));
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(GK);
                        numericEditBox_GerdShodeh.Value = System.Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - GK;
                        WriteTotalToCustomerDisplay(System.Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;

                    }
                }
            }
        }
        /// <summary>
        /// Typing does no lookup; the customer search runs only in the KeyDown handler when Return
        /// is pressed.
        /// </summary>
        private void textBox_OfficeTel_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
