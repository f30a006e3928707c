/*
 * Event handlers for the invoice form: checking grid cells as they are edited, the form-wide
 * keyboard shortcuts, the invoice date check, choosing a Vaseteh and computing its Porsant, the
 * print-count menu, and printing a small Crystal report for a KitchenDATA. The handlers share the
 * form's fields. mych decides which shortcuts and which Vaseteh behaviour apply. The data-access
 * objects read per-machine settings keyed by the trimmed, lowercased host name and per-user
 * settings keyed by the current user's id. Several handlers read gridEX1 through GetValue, so
 * their results depend on which grid row is current when they run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;
using Kiccc.Ing.PcPos;
using PcPosClassLibrary;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Runs before a grid cell is edited and branches on the column key. Most numeric columns
        /// follow one pattern: an empty value is replaced with 0, and any other value is parsed as
        /// a decimal only to test it. The parsed number is thrown away and e.Value is left
        /// unchanged. AnbarName refills its value list instead, and the second Price branch may
        /// clear the Price drop-down. Columns not listed pass through untouched.
        /// </summary>
        private void gridEX1_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            if (e.Column.Key == "Few")
            {
                // A null value skips the whole block, so null stays null for this column.
                if (e.Value != null)
                {
                    // Convert.ToString yields an empty string for an empty value, and that case
                    // drops to the else branch, which stores 0.
                    if (Convert.ToString(e.Value) != "")
                    {
                        try
                        {
                            // Slashes become dots before parsing, so "12/5" is tested as "12.5".
                            // That parses as 12.5 under a culture whose decimal separator is a
                            // dot. Text such as "abc" throws a FormatException, which is caught
                            // below.
                            Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                        }
                        catch (Exception ex)
                        {
                            // Any conversion exception, whether format or overflow, shows its
                            // message and sets e.Cancel. That is the only way this handler refuses
                            // a value.
                            MessageBox.Show(ex.Message);
                            e.Cancel = true;
                        }

                    }
                    else
                    {
                        // Stores 0 in the event args in place of the empty text, so the cell holds
                        // a number rather than an empty string.
                        e.Value = 0;
                    }
                }
            }
            else if (e.Column.Key == "ProductArea")
            {
                // Same null, empty and parse pattern as Few, applied to ProductArea.
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) != "")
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
            else if (e.Column.Key == "UOM2Value")
            {
                // Same pattern for UOM2Value: null is left alone, empty becomes 0, anything else
                // must parse as a decimal.
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) != "")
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
            else if (e.Column.Key == "Price" && e.Value != null)
            {
                // The null test is part of this branch's condition. A null Price therefore falls
                // through to the next branch instead of being set to 0.
                if (Convert.ToString(e.Value) != "")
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
            else if (e.Column.Key == "Price" && _OtherSalePrice)
            {
                object ProductId = gridEX1.GetValue("ProductId");
                if (ProductId == null)
                {
                    // For mych values S, D, R and F the Price drop-down items are cleared. Any
                    // other mych leaves them as they are.
                    switch (mych)
                    {
                        case 'S':
                        case 'D':
                        case 'R':
                            gridEX1.RootTable.Columns["Price"].DropDown.ClearItems();
                            break;
                        case 'F':
                            gridEX1.RootTable.Columns["Price"].DropDown.ClearItems();
                            break;
                       
                    }
                    return;
                }
            }
            else if (e.Column.Key == "PhiForoshInKharidInvoice")
            {
                // Unlike the other numeric columns, this branch has no null guard. A null value
                // converts to an empty string and is therefore replaced with 0.
                if (Convert.ToString(e.Value) != "")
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
            else if (e.Column.Key == "DiscountPercent")
            {
                // DiscountPercent uses the same pattern. An input of "7/5" is tested as 7.5.
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) != "")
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
            else if (e.Column.Key == "DiscountValue")
            {
                // DiscountValue uses the same pattern; empty input becomes 0.
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) != "")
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
            else if (e.Column.Key == "SahmVaseteh")
            {
                // SahmVaseteh uses the same pattern; empty input becomes 0.
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) != "")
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
            else if (e.Column.Key == "AnbarName")
            {
                // The list of AnbarName choices is rebuilt only in NewMode. Otherwise the column
                // keeps whatever choices it already has.
                if (NewMode)
                {
                    // Convert.ToInt32 turns a null ProductId into 0. The lookup then runs for
                    // product 0 and normally returns no rows.
                    int ProductId_ = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    // Fetches the Product_Anbar rows linked to the current row's product. The id
                    // is placed directly into the Where text.
                    IList<Model.DTO.Product_AnbarDTO> L_r = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + ProductId_);
                    // Clears the list first so choices from a previously edited product do not
                    // remain.
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                    for (int i = 0; i < L_r.Count; i++)
                    {
                        // Each Anbar row becomes one choice built from its AnbarName (passed
                        // twice) and its AnbarId.
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(L_r[i].AnbarName, L_r[i].AnbarName, L_r[i].AnbarId);
                    }
                }
            }
            else if (e.Column.Key == "Maliat")
            {
                // Maliat uses the same null, empty and parse pattern.
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) != "")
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
            else if (e.Column.Key == "Avarez")
            {
                // Avarez uses the same pattern; empty input becomes 0.
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) != "")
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
            else if (e.Column.Key == "ArzBoresh")
            {
                // ArzBoresh uses the same pattern; empty input becomes 0.
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) != "")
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
            else if (e.Column.Key == "Arz")
            {
                // Arz uses the same pattern; empty input becomes 0.
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) != "")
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
            else if (e.Column.Key == "Tool")
            {
                // Tool uses the same pattern. It is the last column this handler handles.
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) != "")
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
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the invoice date when focus leaves the masked box. The text must be exactly 10
        /// characters and must pass ShamsiDateIsTrue. Either failure shows the same message,
        /// re-selects the box and sets Cancel so validation fails.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_InvoiceDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_InvoiceDate.Select();
                e.Cancel = true;
                // Returning here stops the second check, so a too-short date shows only one
                // message.
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_InvoiceDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_InvoiceDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Form-level shortcuts. mych decides which group applies: S, D and R get the payment and
        /// save keys, and every other value gets the F3 and Ctrl+F9 keys. Some keys at the end work
        /// in every mode. The function-key tests do not look at modifiers, so a key such as Ctrl+F9
        /// also triggers the plain F9 action in S, D and R mode.
        /// </summary>
        private void InvoiceForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (mych == 'S' || mych == 'D')
            {
                // For S and D, F7 works only while this machine's DeactiveF7InFori setting is
                // false. In every other mode F7 always opens the customer search by name.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DeactiveF7InFori") == false)
                {
                    if (e.KeyCode == Keys.F7)
                    {
                        FindCustomerWithName(' ');
                    }
                }
                
            }
            else
            {
                if (e.KeyCode == Keys.F7)
                {
                    FindCustomerWithName(' ');
                }
            }
            // F2 opens the customer search by code in every mode.
            if (e.KeyCode == Keys.F2)
            {
                FindCustomerWithCode();
            }
            if (mych == 'S' || mych == 'D' || mych == 'R')
            {
                if (e.KeyCode == Keys.F12)
                {
                    SendToPos();
                }

                if (e.Control)
                {
                    if (e.KeyCode == Keys.E)
                    {
                        _ShowsSood();
                    }

                    if (e.KeyCode == Keys.P)
                    {
                        ReprintInvoice();
                    }
                    if (e.KeyCode == Keys.R)
                    {
                        // Ctrl+R puts the whole GhabelePardakht amount into Naghd and zeroes
                        // Nesiyeh and Pos. Bon is left unchanged.
                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                        numericEditBox_Nesiyeh.Value = 0;
                        numericEditBox_Pos.Value = 0;
                        numericEditBox_Naghd.Select();
                    }
                    else if (e.KeyCode == Keys.T)
                    {
                        numericEditBox_Naghd.Value = 0;
                        // Ctrl+T moves the full amount to Nesiyeh in the same way.
                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                        numericEditBox_Pos.Value = 0;
                        numericEditBox_Nesiyeh.Select();
                    }
                    else if (e.KeyCode == Keys.Y && _IsBargashti == false)
                    {
                        numericEditBox_Naghd.Value = 0;
                        numericEditBox_Nesiyeh.Value = 0;
                        // After the full amount goes to Pos, focus moves to that box and an Enter
                        // key is sent. The Enter therefore reaches the Pos box itself.
                        numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                        numericEditBox_Pos.Select();
                        SendKeys.Send("{ENTER}");
                    }
                    else if (e.KeyCode == Keys.J)
                    {
                        // Ctrl+J fills Naghd with the remainder, but only when the other three
                        // amounts do not exceed GhabelePardakht. Example: GhabelePardakht 1000,
                        // Nesiyeh 200, Bon 100 and Pos 300 sum to 600. With checkBox_UseBon
                        // checked, Naghd becomes 1000-(200+300)=500. Unchecked, it becomes
                        // 1000-600=400.
                        if ((Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Bon.Value) + Convert.ToDecimal(numericEditBox_Pos.Value)) <= Convert.ToDecimal(numericEditBox_GhabelePardakht.Value))
                        {
                            // When UseBon is checked, Bon counts in the guard above but is left
                            // out of the subtraction.
                            if (checkBox_UseBon.Checked)
                            {
                                numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Pos.Value));
                            }
                            else
                            {
                                numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Bon.Value) + Convert.ToDecimal(numericEditBox_Pos.Value));
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.K)
                    {
                        // Ctrl+K computes Nesiyeh in the same way from Naghd, Bon and Pos.
                        // Example: with 1000 payable, Naghd 300 and Pos 200 give Nesiyeh 500 when
                        // UseBon is checked and Bon is ignored.
                        if ((Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Bon.Value) + Convert.ToDecimal(numericEditBox_Pos.Value)) <= Convert.ToDecimal(numericEditBox_GhabelePardakht.Value))
                        {
                            if (checkBox_UseBon.Checked)
                            {
                                numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value));
                            }
                            else
                            {
                                numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Bon.Value) + Convert.ToDecimal(numericEditBox_Pos.Value));
                            }
                        }
                    }
                    else if (_IsBargashti == false && SplashForm._Kit.ToLower().IndexOf("bon") > 0 && e.KeyCode == Keys.B)
                    {
                        PardakhteBon();
                    }
                    else if (e.KeyCode == Keys.L && _IsBargashti == false)
                    {
                        // Ctrl+L computes Pos from Naghd, Nesiyeh and Bon. It applies only when
                        // _IsBargashti is false.
                        if ((Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Bon.Value)) <= Convert.ToDecimal(numericEditBox_GhabelePardakht.Value))
                        {
                            if (checkBox_UseBon.Checked)
                            {
                                numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Nesiyeh.Value));
                            }
                            else
                            {
                                numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Bon.Value));
                            }
                        }
                    }
                }
                if (e.Control)
                {
                    if (e.Control && e.KeyCode == Keys.Q)
                    {
                        RePrintKitchen();
                    }
                }
                if (e.Control)
                {
                    // Key value 189 equals Keys.OemMinus, so the main-keyboard minus works as well
                    // as the keypad one.
                    if (e.KeyCode == Keys.Subtract || e.KeyValue == 189)
                    {
                        LessOneFew();
                    }
                }
                if (e.Control)
                {
                    // Key value 187 equals Keys.Oemplus, the main-keyboard plus or equals key.
                    if (e.KeyCode == Keys.Add || e.KeyValue == 187)
                    {
                        AddOneFew();
                    }
                }
                if (e.Alt)
                {
                    if (e.KeyCode == Keys.F5)
                    {
                        // The total is refreshed after the restore, so the total boxes show the
                        // restored rows.
                        RestoreFromOld();
                        Refresh_NumericTotalPrice();
                    }
                }
                if (e.KeyCode == Keys.F11)
                {
                    ZakhirehForiClick();
                }
                if (e.KeyCode == Keys.F9)
                {
                    ZakhirehMovaghatButtonClick();
                }
                if (e.Control)
                {
                    if (e.KeyCode == Keys.D)
                    {
                        // Ctrl+D passes the current GhabelePardakht amount to MablaghDaryafti.
                        MablaghDaryafti(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                }
                if (e.KeyCode == Keys.F6)
                {
                    ZakhirehForNoPrintButtonClick();
                }
                // F3 selects the discount box only while it is enabled. A disabled box receives no
                // focus.
                if (e.KeyCode == Keys.F3 && numericEditBox_Discount.Enabled == true)
                {
                    numericEditBox_Discount.Select();
                }
            }
            else
            {
                if (e.KeyCode == Keys.F3)
                {
                    // Focuses button2 and sends a space key, which presses the focused button.
                    button2.Focus();
                    button2.Select();
                    SendKeys.Send(" ");
                }
                if (e.Control)
                {
                    if (e.KeyCode == Keys.F9)
                    {
                        // The Vaseteh check box is toggled only when the MoreVaseteh setting is
                        // off. When that setting is on, Ctrl+F9 does nothing here.
                        if (m_SoftwareSettingDA.GetBoolByName("MoreVaseteh") == false)
                        {
                            checkBox_Vaseteh.Checked = !checkBox_Vaseteh.Checked;
                            checkBox_Vaseteh.Select();
                        }
                    }
                }
            }

            // Alt+X, Ctrl+H and Escape are handled in every mode. Both Alt+X and Escape close the
            // form.
            if (e.Alt)
            {
                if (e.KeyCode == Keys.X)
                {
                    Close();
                }
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.H)
                {
                    myCalc();
                }
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Print-count menu handler. It unchecks the other six count items (Zero to Five), checks
        /// SixPrint, and saves 6 as the user's FewOfSpeedInvoicePrint setting.
        /// </summary>
        private void SixPrint_Click(object sender, EventArgs e)
        {
            ZeroPrint.Checked = false;
            OnePrint.Checked = false;
            TwoPrint.Checked = false;
            ThreePrint.Checked = false;
            FourPrint.Checked = false;
            FivePrint.Checked = false;
            SixPrint.Checked = true;
            // m_SetupNetDA is created on first use, so this handler works even if nothing has
            // created it yet.
            if (m_SetupNetDA == null)
            {
                m_SetupNetDA = new SetupNetDA();
            }
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "FewOfSpeedInvoicePrint", 6);
        }

        /// <summary>
        /// Shows or hides the Vaseteh controls when the check box changes. With the check box on,
        /// it loads the Vaseteh customer list and computes Porsant for the selected customer. It
        /// does nothing until a customer is chosen.
        /// </summary>
        private void checkBox_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue == null)
            {
                return;
            }
            // When MoreVaseteh is on, the box is forced off and the controls hidden. Setting
            // Checked here changes its state, which runs this handler again. Back in this call,
            // the box is now unchecked, so the final else branch also runs.
            if (m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
            {
                checkBox_Vaseteh.Checked = false;
                comboBox_Vaseteh.Visible = false;
                label_Porsant.Visible = false;
                label_VasetehKolliCode.Visible = false;
                numericEditBox_Porsant.Visible = false;
            }
            else
            {
                if (checkBox_Vaseteh.Checked == false)
                {
                    comboBox_Vaseteh.Visible = false;
                    label_Porsant.Visible = false;
                    numericEditBox_Porsant.Visible = false;
                    label_VasetehKolliCode.Visible = false;
                }
            }
            if (checkBox_Vaseteh.Checked)
            {
                if (m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
                {
                    checkBox_Vaseteh.Checked = false;
                    comboBox_Vaseteh.Visible = false;
                    label_Porsant.Visible = false;
                    numericEditBox_Porsant.Visible = false;
                    label_VasetehKolliCode.Visible = false;
                    textBox_VasetehKolli.Visible = false;
                    return;
                }
                // Only modes other than S, D, A, B and R show the Vaseteh controls. In those five
                // modes, checking the box leaves the controls as they are.
                if (mych != 'S' && mych != 'D' && mych != 'A' && mych != 'B' && mych != 'R')
                {
                    comboBox_Vaseteh.Visible = true;
                    label_Porsant.Visible = true;
                    numericEditBox_Porsant.Visible = true;
                    label_VasetehKolliCode.Visible = true;
                    textBox_VasetehKolli.Visible = true;
                    System.Data.DataSet myDs = new System.Data.DataSet();
                    // Lists active customers flagged Vaseteh=1. The combo binds to the returned
                    // DataSet's Customer table, using CustomerName for display and CustomerId as
                    // the value.
                    myDs = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 )  AND (IsActive=1)");
                    comboBox_Vaseteh.DataSource = myDs.Tables["Customer"];
                    comboBox_Vaseteh.DisplayMember = "CustomerName";
                    comboBox_Vaseteh.ValueMember = "CustomerId";
                    myDs = null;
                    if (comboBox_Vaseteh.SelectedValue != null)
                    {
                        CustomerData _model = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                        // A customer with its own VasetehCode gets that Vaseteh preselected.
                        // Otherwise the combo keeps the first entry binding selected.
                        if (_model.VasetehCode > 0)
                        {
                            comboBox_Vaseteh.SelectedValue = _model.VasetehCode;
                        }

                        // The Vaseteh is read again from the database. A null result is reported
                        // as removed by another user and stops the setup.
                        CustomerData _model3 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                        if (_model3 == null)
                        {
                            MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        textBox_VasetehKolli.Text = _model3.CustomerCode;
                        // Setting the current row to RowCount puts GetValue("TotalPrice") below on
                        // that row.
                        gridEX1.Row = gridEX1.RowCount;
                        // The customer's own VasetehPorsant takes precedence when both it and
                        // VasetehCode are positive. Otherwise the Vaseteh's own Porsant is used.
                        // Example: a rate of 5 and a TotalPrice of "2000" give 5*2000/100 = 100.
                        if (_model.VasetehCode > 0 && _model.VasetehPorsant > 0)
                        {
                            numericEditBox_Porsant.Value = ((_model.VasetehPorsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))) / 100);
                        }
                        else
                        {
                            numericEditBox_Porsant.Value = ((_model3.Porsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))) / 100);
                        }
                        textBox_VasetehKolli.Select();
                    }
                }
            }
            else
            {
                // Unchecking hides the controls, zeroes Porsant and unbinds the combo, so the list
                // is reloaded the next time the box is checked.
                comboBox_Vaseteh.Visible = false;
                label_Porsant.Visible = false;
                numericEditBox_Porsant.Value = 0;
                numericEditBox_Porsant.Visible = false;
                comboBox_Vaseteh.DataSource = null;
                label_VasetehKolliCode.Visible = false;
                textBox_VasetehKolli.Visible = false;
            }
        }

        /// <summary>
        /// Recomputes the Vaseteh code and Porsant when the user picks a Vaseteh.
        /// SelectionChangeCommitted does not fire for programmatic changes, so the CheckedChanged
        /// handler does the same computation itself.
        /// </summary>
        private void comboBox_Vaseteh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Vaseteh.SelectedValue != null)
            {
                CustomerData _model = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                CustomerData _model2 = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Vaseteh.SelectedValue));
                if (_model2 == null)
                {
                    MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textBox_VasetehKolli.Text = _model2.CustomerCode;
                gridEX1.Row = gridEX1.RowCount;
                // Same precedence and formula as in the CheckedChanged handler. A Porsant of 3 on
                // a TotalPrice of "1500" gives 45.
                if (_model.VasetehCode > 0 && _model.VasetehPorsant > 0)
                {
                    numericEditBox_Porsant.Value = ((_model.VasetehPorsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))) / 100);
                }
                else
                {
                    numericEditBox_Porsant.Value = ((_model2.Porsant * Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))) / 100);
                }
            }
            else
            {
                // With no Vaseteh selected, the code text is cleared but Porsant keeps its last
                // value.
                textBox_VasetehKolli.Text = "";
            }
        }

        /// <summary>
        /// Marks minus, plus and space as handled so they never reach the Porsant box.
        /// </summary>
        private void numericEditBox_Porsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void maskedEditBox2_VisibleChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Prints one copy of the JustKitchenPlaceAndInvoiceNumber report for ds. The printer and
        /// paper come from this machine's settings, the margins and store name from the user's
        /// settings, and the place name, end comments and their fonts from my_Kitchen.
        /// </summary>
        private void JustPrintInvoiceNumber(SpeedInvoice_DataSet ds, KitchenDATA my_Kitchen)
        {
            if (m_MyPcDefaultDA == null)
            {
                m_MyPcDefaultDA = new MyPcDefaultDA();
            }
            // A fresh SetupNetDA is used here rather than the m_SetupNetDA field.
            var my_SetupNetDA = new SetupNetDA();
            JustKitchenPlaceAndInvoiceNumber_CrystalReport cryRpt = new JustKitchenPlaceAndInvoiceNumber_CrystalReport();

            string DefaultPrinter = "";
            string PaperSize = "";

            PrinterSettings settings = new PrinterSettings();

            System.Drawing.Printing.PrintDocument myprint = new System.Drawing.Printing.PrintDocument();
            DefaultPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            PaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
            // Paper size is reset only when no printer is stored. In that case the system default
            // printer and its paper are used and saved, so later prints on this machine reuse
            // them.
            if (DefaultPrinter == "")
            {
                DefaultPrinter = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", DefaultPrinter);

                PaperSize = settings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", PaperSize);
            }

            myprint.PrinterSettings.PrinterName = DefaultPrinter;
            cryRpt.PrintOptions.PrinterName = DefaultPrinter;

            PageMargins margins;
            margins = new PageMargins();
            int RightMargin = my_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int LeftMargin = my_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            margins.topMargin = 0;
            // The stored margin settings are multiplied by 55. A stored value of 4 gives 220.
            margins.rightMargin = RightMargin * 55;
            margins.leftMargin = LeftMargin * 55;
            margins.bottomMargin = 0;
            cryRpt.PrintOptions.ApplyPageMargins(margins);

            int i, paperKind;
            // The stored paper name is matched against the chosen printer's paper sizes, and the
            // first match wins.
            for (i = 0; i < myprint.PrinterSettings.PaperSizes.Count; i++)
            {
                paperKind = 0;
                if (myprint.PrinterSettings.PaperSizes[i].PaperName == PaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no name matches, the report keeps its own paper size.
                    paperKind = Convert.ToInt32(myprint.PrinterSettings.PaperSizes[i].RawKind);
                    cryRpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperKind;
                    break;
                }
            }

            cryRpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            cryRpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;



            int width = cryRpt.PrintOptions.PageContentWidth;
            CrystalDecisions.CrystalReports.Engine.Section section1 = cryRpt.ReportDefinition.Sections["Section1"];
            CrystalDecisions.CrystalReports.Engine.Section section2 = cryRpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section section3 = cryRpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section section4 = cryRpt.ReportDefinition.Sections["Section4"];



            CrystalDecisions.CrystalReports.Engine.FieldObject text_EndComment1 = section4.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            string FontName_EndComment1 = my_Kitchen.EndComment1FontName;
            string FontStyle_EndComment1 = my_Kitchen.EndComment1FontStyle;
            FontStyle EndComment1FontStyle = FontStyle.Regular;
            // Style words are found by substring in the lowercased setting. A later "regular"
            // resets an earlier "bold", while italic, strikeout and underline are OR-ed in. "Bold
            // Italic" gives Bold|Italic, and "Bold Regular" gives Regular.
            if (FontStyle_EndComment1.ToLower().IndexOf("bold") >= 0)
            {
                EndComment1FontStyle = FontStyle.Bold;
            }
            if (FontStyle_EndComment1.ToLower().IndexOf("regular") >= 0)
            {
                EndComment1FontStyle = FontStyle.Regular;
            }
            if (FontStyle_EndComment1.ToLower().IndexOf("italic") >= 0)
            {
                EndComment1FontStyle = EndComment1FontStyle | FontStyle.Italic;
            }
            if (FontStyle_EndComment1.ToLower().IndexOf("strikeout") >= 0)
            {
                EndComment1FontStyle = EndComment1FontStyle | FontStyle.Strikeout;
            }
            if (FontStyle_EndComment1.ToLower().IndexOf("underline") >= 0)
            {
                EndComment1FontStyle = EndComment1FontStyle | FontStyle.Underline;
            }
            int FontSize_EndComment1 = my_Kitchen.EndComment1FontSize;
            // An empty font name falls back to Tahoma 10 bold. In that case the configured size
            // and style are ignored.
            Font EndComment1FontN = new Font("Tahoma", 10F, FontStyle.Bold);
            if (FontName_EndComment1 != "")
            {
                EndComment1FontN = new Font(FontName_EndComment1, FontSize_EndComment1, EndComment1FontStyle);
            }
            text_EndComment1.ApplyFont(EndComment1FontN);



            CrystalDecisions.CrystalReports.Engine.FieldObject text_EndComment2 = section4.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string FontName_EndComment2 = my_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
            // The kitchen's font name replaces the value read on the line above.
            FontName_EndComment2 = my_Kitchen.EndComment2FontName;
            string FontStyle_EndComment2 = my_Kitchen.EndComment2FontStyle;
            // The EndComment1 style variable is reused for EndComment2, starting again from
            // Regular.
            EndComment1FontStyle = FontStyle.Regular;
            if (FontStyle_EndComment2.ToLower().IndexOf("bold") >= 0)
            {
                EndComment1FontStyle = FontStyle.Bold;
            }
            if (FontStyle_EndComment2.ToLower().IndexOf("regular") >= 0)
            {
                EndComment1FontStyle = FontStyle.Regular;
            }
            if (FontStyle_EndComment2.ToLower().IndexOf("italic") >= 0)
            {
                EndComment1FontStyle = EndComment1FontStyle | FontStyle.Italic;
            }
            if (FontStyle_EndComment2.ToLower().IndexOf("strikeout") >= 0)
            {
                EndComment1FontStyle = EndComment1FontStyle | FontStyle.Strikeout;
            }
            if (FontStyle_EndComment2.ToLower().IndexOf("underline") >= 0)
            {
                EndComment1FontStyle = EndComment1FontStyle | FontStyle.Underline;
            }
            int FontSize_EndComment2 = my_Kitchen.EndComment2FontSize;
            EndComment1FontN = new Font("Tahoma", 10F, FontStyle.Bold);
            if (FontName_EndComment2 != "")
            {
                EndComment1FontN = new Font(FontName_EndComment2, FontSize_EndComment2, EndComment1FontStyle);
            }
            text_EndComment2.ApplyFont(EndComment1FontN);

            // The data source is set before the parameters, and all four parameters are given
            // values before printing.
            cryRpt.SetDataSource(ds);
            string StoreName = my_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
            cryRpt.SetParameterValue("StoreName", StoreName);
            cryRpt.SetParameterValue("PlaceName", my_Kitchen.KitchenName);
            cryRpt.SetParameterValue("EndComment1", my_Kitchen.EndComment1);
            cryRpt.SetParameterValue("EndComment2", my_Kitchen.EndComment2);
            // Prints one copy, uncollated, with start and end pages of 0, which Crystal treats as
            // all pages.
            cryRpt.PrintToPrinter(1, false, 0, 0);
            ds = null;
            // Closes and disposes the report, then forces a collection and waits for finalizers
            // before returning.
            cryRpt.Close();
            cryRpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
