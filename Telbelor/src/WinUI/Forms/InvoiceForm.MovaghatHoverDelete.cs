/*
 * Extends InvoiceForm with handlers for the numbered Movaghat buttons, plus keyboard focus moves,
 * Price drop-downs and upkeep of a product's average purchase price. For hover and delete, button
 * N stands for the Nth held invoice. In mode 'R' that list is re-queried from the database each
 * time, ordered by InvoiceId; in the other modes it is read from the in-memory
 * _SpeedInvoiceMovaghatIdList. After a delete, RefreshPanelMovaghat redraws the panel; the refresh
 * button and the user combo box also call it. Many of these handlers read the mode character mych,
 * the user in HomePage.CurrentUser_Data and the current row of gridEX1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using PosInterface;
using VPCPOS;



namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Shows a tooltip for the invoice behind Movaghat button _ButtonNo (1-based), or clears
        /// the tooltips when that number has no invoice; in modes other than 'S', 'D' and 'R' it
        /// does nothing.
        /// </summary>
        private void ButtonMovaghatMouseHover(int _ButtonNo)
        {

            // In 'S' and 'D' modes the ids come from _SpeedInvoiceMovaghatIdList, so the list's
            // order decides which button shows which speed invoice.
            if (mych == 'S' || mych == 'D')
            {
                // Button N needs at least N ids. With 5 ids, button 3 reads index 2, while button
                // 6 falls to RemoveAll, which clears the text of every control on toolTip1, not
                // only this button.
                if (_SpeedInvoiceMovaghatIdList.Count > 0 && _ButtonNo <= _SpeedInvoiceMovaghatIdList.Count)
                {
                    // Maps the number to its button field; the switch covers 1 to 20, and any
                    // other number keeps button_Movaghat1.
                    Button MyButton = button_Movaghat1;
                    switch (_ButtonNo)
                    {
                        case 1: MyButton = button_Movaghat1; break;
                        case 2: MyButton = button_Movaghat2; break;
                        case 3: MyButton = button_Movaghat3; break;
                        case 4: MyButton = button_Movaghat4; break;
                        case 5: MyButton = button_Movaghat5; break;
                        case 6: MyButton = button_Movaghat6; break;
                        case 7: MyButton = button_Movaghat7; break;
                        case 8: MyButton = button_Movaghat8; break;
                        case 9: MyButton = button_Movaghat9; break;
                        case 10: MyButton = button_Movaghat10; break;
                        case 11: MyButton = button_Movaghat11; break;
                        case 12: MyButton = button_Movaghat12; break;
                        case 13: MyButton = button_Movaghat13; break;
                        case 14: MyButton = button_Movaghat14; break;
                        case 15: MyButton = button_Movaghat15; break;
                        case 16: MyButton = button_Movaghat16; break;
                        case 17: MyButton = button_Movaghat17; break;
                        case 18: MyButton = button_Movaghat18; break;
                        case 19: MyButton = button_Movaghat19; break;
                        case 20: MyButton = button_Movaghat20; break;

                    }
                    // The full record is loaded by id at hover time, so a record removed since the
                    // list was built gives null and the tooltip is left as it was.
                    SpeedInvoiceDATA MySpeedInvoiceData = m_SpeedInvoiceDA.GetById(_SpeedInvoiceMovaghatIdList[_ButtonNo - 1]);
                    if (MySpeedInvoiceData != null)
                    {
                        // There are three layouts. 'S' shows id, customer name, description and
                        // formatted total. Other modes add location name and desk number for
                        // normal orders, and put a fixed label in place of the location when
                        // Outer_Order is set.
                        if (mych == 'S')
                            toolTip1.SetToolTip(MyButton, "شماره فاکتور : " + MySpeedInvoiceData.SpeedInvoiceId + "\n" + MySpeedInvoiceData.theCustomer.FirstName + " " + MySpeedInvoiceData.theCustomer.LastName + " \n" + MySpeedInvoiceData.Description + "\nمبلغ کل : " + m_CommonDA.FixedMyNumber(MySpeedInvoiceData.TotalPrice.ToString()));
                        else if (!MySpeedInvoiceData.Outer_Order)
                            toolTip1.SetToolTip(MyButton, "شماره فاکتور : " + MySpeedInvoiceData.SpeedInvoiceId + "\n" + MySpeedInvoiceData.TheLocation.LocationName + " : " + MySpeedInvoiceData.DeskNumber + "\n" + MySpeedInvoiceData.theCustomer.FirstName + " " + MySpeedInvoiceData.theCustomer.LastName + " \n" + MySpeedInvoiceData.Description + "\nمبلغ کل : " + m_CommonDA.FixedMyNumber(MySpeedInvoiceData.TotalPrice.ToString()));
                        else
                            toolTip1.SetToolTip(MyButton, "شماره فاکتور : " + MySpeedInvoiceData.SpeedInvoiceId + "\n" + " اوتـی " + "\n" + MySpeedInvoiceData.Description
                                                              + "\n " + MySpeedInvoiceData.theCustomer.FirstName 
                                                              + " " + MySpeedInvoiceData.theCustomer.LastName + "\nمبلغ کل : " 
                                                              + m_CommonDA.FixedMyNumber(MySpeedInvoiceData.TotalPrice.ToString()));
                    }
                }
                else toolTip1.RemoveAll();
            }
            else if (mych == 'R')
            {
                // In 'R' mode the list is rebuilt on every hover: type 'R' invoices with StatusId
                // 2 for the current user, or for the user picked in comboBox_UserForMovaghat when
                // the current user is SuperVisor or UserMiani.
                string Filter = "";
                IList<InvoiceDTO> MyInvoiceDtoList = new List<InvoiceDTO>();

                
                if (mych == 'S')
                {
                    label_UseMovaghat.Visible = false;
                    comboBox_UserForMovaghat.Visible = false;
                    Filter = " where (dbo.Invoice.UserId=" + HomePage.CurrentUser_Data.UserId + ") And (dbo.Invoice.InvoiceType='" + mych + "')  AND (dbo.Invoice.StatusId = 2) ";
                }
                else if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani)
                    Filter = " where (dbo.Invoice.UserId=" + Convert.ToInt32(comboBox_UserForMovaghat.SelectedValue) + ") And (dbo.Invoice.InvoiceType='" + mych + "')  AND (dbo.Invoice.StatusId = 2)";
                else
                    Filter = " where (dbo.Invoice.UserId=" + HomePage.CurrentUser_Data.UserId + ") And (dbo.Invoice.InvoiceType='" + mych + "')  AND (dbo.Invoice.StatusId = 2) ";

                // ButtonDelMovaghatClick runs the same filter and ORDER BY, so button N points to
                // the same invoice in both handlers as long as the rows have not changed in
                // between.
                MyInvoiceDtoList = m_InvoiceDA.FindDTO(Filter + " ORDER BY dbo.Invoice.InvoiceId ");

                // Same bounds rule as above: button N needs at least N rows, or all tooltips are
                // cleared.
                if (MyInvoiceDtoList.Count > 0 && _ButtonNo <= MyInvoiceDtoList.Count)
                {
                    // The DTO only supplies the id; the full InvoiceData is fetched to get
                    // customer, location and description.
                    InvoiceData MyInvoiceData = m_InvoiceDA.GetById(MyInvoiceDtoList[_ButtonNo - 1].InvoiceId);
                    if (MyInvoiceData != null)
                    {
                        Button MyButton = button_Movaghat1;
                        switch (_ButtonNo)
                        {
                            case 1: MyButton = button_Movaghat1; break;
                            case 2: MyButton = button_Movaghat2; break;
                            case 3: MyButton = button_Movaghat3; break;
                            case 4: MyButton = button_Movaghat4; break;
                            case 5: MyButton = button_Movaghat5; break;
                            case 6: MyButton = button_Movaghat6; break;
                            case 7: MyButton = button_Movaghat7; break;
                            case 8: MyButton = button_Movaghat8; break;
                            case 9: MyButton = button_Movaghat9; break;
                            case 10: MyButton = button_Movaghat10; break;
                            case 11: MyButton = button_Movaghat11; break;
                            case 12: MyButton = button_Movaghat12; break;
                            case 13: MyButton = button_Movaghat13; break;
                            case 14: MyButton = button_Movaghat14; break;
                            case 15: MyButton = button_Movaghat15; break;
                            case 16: MyButton = button_Movaghat16; break;
                            case 17: MyButton = button_Movaghat17; break;
                            case 18: MyButton = button_Movaghat18; break;
                            case 19: MyButton = button_Movaghat19; break;
                            case 20: MyButton = button_Movaghat20; break;
                        }
                        // Same three layouts as for speed invoices, but without a total line.
                        if (mych == 'S')
                            toolTip1.SetToolTip(MyButton, "شماره ثابت فاکتور : " + MyInvoiceData.InvoiceId + "\n" + MyInvoiceData.theCustomer.FirstName + " " + MyInvoiceData.theCustomer.LastName + " \n" + MyInvoiceData.Description);
                        else
                            if (!MyInvoiceData.Outer_Order)
                            toolTip1.SetToolTip(MyButton, "شماره ثابت فاکتور : " + MyInvoiceData.InvoiceId + "\n" + MyInvoiceData.TheLocation.LocationName + " : " + MyInvoiceData.DeskNumber + "\n" + MyInvoiceData.theCustomer.FirstName + " " + MyInvoiceData.theCustomer.LastName + " \n" + MyInvoiceData.Description);
                        else
                            toolTip1.SetToolTip(MyButton, "شماره ثابت فاکتور : " + MyInvoiceData.InvoiceId + "\n" + " اوتـی " +  "\n" + MyInvoiceData.Description
                                + "\n " + MyInvoiceData.theCustomer.FirstName + " " + MyInvoiceData.theCustomer.LastName);
                    }
                }
                else
                    toolTip1.RemoveAll();
            }
        }

        /// <summary>
        /// Each hover handler forwards its own fixed button number to ButtonMovaghatMouseHover.
        /// </summary>
        private void button_Movaghat1_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(1);
        }

        private void button_Movaghat2_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(2);
        }

        private void button_Movaghat3_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(3);
        }

        private void button_Movaghat4_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(4);
        }

        private void button_Movaghat5_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(5);
        }

        private void button_Movaghat6_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(6);
        }

        private void button_Movaghat7_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(7);
        }

        private void button_Movaghat8_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(8);
        }

        private void button_Movaghat9_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(9);
        }

        private void button_Movaghat10_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(10);
        }

        /// <summary>
        /// Deletes the held invoice behind delete button _ButtonNo after a permission check and a
        /// Yes/No confirmation, then refreshes the panel.
        /// </summary>
        private void ButtonDelMovaghatClick(int _ButtonNo)
        {

            // Mode 'S' is governed by DelMovaghatForiInvoice and every other mode by
            // DelMovaghatRestForiInvoice; SuperVisor passes either check. A refused user sees a
            // warning and nothing is deleted.
            if (mych == 'S')
            {
                if (!HomePage.CurrentUser_Data.DelMovaghatForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاجازه حذف فاکتور از طرف مدیریت برای شما مسدود شده است \nبرای حذف این فاکتور به مدیریت اطلاع دهید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
                if (!HomePage.CurrentUser_Data.DelMovaghatRestForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاجازه حذف فاکتور از طرف مدیریت برای شما مسدود شده است \nبرای حذف این فاکتور به مدیریت اطلاع دهید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

            // 'R' rebuilds the same filtered, InvoiceId-ordered list as the hover handler, so
            // button N deletes the invoice whose tooltip button N showed.
            if (mych == 'R')
            {
                string Filter = "";
                IList<InvoiceDTO> MyInvoiceDtoList = new List<InvoiceDTO>();


                if (mych == 'S')
                {
                    label_UseMovaghat.Visible = false;
                    comboBox_UserForMovaghat.Visible = false;
                    Filter = " where (dbo.Invoice.UserId=" + HomePage.CurrentUser_Data.UserId + ") And (dbo.Invoice.InvoiceType='" + mych + "')  AND (dbo.Invoice.StatusId = 2) ";
                }
                else if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani)
                    Filter = " where (dbo.Invoice.UserId=" + Convert.ToInt32(comboBox_UserForMovaghat.SelectedValue) + ") And (dbo.Invoice.InvoiceType='" + mych + "')  AND (dbo.Invoice.StatusId = 2)";
                else
                    Filter = " where (dbo.Invoice.UserId=" + HomePage.CurrentUser_Data.UserId + ") And (dbo.Invoice.InvoiceType='" + mych + "')  AND (dbo.Invoice.StatusId = 2) ";

                MyInvoiceDtoList = m_InvoiceDA.FindDTO(Filter + " ORDER BY dbo.Invoice.InvoiceId ");

                if (MyInvoiceDtoList.Count > 0 && _ButtonNo <= MyInvoiceDtoList.Count)
                {
                    // The id is taken from the list and the record reloaded, so an invoice removed
                    // in the meantime is reported with a message rather than deleted.
                    int InvoiceId = MyInvoiceDtoList[_ButtonNo - 1].InvoiceId;
                    InvoiceData MyInvoiceData = m_InvoiceDA.GetById(InvoiceId);
                    if (MyInvoiceData == null)
                    {
                        MessageBox.Show("اين فاكتور موجود نيست ");
                        return;

                    }

                    // The invoice now loaded in the form (my_InvoiceDATA) is never deleted from
                    // here; any other invoice is deleted only on a Yes answer.
                    if (my_InvoiceDATA.InvoiceId != InvoiceId)
                    {
                        if (MsgBox.ShowMessage(0, "آیا از حذف فاکتور مورد نظر مطمئن می باشید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                        {
                            // Because the 'R' list is re-queried on each hover, after deleting
                            // slot 2 of 4 the invoice that was in slot 3 is then reached through
                            // button 2.
                            m_InvoiceDA.Delete(InvoiceId, false);
                            RefreshPanelMovaghat();
                        }
                        // Focus returns to the grid whether or not the user confirmed.
                        gridEX1.Select();
                        return;
                    }

                    // Reached only when the slot holds the open invoice: a warning is shown and
                    // nothing is deleted.
                    MsgBox.ShowMessage(0, "کاربر گرامی : \n\nاز آنجائیکه این فاکتور موقت را درج نموده اید ، \nنمی توانید آنرا حذف نمائید. \n", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));






                }
            }
            else
            {

                // Every mode except 'R' uses the in-memory speed id list, with the same bounds
                // rule and the same guard against deleting the open speed invoice
                // my_SpeedInvoiceDATA.
                if (_SpeedInvoiceMovaghatIdList.Count > 0 && _ButtonNo <= _SpeedInvoiceMovaghatIdList.Count)
                {
                    int SpeedInvoiceId = _SpeedInvoiceMovaghatIdList[_ButtonNo - 1];
                    SpeedInvoiceDATA MySpeedInvoiceData = m_SpeedInvoiceDA.GetById(SpeedInvoiceId);
                    if (MySpeedInvoiceData == null)
                    {
                        MessageBox.Show("اين فاكتور موجود نيست ");
                        return;
                    }
                    if (my_SpeedInvoiceDATA.SpeedInvoiceId != SpeedInvoiceId)
                    {
                        if (MsgBox.ShowMessage(0, "آیا از حذف فاکتور مورد نظر مطمئن می باشید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                        {
                            m_SpeedInvoiceDA.Delete(SpeedInvoiceId);
                            RefreshPanelMovaghat();
                        }
                        gridEX1.Select();
                        return;
                    }

                    MsgBox.ShowMessage(0, "کاربر گرامی : \n\nاز آنجائیکه این فاکتور موقت را درج نموده اید ، \nنمی توانید آنرا حذف نمائید. \n", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                }
            }
        }

        /// <summary>
        /// Each delete handler forwards its fixed button number to ButtonDelMovaghatClick.
        /// </summary>
        private void button_DelMovaghat1_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(1);
        }

        private void button_DelMovaghat2_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(2);
        }

        private void button_DelMovaghat3_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(3);
        }

        private void button_DelMovaghat4_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(4);
        }

        private void button_DelMovaghat5_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(5);
        }

        private void button_DelMovaghat6_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(6);
        }

        private void button_DelMovaghat7_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(7);
        }

        private void button_DelMovaghat8_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(8);
        }

        private void button_DelMovaghat9_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(9);
        }

        private void button_DelMovaghat10_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(10);
        }

        /// <summary>
        /// Rebuilds the panel on demand, so records added or removed from elsewhere appear on the
        /// buttons.
        /// </summary>
        private void button_RefreshMovhaghat_Click(object sender, EventArgs e)
        {
            RefreshPanelMovaghat();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a choice made by the user, not when SelectedValue
        /// is set from code. The chosen user matters for SuperVisor and UserMiani, whose 'R' lists
        /// are filtered by it.
        /// </summary>
        private void comboBox_UserForMovaghat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RefreshPanelMovaghat();
        }

        /// <summary>
        /// In modes 'K', 'F', 'X' and 'Y', Enter in the date box moves focus to the grid; other
        /// keys and modes keep the default behaviour.
        /// </summary>
        private void maskedEditBox_InvoiceDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (mych == 'K' || mych == 'F' || mych == 'X' || mych == 'Y')
                if (e.KeyCode == Keys.Return)
                    gridEX1.Select();
        }

        private void numericEditBox_LastSpeedInvoiceNumber_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 10;
        }

        /// <summary>
        /// Arrow-key navigation from numericEditBox_Pos: Enter or Down goes to comboBox_CartBank,
        /// Right to button_EnteghlVajhPos, Up to numericEditBox_Bon.
        /// </summary>
        private void numericEditBox_Pos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                comboBox_CartBank.Select();
                // Sending F4 opens the combo's drop-down list at once; Enter in the combo then
                // returns focus to numericEditBox_Pos.
                SendKeys.Send("{F4}");
            }
            else if (e.KeyCode == Keys.Right)
            {
                button_EnteghlVajhPos.Select();
            }
            else if (e.KeyCode == Keys.Up)
            {
                numericEditBox_Bon.Select();
            }
        }

        private void comboBox_CartBank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                numericEditBox_Pos.Select();
        }

        /// <summary>
        /// The three EnteghlVajh buttons form a vertical chain, Naghd, Nesiyeh, Pos, moved through
        /// with Up and Down. Left from each goes to its matching numeric box.
        /// </summary>
        private void button_EnteghlVajhPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                button_EnteghlVajhNesiyeh.Select();
            }
            else if (e.KeyCode == Keys.Left)
            {
                numericEditBox_Pos.Select();
            }
        }

        /// <summary>
        /// Up from button_EnteghlVajhNaghd leaves the chain for button_MablaghDaryafti.
        /// </summary>
        private void button_EnteghlVajhNaghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                numericEditBox_Naghd.Select();
            }
            else if (e.KeyCode == Keys.Down)
            {
                button_EnteghlVajhNesiyeh.Select();
            }
            else if (e.KeyCode == Keys.Up)
            {
                button_MablaghDaryafti.Select();
            }
        }

        private void button_EnteghlVajhNesiyeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                numericEditBox_Nesiyeh.Select();
            }
            else if (e.KeyCode == Keys.Down)
            {
                button_EnteghlVajhPos.Select();
            }
            else if (e.KeyCode == Keys.Up)
            {
                button_EnteghlVajhNaghd.Select();
            }
        }

        /// <summary>
        /// Looks up the total price of an earlier invoice of the current user, chosen by the number
        /// in numericEditBox_LastSpeedInvoiceNumber, and shows it in
        /// numericEditBox_LastSpeedInvoiceTotalPrice.
        /// </summary>
        private void button_CalcLastSpeedInvoicePrice_Click(object sender, EventArgs e)
        {
            decimal SpeedInvoiceTotalPrice;
            // 'R' mode reads regular invoices through m_InvoiceDA; all other modes read speed
            // invoices through m_SpeedInvoiceDA. Both lookups also receive mych.
            if (mych == 'R')
            {
                SpeedInvoiceTotalPrice = 0;
                m_InvoiceDA.LastInvoiceOfUserIdByInvoiceId(HomePage.CurrentUser_Data.UserId, mych, Convert.ToInt32(numericEditBox_LastSpeedInvoiceNumber.Value),out SpeedInvoiceTotalPrice);
                numericEditBox_LastSpeedInvoiceTotalPrice.Value = SpeedInvoiceTotalPrice;
                return;
            }
            SpeedInvoiceTotalPrice = 0;
            m_SpeedInvoiceDA.LastSpeedInvoiceOfUserIdBySpeedId(HomePage.CurrentUser_Data.UserId, mych, Convert.ToInt32(numericEditBox_LastSpeedInvoiceNumber.Value),out SpeedInvoiceTotalPrice);
            numericEditBox_LastSpeedInvoiceTotalPrice.Value = SpeedInvoiceTotalPrice;


        }

        /// <summary>
        /// Recomputes a product's average purchase price as total value divided by total quantity.
        /// It starts from the product's stock row in its own AnbarId, adjusts by each invoice line
        /// returned for the product, and stores the result with UpdateAvePurchasePrice.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {


            // Despite its name, FinalForushPrice holds a quantity: FirstExist of the
            // product/warehouse row is the starting quantity.
            decimal FinalForushPrice = m_Product_AnbarDA.GetByAnbarIdProductId(_Mypro.AnbarId , _Mypro.ProductId).FirstExist;

            // The starting value is FirstPurchasePrice times that quantity; for example 10 units
            // at 50 give 500.
            decimal FinalPurchasePrice = _Mypro.FirstPurchasePrice * FinalForushPrice;
            // The returned "Invoice" table holds the product's lines with Few, price,
            // DiscountValue, UOMId and InvoiceType, which the loop below reads.
            System.Data.DataSet MyInvoiceDtSet = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.ProductId);

            // With no invoice lines the seed alone decides. A zero quantity becomes 1 with value
            // 0, so the division gives 0 instead of failing.
            if (MyInvoiceDtSet.Tables["Invoice"].Rows.Count == 0)
            {
                if (FinalForushPrice == 0)
                {
                    FinalForushPrice = 1;
                    FinalPurchasePrice = 0;
                }
                // Even then, the average is written only when neither TotalInvoiceT_UnLimited nor
                // TotalInvoiceJ_UnLimited returns rows; otherwise the stored average is left
                // unchanged.
                Invoice_TolidDA MyInvoice_TolidDA = new Invoice_TolidDA();
                System.Data.DataSet MyInvoice_TolidDataSet_Tolid = MyInvoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.ProductId);
                System.Data.DataSet MyInvoice_TolidDataSet_JanebiTolid = MyInvoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.ProductId);
                if (MyInvoice_TolidDataSet_Tolid.Tables["Invoice_Tolid"].Rows.Count == 0 && MyInvoice_TolidDataSet_JanebiTolid.Tables["Invoice_Tolid"].Rows.Count == 0)
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, FinalPurchasePrice / FinalForushPrice);
            }
            else
            {
                Pro_UOMDA MyPro_UOMDA_Fi = new Pro_UOMDA();
                for (int i = 0; i < MyInvoiceDtSet.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal Ammo = 0;
                    decimal Mokhraj = 0;
                    decimal Ratio = 1;
                    // A missing unit conversion comes back with Pro_UOMId 0 and the ratio stays 1;
                    // otherwise ConvertionFactor scales the line's quantity.
                    Pro_UOMDATA pro_UOMDataifi = MyPro_UOMDA_Fi.GetByProductId_UOMId(Convert.ToInt32(MyInvoiceDtSet.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(MyInvoiceDtSet.Tables["Invoice"].Rows[i]["UOMId"]));
                    if (pro_UOMDataifi.Pro_UOMId == 0)
                        Ratio = 1;
                    else
                        Ratio = pro_UOMDataifi.ConvertionFactor;

                    // Per-line net value: the line discount is spread over its quantity. The
                    // quantity is turned into base units by the unit ratio, like the seed.
                    // Example: Few 4, price 100, DiscountValue 20 gives 4 * (100 - 20/4) = 380;
                    // with Ratio 2 the quantity is 8.
                    Ammo = Convert.ToDecimal(MyInvoiceDtSet.Tables["Invoice"].Rows[i]["Few"]) * (Convert.ToDecimal(MyInvoiceDtSet.Tables["Invoice"].Rows[i]["price"]) - Convert.ToDecimal(MyInvoiceDtSet.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(MyInvoiceDtSet.Tables["Invoice"].Rows[i]["Few"]));
                    Mokhraj = Convert.ToDecimal(MyInvoiceDtSet.Tables["Invoice"].Rows[i]["Few"]) * Ratio;

                    // Lines of type 'K' add value and quantity; any other type subtracts them.
                    // Worked example: seed 500 over 10 plus a 'K' line worth 380 for 4 units at
                    // ratio 1 gives 880 over 14, about 62.86.
                    if (MyInvoiceDtSet.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        FinalPurchasePrice = FinalPurchasePrice + Ammo;
                        FinalForushPrice = FinalForushPrice + Mokhraj;
                    }
                    else
                    {
                        FinalPurchasePrice = FinalPurchasePrice - Ammo;
                        FinalForushPrice = FinalForushPrice - Mokhraj;

                    }


                }
                // A net quantity of zero (e.g. 10 in and 10 out) would divide by zero, so it
                // becomes 1 with value 0 and the stored average is 0.
                if (FinalForushPrice == 0)
                {
                    FinalForushPrice = 1;
                    FinalPurchasePrice = 0;
                }
                // Absolute values are taken, so negative net totals still give a non-negative
                // average.
                FinalPurchasePrice = Math.Abs(FinalPurchasePrice);
                FinalForushPrice = Math.Abs(FinalForushPrice);
                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId,FinalPurchasePrice / FinalForushPrice);
            }
            MyInvoiceDtSet = null;


        }

        /// <summary>
        /// Needs AnbarId and ProductId on the current grid row. It reloads the product, which may
        /// have been deleted by another user, then asks for confirmation showing the product name
        /// and current average before recomputing it.
        /// </summary>
        private void EditAvePrice_Click(object sender, EventArgs e)
        {
              
 
            if (gridEX1.GetValue("AnbarId") == null || gridEX1.GetValue("ProductId") == null )
                   return;

            int ProductId = Convert.ToInt32( gridEX1.GetValue("ProductId"));

              ProductData _Mypro = m_ProductDA.GetById(ProductId);

              if (_Mypro == null)
              {
                  MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                  return;
              }

                 if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\n" + "کالای انتخابی شما = " + _Mypro.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_Mypro.AvePurchasePrice.ToString()), " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)(MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                 {
                     // ChangeAveForOneProduct uses the product record's own AnbarId, not the
                     // AnbarId of the grid row.
                     ChangeAveForOneProduct(_Mypro);
                     MessageBox.Show("عملیات اصلاح انجام شد");

              }



        }

        /// <summary>
        /// In modes 'F', 'R', 'S' and 'D', fills the Price drop-down for the current row's product.
        /// Row 0 is the ordinary SalePrice with Pro_SellTypeId 0; later rows are the product's
        /// Pro_SellType prices. Each price is multiplied by the row's FewInUOM.
        /// </summary>
        private void gridEX1_DropDown(object sender, ColumnActionEventArgs e)
        {
            int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
            if (ProductId > 0)
            {
                if (e.Column.Key == "Price")
                {
                    if (mych == 'F' || mych == 'R' || mych == 'S' || mych == 'D')
                    {
                        Pro_SellTypeDA MyPro_SellTypeDA = new Pro_SellTypeDA();
                        IList<Pro_SellTypeDTO> MyPro_SellTypeDTO = MyPro_SellTypeDA.FindDTO(" where ProductId=" + ProductId);
                        // Any '/' in the cell text is replaced by '.' before conversion, so "2/5"
                        // becomes 2.5, and a SalePrice of 1000 is then listed as 2500.
                        var FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                        // Clearing first keeps entries from an earlier opening from piling up in
                        // the list.
                        gridEX1.RootTable.Columns["Price"].DropDown.ClearItems();

                        ProductData MyProductData = m_ProductDA.GetById(ProductId);
                        if (MyProductData != null)
                        {
                            gridEX1.RootTable.Columns["Price"].DropDown.AddItem();
                            gridEX1.RootTable.Columns["Price"].DropDown.Row = 0;
                            gridEX1.RootTable.Columns["Price"].DropDown.SetValue("Pro_SellTypeId", 0);
                            gridEX1.RootTable.Columns["Price"].DropDown.SetValue("SellTypeName", "قیمت معمولی");
                        gridEX1.RootTable.Columns["Price"].DropDown.SetValue("Price", m_CommonDA.FixedMyNumber((MyProductData.SalePrice * FewInUOM).ToString()));
                    }


                        for (int i = 0; i < MyPro_SellTypeDTO.Count; i++)
                        {
                            gridEX1.RootTable.Columns["Price"].DropDown.AddItem();
                            // Sell-type rows start at index 1 because index 0 holds the ordinary
                            // price.
                            gridEX1.RootTable.Columns["Price"].DropDown.Row = i + 1;
                            gridEX1.RootTable.Columns["Price"].DropDown.SetValue("Pro_SellTypeId", MyPro_SellTypeDTO[i].Pro_SellTypeId);
                            gridEX1.RootTable.Columns["Price"].DropDown.SetValue("SellTypeName", MyPro_SellTypeDTO[i].SellTypeName);
                        gridEX1.RootTable.Columns["Price"].DropDown.SetValue("Price", m_CommonDA.FixedMyNumber(MyPro_SellTypeDTO[i].Price * FewInUOM + ""));
                    }
                    }

                }

            }
        }

        /// <summary>
        /// When the Price drop-down closes, the selected Price is copied into the cell. If the
        /// NoDiscountAfterSayerGheymatha setting is on, both discount cells are set to 0 first.
        /// </summary>
        private void gridEX1_DropDownHide(object sender, DropDownHideEventArgs e)
        {
            if (e.Column.Key == "Price")
            {
                var NoDiscountAfterSayerGheymatha = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterSayerGheymatha");

                object value = gridEX1.RootTable.Columns[e.Column.Key].DropDown.GetValue("Price");
                // With nothing selected the value is null, and price and discounts are left
                // untouched.
                if (value != null )
                {
                    if(NoDiscountAfterSayerGheymatha)
                    {
                        gridEX1.SetValue("DiscountPercent", 0);
                        gridEX1.SetValue("DiscountValue", 0);
                        
                    }
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber( value.ToString()));
                }
                
            }
        }

       

        /// <summary>
        /// After the invoice date is validated, every grid row's PurcachPrice is recomputed for
        /// that date through RetLastPurchasePriceForSoodLIFO.
        /// </summary>
        private void maskedEditBox_InvoiceDate_Validated(object sender, EventArgs e)
        {
            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                // Setting gridEX1.Row makes that row current, which is the row GetValue and
                // SetValue act on.
                gridEX1.Row = i;
                var ProIdvalue = gridEX1.GetValue("ProductId");
                // Rows with no ProductId value are skipped.
                if (ProIdvalue != null)
                {
                    gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(RetLastPurchasePriceForSoodLIFO(Convert.ToInt32(ProIdvalue), maskedEditBox_InvoiceDate.Text).ToString()));
                    // In modes 'Q' and 'Z', the sale Price also becomes the last purchase price as
                    // of the date. CellsChangesAfterChangePrice is then given the row's
                    // product/warehouse record.
                    if (mych == 'Q' || mych == 'Z')
                    {
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(m_InvoiceDA.RetLastPurchasePriceForInvoice(Convert.ToInt32(ProIdvalue), maskedEditBox_InvoiceDate.Text).ToString()));
                      int  AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        m_ProductDA = new ProductDA();
                Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                CellsChangesAfterChangePrice(_Product_AnbarDATA);
              }

                }
            }
        }


       

    }
}
