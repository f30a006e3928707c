/*
 * Lets the user pick or delete one of up to 100 held invoices from a panel of resume and delete
 * buttons. A resume button only stores its 1-based slot in _ButtonNumber and closes the form. The
 * FormClosed handler then turns that slot into an invoice id through _MovaghatSpeed and leaves it
 * in _ReturnSpeedIdForTarhe2. A delete button passes its slot to ButtonDelMovaghatClick. That
 * method maps the slot through InvoiceForm._SpeedInvoiceMovaghatIdList, re-reads the record
 * through m_SpeedInvoiceDA and checks the rights on HomePage.CurrentUser_Data. It then asks for
 * confirmation, deletes by id and redraws through RefreshPanelMovaghat. Both lists are indexed by
 * the same slot number, so they must stay in the same order as the buttons.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class SayerButtonInSpeedInvoiceForm : BaseForm1
    {
        /// <summary>
        /// Each resume button only records its 1-based slot and closes the form. The held invoice
        /// id is looked up later in the FormClosed handler, so Close must come after the
        /// assignment. The same pattern repeats for buttons 1 to 100, and button N must always
        /// store N.
        /// </summary>
        private void button_Movaghat1_Click(object sender, EventArgs e)
        {
            // This number is the position in the held-invoice list, counted from 1. A value of 0
            // means no invoice was picked, and the close handler then returns nothing.
            _ButtonNumber = 1;
            // No id is read and no range is checked here. A slot beyond the held-invoice count is
            // caught only later, when FormClosed indexes _MovaghatSpeed. That indexing throws, the
            // catch there shows the error, and _ReturnSpeedIdForTarhe2 keeps its earlier value.
            Close();
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only when the user changes the selection, not when
        /// code sets it. Refilling the combo box in code therefore does not redraw the panel a
        /// second time.
        /// </summary>
        private void comboBox_UserForMovaghat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The delete path calls this same method after removing a record. A user change of the
            // combo box and a delete therefore share one redraw routine.
            RefreshPanelMovaghat();
        }

        /// <summary>
        /// Same as button 1: stores slot 2, and the close handler turns it into an id.
        /// </summary>
        private void button_Movaghat2_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 2;
            Close();
        }

        private void button_Movaghat3_Click(object sender, EventArgs e)
        {
            // Slot 3 maps to index 2 of _MovaghatSpeed in FormClosed. With only two invoices held,
            // that index does not exist, and the catch there reports the error instead of
            // returning an id.
            _ButtonNumber = 3;
            Close();
        }

        private void button_Movaghat4_Click(object sender, EventArgs e)
        {
            // The resume handlers never touch InvoiceForm._SpeedInvoiceMovaghatIdList or
            // m_SpeedInvoiceDA. Picking an invoice here does not remove it from the list or from
            // the database.
            _ButtonNumber = 4;
            Close();
        }

        private void button_Movaghat5_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 5;
            Close();
        }

        private void button_Movaghat6_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 6;
            Close();
        }

        private void button_Movaghat7_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 7;
            Close();
        }

        private void button_Movaghat8_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 8;
            Close();
        }

        private void button_Movaghat9_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 9;
            Close();
        }

        private void button_Movaghat10_Click(object sender, EventArgs e)
        {
            // Button 10 is the first two-digit slot. FormClosed reads _MovaghatSpeed[9], so the
            // tenth entry of that list must be the invoice drawn on this button.
            _ButtonNumber = 10;
            Close();
        }

        private void button_Movaghat11_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 11;
            Close();
        }

        private void button_Movaghat12_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 12;
            Close();
        }

        private void button_Movaghat13_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 13;
            Close();
        }

        private void button_Movaghat14_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 14;
            Close();
        }

        private void button_Movaghat15_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 15;
            Close();
        }

        private void button_Movaghat16_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 16;
            Close();
        }

        private void button_Movaghat17_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 17;
            Close();
        }

        private void button_Movaghat18_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 18;
            Close();
        }

        private void button_Movaghat19_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 19;
            Close();
        }

        private void button_Movaghat20_Click(object sender, EventArgs e)
        {
            // The handlers differ only in this literal, so one slot-to-index rule covers them all.
            // For example, slot 20 yields _MovaghatSpeed[19].SpeedInvoiceId when FormClosed runs.
            _ButtonNumber = 20;
            Close();
        }

        private void button_Movaghat21_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 21;
            Close();
        }

        private void button_Movaghat22_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 22;
            Close();
        }

        private void button_Movaghat23_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 23;
            Close();
        }

        private void button_Movaghat24_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 24;
            Close();
        }

        private void button_Movaghat25_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 25;
            Close();
        }

        private void button_Movaghat26_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 26;
            Close();
        }

        private void button_Movaghat27_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 27;
            Close();
        }

        private void button_Movaghat28_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 28;
            Close();
        }

        private void button_Movaghat29_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 29;
            Close();
        }

        private void button_Movaghat30_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 30;
            Close();
        }

        private void button_Movaghat31_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 31;
            Close();
        }

        private void button_Movaghat32_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 32;
            Close();
        }

        private void button_Movaghat33_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 33;
            Close();
        }

        private void button_Movaghat34_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 34;
            Close();
        }

        private void button_Movaghat35_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 35;
            Close();
        }

        private void button_Movaghat36_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 36;
            Close();
        }

        private void button_Movaghat37_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 37;
            Close();
        }

        private void button_Movaghat38_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 38;
            Close();
        }

        private void button_Movaghat39_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 39;
            Close();
        }

        private void button_Movaghat40_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 40;
            Close();
        }

        private void button_Movaghat41_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 41;
            Close();
        }

        private void button_Movaghat42_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 42;
            Close();
        }

        private void button_Movaghat43_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 43;
            Close();
        }

        private void button_Movaghat44_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 44;
            Close();
        }

        private void button_Movaghat45_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 45;
            Close();
        }

        private void button_Movaghat46_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 46;
            Close();
        }

        private void button_Movaghat47_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 47;
            Close();
        }

        private void button_Movaghat48_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 48;
            Close();
        }

        private void button_Movaghat49_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 49;
            Close();
        }

        private void button_Movaghat50_Click(object sender, EventArgs e)
        {
            // If two handlers store the same literal, both buttons return the same invoice. For
            // example, two handlers that both store 50 would both yield _MovaghatSpeed[49].
            _ButtonNumber = 50;
            Close();
        }

        private void button_Movaghat51_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 51;
            Close();
        }

        private void button_Movaghat52_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 52;
            Close();
        }

        private void button_Movaghat53_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 53;
            Close();
        }

        private void button_Movaghat54_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 54;
            Close();
        }

        private void button_Movaghat55_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 55;
            Close();
        }

        private void button_Movaghat56_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 56;
            Close();
        }

        private void button_Movaghat57_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 57;
            Close();
        }

        private void button_Movaghat58_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 58;
            Close();
        }

        private void button_Movaghat59_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 59;
            Close();
        }

        private void button_Movaghat60_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 60;
            Close();
        }

        private void button_Movaghat61_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 61;
            Close();
        }

        private void button_Movaghat62_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 62;
            Close();
        }

        private void button_Movaghat63_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 63;
            Close();
        }

        private void button_Movaghat64_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 64;
            Close();
        }

        private void button_Movaghat65_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 65;
            Close();
        }

        private void button_Movaghat66_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 66;
            Close();
        }

        private void button_Movaghat67_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 67;
            Close();
        }

        private void button_Movaghat68_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 68;
            Close();
        }

        private void button_Movaghat69_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 69;
            Close();
        }

        private void button_Movaghat70_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 70;
            Close();
        }

        private void button_Movaghat71_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 71;
            Close();
        }

        private void button_Movaghat72_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 72;
            Close();
        }

        private void button_Movaghat73_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 73;
            Close();
        }

        private void button_Movaghat74_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 74;
            Close();
        }

        private void button_Movaghat75_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 75;
            Close();
        }

        private void button_Movaghat76_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 76;
            Close();
        }

        private void button_Movaghat77_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 77;
            Close();
        }

        private void button_Movaghat78_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 78;
            Close();
        }

        private void button_Movaghat79_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 79;
            Close();
        }

        private void button_Movaghat80_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 80;
            Close();
        }

        private void button_Movaghat81_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 81;
            Close();
        }

        private void button_Movaghat82_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 82;
            Close();
        }

        private void button_Movaghat83_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 83;
            Close();
        }

        private void button_Movaghat84_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 84;
            Close();
        }

        private void button_Movaghat85_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 85;
            Close();
        }

        private void button_Movaghat86_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 86;
            Close();
        }

        private void button_Movaghat87_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 87;
            Close();
        }

        private void button_Movaghat88_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 88;
            Close();
        }

        private void button_Movaghat89_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 89;
            Close();
        }

        private void button_Movaghat90_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 90;
            Close();
        }

        private void button_Movaghat91_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 91;
            Close();
        }

        private void button_Movaghat92_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 92;
            Close();
        }

        private void button_Movaghat93_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 93;
            Close();
        }

        private void button_Movaghat94_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 94;
            Close();
        }

        private void button_Movaghat95_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 95;
            Close();
        }

        private void button_Movaghat96_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 96;
            Close();
        }

        private void button_Movaghat97_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 97;
            Close();
        }

        private void button_Movaghat98_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 98;
            Close();
        }

        private void button_Movaghat99_Click(object sender, EventArgs e)
        {
            _ButtonNumber = 99;
            Close();
        }

        private void button_Movaghat100_Click(object sender, EventArgs e)
        {
            // 100 is the highest slot any handler here stores, so FormClosed reads at most index
            // 99. Entries beyond the hundredth in _MovaghatSpeed have no resume button.
            _ButtonNumber = 100;
            Close();
        }

        #region Button Del Movaghat

        /// <summary>
        /// Deletes the held invoice shown on button _ButtonNo, which counts from 1. It goes through
        /// these steps in order: a range check, a database lookup, a guard against deleting the
        /// invoice this screen itself holds, a rights check by invoice type, a confirmation, then
        /// the delete and a redraw. Any failed step ends the method with no change.
        /// </summary>
        void ButtonDelMovaghatClick(Int32 _ButtonNo)
        {
            // With an empty list there is nothing to delete, and a click does nothing, without any
            // message.
            if (InvoiceForm._SpeedInvoiceMovaghatIdList.Count > 0)
            {
                // A button numbered above the list count has no invoice behind it and is ignored
                // without a message. Only an upper bound is checked here. The callers pass only 1
                // to 100, so the index below never goes negative.
                if (_ButtonNo <= InvoiceForm._SpeedInvoiceMovaghatIdList.Count)
                {
                    // The list index counts from 0 and the buttons from 1. For example, button 3
                    // reads the list element at index 2.
                    Int32 _SpeedInvoiceId = InvoiceForm._SpeedInvoiceMovaghatIdList[_ButtonNo - 1];
                    // The invoice is re-read from the database rather than trusted from the list.
                    // It may have been removed since the panel was drawn.
                    var _SpeedInvoiceData = m_SpeedInvoiceDA.GetById(_SpeedInvoiceId);
                    // The invoice is no longer in the database. The user is told so and nothing is
                    // deleted.
                    if (_SpeedInvoiceData == null)
                    {
                        // The panel is not redrawn before this return. The button for the missing
                        // invoice stays on screen until the next RefreshPanelMovaghat call.
                        MessageBox.Show("اين فاكتور موجود نيست ");
                        // Returning here skips the self-held guard and the rights check, because
                        // there is no record to judge them against.
                        return;
                    }
                    // The invoice whose id matches _mySpeedId is refused before any rights check,
                    // even for a supervisor. It goes to the else branch instead of being deleted.
                    if (_mySpeedId != _SpeedInvoiceId)
                    {
                        // Type 'S' is checked against one right, and every other type against a
                        // second right. A new invoice type therefore falls under the second right.
                        if (_SpeedInvoiceData.InvoiceType == 'S')
                        {
                            // SuperVisor overrides the missing per-type right. Delete is blocked
                            // only when both flags are false.
                            if (!HomePage.CurrentUser_Data.DelMovaghatForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                            {
                                // The same warning text appears again for the other invoice types
                                // below. A change to the wording must be made in both places.
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاجازه حذف فاکتور از طرف مدیریت برای شما مسدود شده است \nبرای حذف این فاکتور به مدیریت اطلاع دهید", " ", "تایید"
                                    , "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                // Return before the confirmation, so a user without the right is
                                // never asked to confirm.
                                return;
                            }
                        }
                        else if (!HomePage.CurrentUser_Data.DelMovaghatRestForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                        {
                            // This branch covers every InvoiceType other than 'S' and checks
                            // DelMovaghatRestForiInvoice instead of DelMovaghatForiInvoice, with
                            // SuperVisor still overriding it. For example, a user with
                            // DelMovaghatForiInvoice true but DelMovaghatRestForiInvoice false can
                            // delete an 'S' invoice but no other type.
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاجازه حذف فاکتور از طرف مدیریت برای شما مسدود شده است \nبرای حذف این فاکتور به مدیریت اطلاع دهید", " ", "تایید"
                                , "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            // Nothing is redrawn on a refusal, so the panel keeps showing the
                            // invoice that could not be deleted.
                            return;
                        }
                        // The confirmation is reached only after the rights check passes. The
                        // record is deleted only on a Yes answer, and No or closing the box leaves
                        // it unchanged.
                        if (MsgBox.ShowMessage(0, "آیا از حذف فاکتور مورد نظر مطمئن می باشید ؟", " ", "بله", "خیر", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            // The record is removed by id, not by slot. This way a list that
                            // shifted after the lookup cannot send the delete to another invoice.
                            m_SpeedInvoiceDA.Delete(_SpeedInvoiceId);
                            // Redraw the panel right after the delete so that the remaining
                            // buttons line up with the invoices still held. Otherwise the slot
                            // numbers shown would no longer match positions.
                            RefreshPanelMovaghat();
                        }
                    }
                    else
                    {
                        // This branch is reached only when the clicked invoice is the one this
                        // screen holds in _mySpeedId. An OK box is shown and nothing is deleted.
                        MsgBox.ShowMessage(0, "کاربر گرامی : \n\nاز آنجائیکه این فاکتور موقت را درج نموده اید ، \nنمی توانید آنرا حذف نمائید. \n", " ", "بله"
                            , "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Each delete button passes its own fixed slot number, from 1 to 100. Button N must always
        /// pass N, or it would act on another invoice.
        /// </summary>
        private void button_DelMovaghat1_Click(object sender, EventArgs e)
        {
            // With exactly one held invoice, only this slot passes the upper-bound check. Slots 2
            // to 100 then do nothing and show no message.
            ButtonDelMovaghatClick(1);
        }

        private void button_DelMovaghat2_Click(object sender, EventArgs e)
        {
            // Slot 2 needs at least two held invoices. With exactly two, it acts on the id at
            // index 1, the last element of the list.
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
            // Slot 10 maps to index 9. When nine or fewer invoices are held, the method returns at
            // the count check before any database call is made.
            ButtonDelMovaghatClick(10);
        }

        private void button_DelMovaghat11_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(11);
        }

        private void button_DelMovaghat12_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(12);
        }

        private void button_DelMovaghat13_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(13);
        }

        private void button_DelMovaghat14_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(14);
        }

        private void button_DelMovaghat15_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(15);
        }

        private void button_DelMovaghat16_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(16);
        }

        private void button_DelMovaghat17_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(17);
        }

        private void button_DelMovaghat18_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(18);
        }

        private void button_DelMovaghat19_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(19);
        }

        private void button_DelMovaghat20_Click(object sender, EventArgs e)
        {
            // ButtonDelMovaghatClick never sets _ButtonNumber. A delete therefore never selects an
            // invoice for FormClosed to return.
            ButtonDelMovaghatClick(20);
        }

        private void button_DelMovaghat21_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(21);
        }

        private void button_DelMovaghat22_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(22);
        }

        private void button_DelMovaghat23_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(23);
        }

        private void button_DelMovaghat24_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(24);
        }

        private void button_DelMovaghat25_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(25);
        }

        private void button_DelMovaghat26_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(26);
        }

        private void button_DelMovaghat27_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(27);
        }

        private void button_DelMovaghat28_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(28);
        }

        private void button_DelMovaghat29_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(29);
        }

        private void button_DelMovaghat30_Click(object sender, EventArgs e)
        {
            // Rights are judged on the clicked invoice's own InvoiceType. Slot 30 may be refused
            // while slot 29 is allowed when their invoices differ in type.
            ButtonDelMovaghatClick(30);
        }

        private void button_DelMovaghat31_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(31);
        }

        private void button_DelMovaghat32_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(32);
        }

        private void button_DelMovaghat33_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(33);
        }

        private void button_DelMovaghat34_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(34);
        }

        private void button_DelMovaghat35_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(35);
        }

        private void button_DelMovaghat36_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(36);
        }

        private void button_DelMovaghat37_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(37);
        }

        private void button_DelMovaghat38_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(38);
        }

        private void button_DelMovaghat39_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(39);
        }

        private void button_DelMovaghat40_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(40);
        }

        private void button_DelMovaghat41_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(41);
        }

        private void button_DelMovaghat42_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(42);
        }

        private void button_DelMovaghat43_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(43);
        }

        private void button_DelMovaghat44_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(44);
        }

        private void button_DelMovaghat45_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(45);
        }

        private void button_DelMovaghat46_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(46);
        }

        private void button_DelMovaghat47_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(47);
        }

        private void button_DelMovaghat48_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(48);
        }

        private void button_DelMovaghat49_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(49);
        }

        private void button_DelMovaghat50_Click(object sender, EventArgs e)
        {
            // Here a slot beyond the list count is filtered by an explicit check rather than
            // caught as an exception, as on the resume path. Slot 50 with fewer than 50 held
            // invoices is ignored without any message.
            ButtonDelMovaghatClick(50);
        }

        private void button_DelMovaghat51_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(51);
        }

        private void button_DelMovaghat52_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(52);
        }

        private void button_DelMovaghat53_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(53);
        }

        private void button_DelMovaghat54_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(54);
        }

        private void button_DelMovaghat55_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(55);
        }

        private void button_DelMovaghat56_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(56);
        }

        private void button_DelMovaghat57_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(57);
        }

        private void button_DelMovaghat58_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(58);
        }

        private void button_DelMovaghat59_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(59);
        }

        private void button_DelMovaghat60_Click(object sender, EventArgs e)
        {
            // The delete path does not call Close, unlike the resume buttons. Several invoices can
            // therefore be deleted while the form stays open.
            ButtonDelMovaghatClick(60);
        }

        private void button_DelMovaghat61_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(61);
        }

        private void button_DelMovaghat62_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(62);
        }

        private void button_DelMovaghat63_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(63);
        }

        private void button_DelMovaghat64_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(64);
        }

        private void button_DelMovaghat65_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(65);
        }

        private void button_DelMovaghat66_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(66);
        }

        private void button_DelMovaghat67_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(67);
        }

        private void button_DelMovaghat68_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(68);
        }

        private void button_DelMovaghat69_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(69);
        }

        private void button_DelMovaghat70_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(70);
        }

        private void button_DelMovaghat71_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(71);
        }

        private void button_DelMovaghat72_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(72);
        }

        private void button_DelMovaghat73_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(73);
        }

        private void button_DelMovaghat74_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(74);
        }

        private void button_DelMovaghat75_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(75);
        }

        private void button_DelMovaghat76_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(76);
        }

        private void button_DelMovaghat77_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(77);
        }

        private void button_DelMovaghat78_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(78);
        }

        private void button_DelMovaghat79_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(79);
        }

        private void button_DelMovaghat80_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(80);
        }

        private void button_DelMovaghat81_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(81);
        }

        private void button_DelMovaghat82_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(82);
        }

        private void button_DelMovaghat83_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(83);
        }

        private void button_DelMovaghat84_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(84);
        }

        private void button_DelMovaghat85_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(85);
        }

        private void button_DelMovaghat86_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(86);
        }

        private void button_DelMovaghat87_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(87);
        }

        private void button_DelMovaghat88_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(88);
        }

        private void button_DelMovaghat89_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(89);
        }

        private void button_DelMovaghat90_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(90);
        }

        private void button_DelMovaghat91_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(91);
        }

        private void button_DelMovaghat92_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(92);
        }

        private void button_DelMovaghat93_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(93);
        }

        private void button_DelMovaghat94_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(94);
        }

        private void button_DelMovaghat95_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(95);
        }

        private void button_DelMovaghat96_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(96);
        }

        private void button_DelMovaghat97_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(97);
        }

        private void button_DelMovaghat98_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(98);
        }

        private void button_DelMovaghat99_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(99);
        }

        private void button_DelMovaghat100_Click(object sender, EventArgs e)
        {
            // Slot 100 is the largest value passed and reaches index 99. The upper-bound check
            // uses the live list count, so it still holds when fewer than 100 slots are filled.
            ButtonDelMovaghatClick(100);
        }

        #endregion

        /// <summary>
        /// Turns the chosen slot into an invoice id once the form has closed, whatever way it was
        /// closed. When no resume button was clicked, _ButtonNumber stays 0 and
        /// _ReturnSpeedIdForTarhe2 is left as it was.
        /// </summary>
        private void SayerButtonInSpeedInvoiceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The try covers the indexing below. A slot beyond _MovaghatSpeed's count throws and
            // control passes to the catch. For example, button 8 with seven entries reads index 7.
            try
            {
                // Only a positive slot means a resume button was pressed. Slots count from 1, so 0
                // can safely mean "none".
                if (_ButtonNumber > 0)
                {
                    // The slot counts from 1 and the list index from 0. For example, button 5
                    // reads _MovaghatSpeed[4]. This reads _MovaghatSpeed, while the delete path
                    // reads InvoiceForm._SpeedInvoiceMovaghatIdList with the same slot number, so
                    // both must hold the invoices in button order.
                    _ReturnSpeedIdForTarhe2 = _MovaghatSpeed[_ButtonNumber - 1].SpeedInvoiceId;
                }
            }
            catch (Exception Ex)
            {
                // The error is shown after the form has already closed, so the user cannot pick
                // again from this form. _ReturnSpeedIdForTarhe2 keeps whatever value it held
                // before.
                MessageBox.Show(Ex.Message);
            }
        }

    }
}
