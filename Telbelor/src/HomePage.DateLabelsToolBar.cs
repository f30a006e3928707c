/*
 * Event handlers for the HomePage form in four groups: date and info labels the user can drag,
 * menu items that show or hide those labels or switch the clock format, a toolbar that opens modal
 * forms, and menu entries that open print and report forms. Label positions and menu choices are
 * saved per user through m_SetupNetDA under the user's UserId, as X/Y integers or named booleans.
 * The drag handlers write the shared fields posx and posy, and the MouseEnter handlers set
 * ActiveLabelShow. Every form is opened with ShowDialog, so the home page waits until it closes,
 * and any exception is shown in a message box.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;

namespace Telbelor
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// Runs whenever the label moves, including after a drag. A position with a negative X or Y
        /// is moved back to the top-left corner of splitContainer1.Panel2; any other position is
        /// saved for the current user.
        /// </summary>
        private void label_ShowMoshakhaseh_LocationChanged(object sender, EventArgs e)
        {
            // Either negative coordinate is enough. For example, (-15, 40) and (30, -2) are both
            // moved back.
            if (label_ShowMoshakhaseh.Location.X < 0 || label_ShowMoshakhaseh.Location.Y < 0)
            {
                // SetBounds keeps the label's width and height and changes only its position.
                // Changing the position raises LocationChanged again, so this handler runs a
                // second time with the new position.
                label_ShowMoshakhaseh.SetBounds(splitContainer1.Panel2.Left, splitContainer1.Panel2.Top, label_ShowMoshakhaseh.Width, label_ShowMoshakhaseh.Height);
            }
            // This reads Location again after the SetBounds above, so a label that was just moved
            // is judged by its new position. A position that is still negative is not saved.
            if (label_ShowMoshakhaseh.Location.X >= 0 && label_ShowMoshakhaseh.Location.Y >= 0)
            {
                // X and Y are saved as two separate keys, the label name plus "X" or "Y". The same
                // key names are used to store and look up this label's position.
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowMoshakhasehX", label_ShowMoshakhaseh.Location.X);
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowMoshakhasehY", label_ShowMoshakhaseh.Location.Y);
            }


        }
        /// <summary>
        /// Starts a move-only drag with the label as the data. DoDragDrop returns only when the
        /// drag has ended, so posx and posy are set after the drop.
        /// </summary>
        private void label_ShowMoshakhaseh_MouseDown(object sender, MouseEventArgs e)
        {
            // The label comes from sender, but the posx calculation below reads
            // label_ShowMoshakhaseh directly.
            Label L1 = ((Label)sender);

            //Perform the actual DragDrop, allowing for Move operations.
            DoDragDrop(L1, DragDropEffects.Move);

            // posx is the cursor's X minus half the label's width. For example, e.X = 60 and a
            // width of 100 give 60 - 50 = 10. Integer division discards the remainder, so a width
            // of 101 also subtracts 50.
            posx = e.X - label_ShowMoshakhaseh.Width / 2;
            // posy is the cursor's Y offset by a fixed 400, as in the other label drag handlers
            // here.
            posy = e.Y - 400;



        }
        /// <summary>
        /// The master "show date" switch. It saves its own state, then sets each of the six date
        /// labels visible only when both this item and that label's own menu item are checked.
        /// </summary>
        private void ToolStripMenuItem_ShowDate_Click(object sender, EventArgs e)
        {
            // The setting is saved before the labels are updated. The per-format handlers below
            // read this saved "ShowDate" value, not the menu item, so it must be stored first.
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "ShowDate", ToolStripMenuItem_ShowDate.Checked);
            // & on two bools is a plain logical AND. For example, ShowDate unchecked with
            // ShamsiNumric checked hides the label, and it reappears once ShowDate is checked
            // again.
            label_ShowDateShamsiNumeric.Visible = ((ToolStripMenuItem_ShowDate.Checked) & (ToolStripMenuItem_ShamsiNumric.Checked));
            label_ShowDateGhamariNumeric.Visible = ((ToolStripMenuItem_ShowDate.Checked) & (ToolStripMenuItem_GhamariNumeric.Checked));
            label_ShowDateMiladiNumeric.Visible = ((ToolStripMenuItem_ShowDate.Checked) & (ToolStripMenuItem_MiladiNumeric.Checked));
            label_ShowDateShamsiString.Visible = ((ToolStripMenuItem_ShowDate.Checked) & (ToolStripMenuItem_ShamsiString.Checked));
            label_ShowDateGhamariString.Visible = ((ToolStripMenuItem_ShowDate.Checked) & (ToolStripMenuItem_GhamariString.Checked));
            label_ShowDateMiladiString.Visible = ((ToolStripMenuItem_ShowDate.Checked) & (ToolStripMenuItem_MiladiString.Checked));
        }



        /// <summary>
        /// Unlike the date labels, this label depends only on its own menu item. The new state is
        /// saved and the label's visibility is set to match it.
        /// </summary>
        private void ToolStripMenuItem_ShowMoshakhase_Click(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "ShowMoshakhaseh", ToolStripMenuItem_ShowMoshakhase.Checked);
            label_ShowMoshakhaseh.Visible = ToolStripMenuItem_ShowMoshakhase.Checked;
        }

        /// <summary>
        /// Selects the 24-hour clock. After the Checked assignments below, 24Hour ends up checked
        /// and 12Hour unchecked, so only one format is selected.
        /// </summary>
        private void ToolStripMenuItem_24Hour_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_24Hour.CheckState = CheckState.Indeterminate;
            ToolStripMenuItem_12Hour.CheckState = CheckState.Indeterminate;
            // Assigning Checked sets CheckState to Checked or Unchecked. The final state is
            // therefore decided by these two lines.
            ToolStripMenuItem_24Hour.Checked = true;
            ToolStripMenuItem_12Hour.Checked = false;
            // Saved under the single key "24Time": true means 24-hour, and the 12-hour handler
            // stores false under the same key.
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "24Time", true);
            // Refreshes the clock label right away with the long 24-hour time from m_CommonDA,
            // after a fixed text prefix.
            label_ShowTime.Text = "زمان سیستم : " + m_CommonDA.CurrentTimeLong();
        }

        /// <summary>
        /// Mirror of the 24-hour handler: checks 12Hour, unchecks 24Hour, stores false under
        /// "24Time", and shows the time with an AM/PM suffix.
        /// </summary>
        private void ToolStripMenuItem_12Hour_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_24Hour.CheckState = CheckState.Indeterminate;
            ToolStripMenuItem_12Hour.CheckState = CheckState.Indeterminate;
            ToolStripMenuItem_24Hour.Checked = false;
            ToolStripMenuItem_12Hour.Checked = true;
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "24Time", false);
            label_ShowTime.Text = "زمان سیستم : " + m_CommonDA.CurrentTimeLong_AmPm();
        }

        /// <summary>
        /// Saves this format's checked state, then shows its label only if the saved "ShowDate"
        /// setting is also true. The other five format handlers below follow the same pattern.
        /// </summary>
        private void ToolStripMenuItem_ShamsiNumric_Click(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "ShamsiNumeric", ToolStripMenuItem_ShamsiNumric.Checked);
            // The master setting is read from storage, not from ToolStripMenuItem_ShowDate. It is
            // the value ToolStripMenuItem_ShowDate_Click saved last.
            Boolean status_ShowDate = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShowDate");
            label_ShowDateShamsiNumeric.Visible = ((status_ShowDate) & (ToolStripMenuItem_ShamsiNumric.Checked));

        }

        /// <summary>
        /// Same drag start as the info label: a move-only drag, and after it returns posx is set to
        /// cursor X minus half this label's width and posy to cursor Y minus 400.
        /// </summary>
        private void label_ShowDateMiladiNumeric_MouseDown(object sender, MouseEventArgs e)
        {
            Label L1 = ((Label)sender);

            //Perform the actual DragDrop, allowing for Move operations.
            DoDragDrop(L1, DragDropEffects.Move);

            posx = e.X - label_ShowDateMiladiNumeric.Width / 2;
            posy = e.Y - 400;
        }

        /// <summary>
        /// Same rule as the other location handlers. A negative coordinate moves the label to
        /// Panel2's top-left corner; otherwise the position is saved under
        /// label_ShowDateMiladiNumericX and Y.
        /// </summary>
        private void label_ShowDateMiladiNumeric_LocationChanged(object sender, EventArgs e)
        {
            if (label_ShowDateMiladiNumeric.Location.X < 0 || label_ShowDateMiladiNumeric.Location.Y < 0)
            {
                label_ShowDateMiladiNumeric.SetBounds(splitContainer1.Panel2.Left, splitContainer1.Panel2.Top, label_ShowDateMiladiNumeric.Width, label_ShowDateMiladiNumeric.Height);
            }
            if (label_ShowDateMiladiNumeric.Location.X >= 0 && label_ShowDateMiladiNumeric.Location.Y >= 0)
            {
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowDateMiladiNumericX", label_ShowDateMiladiNumeric.Location.X);
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowDateMiladiNumericY", label_ShowDateMiladiNumeric.Location.Y);
            }
        }

        /// <summary>
        /// Records this label as the one the mouse is over, in the shared ActiveLabelShow field.
        /// Each date label's MouseEnter handler overwrites this field, so it holds the label
        /// entered last.
        /// </summary>
        private void label_ShowDateMiladiNumeric_MouseEnter(object sender, EventArgs e)
        {
            ActiveLabelShow = label_ShowDateMiladiNumeric;
        }

        /// <summary>
        /// Saves "MiladiNumeric" for the user and shows the label only when both this flag and the
        /// saved "ShowDate" flag are true.
        /// </summary>
        private void ToolStripMenuItem_MiladiNumeric_Click(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "MiladiNumeric", ToolStripMenuItem_MiladiNumeric.Checked);
            Boolean status_ShowDate = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShowDate");
            label_ShowDateMiladiNumeric.Visible = ((status_ShowDate) & (ToolStripMenuItem_MiladiNumeric.Checked));

        }

        /// <summary>
        /// Makes this label the current ActiveLabelShow when the pointer enters it.
        /// </summary>
        private void label_ShowDateGhamariNumeric_MouseEnter(object sender, EventArgs e)
        {
            ActiveLabelShow = label_ShowDateGhamariNumeric;
        }

        /// <summary>
        /// Clamps the label to Panel2's top-left corner when X or Y is negative, then saves the
        /// position under label_ShowDateGhamariNumericX and Y once both are zero or greater.
        /// </summary>
        private void label_ShowDateGhamariNumeric_LocationChanged(object sender, EventArgs e)
        {
            if (label_ShowDateGhamariNumeric.Location.X < 0 || label_ShowDateGhamariNumeric.Location.Y < 0)
            {
                label_ShowDateGhamariNumeric.SetBounds(splitContainer1.Panel2.Left, splitContainer1.Panel2.Top, label_ShowDateGhamariNumeric.Width, label_ShowDateGhamariNumeric.Height);
            }
            if (label_ShowDateGhamariNumeric.Location.X >= 0 && label_ShowDateGhamariNumeric.Location.Y >= 0)
            {
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowDateGhamariNumericX", label_ShowDateGhamariNumeric.Location.X);
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowDateGhamariNumericY", label_ShowDateGhamariNumeric.Location.Y);
            }
        }

        /// <summary>
        /// Starts a move drag of this label. After the drag ends, posx and posy are set from the
        /// cursor position in the MouseDown event, using this label's width.
        /// </summary>
        private void label_ShowDateGhamariNumeric_MouseDown(object sender, MouseEventArgs e)
        {
            Label L1 = ((Label)sender);

            //Perform the actual DragDrop, allowing for Move operations.
            DoDragDrop(L1, DragDropEffects.Move);

            posx = e.X - label_ShowDateGhamariNumeric.Width / 2;
            posy = e.Y - 400;
        }

        /// <summary>
        /// Stores "GhamariNumeric" and combines it with the saved "ShowDate" value. With ShowDate
        /// off, checking this item saves the flag but the label stays hidden.
        /// </summary>
        private void ToolStripMenuItem_GhamariNumeric_Click(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GhamariNumeric", ToolStripMenuItem_GhamariNumeric.Checked);
            Boolean status_ShowDate = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShowDate");
            label_ShowDateGhamariNumeric.Visible = ((status_ShowDate) & (ToolStripMenuItem_GhamariNumeric.Checked));

        }

        /// <summary>
        /// Stores "ShamsiString", then sets the label visible from the saved "ShowDate" value AND
        /// this item's checked state.
        /// </summary>
        private void ToolStripMenuItem_ShamsiString_Click(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "ShamsiString", ToolStripMenuItem_ShamsiString.Checked);
            Boolean status_ShowDate = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShowDate");
            label_ShowDateShamsiString.Visible = ((status_ShowDate) & (ToolStripMenuItem_ShamsiString.Checked));

        }

        /// <summary>
        /// A negative coordinate moves this label back inside Panel2. A position with both
        /// coordinates zero or greater is saved under label_ShowDateShamsiStringX and Y.
        /// </summary>
        private void label_ShowDateShamsiString_LocationChanged(object sender, EventArgs e)
        {
            if (label_ShowDateShamsiString.Location.X < 0 || label_ShowDateShamsiString.Location.Y < 0)
            {
                label_ShowDateShamsiString.SetBounds(splitContainer1.Panel2.Left, splitContainer1.Panel2.Top, label_ShowDateShamsiString.Width, label_ShowDateShamsiString.Height);
            }
            if (label_ShowDateShamsiString.Location.X >= 0 && label_ShowDateShamsiString.Location.Y >= 0)
            {
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowDateShamsiStringX", label_ShowDateShamsiString.Location.X);
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowDateShamsiStringY", label_ShowDateShamsiString.Location.Y);
            }
        }

        /// <summary>
        /// Move-only drag of this label. posx and posy are computed after DoDragDrop returns, using
        /// half this label's width and the fixed 400 offset.
        /// </summary>
        private void label_ShowDateShamsiString_MouseDown(object sender, MouseEventArgs e)
        {
            Label L1 = ((Label)sender);

            //Perform the actual DragDrop, allowing for Move operations.
            DoDragDrop(L1, DragDropEffects.Move);

            posx = e.X - label_ShowDateShamsiString.Width / 2;
            posy = e.Y - 400;
        }

        /// <summary>
        /// Sets ActiveLabelShow to this label on mouse entry.
        /// </summary>
        private void label_ShowDateShamsiString_MouseEnter(object sender, EventArgs e)
        {
            ActiveLabelShow = label_ShowDateShamsiString;
        }

        /// <summary>
        /// Drag start for this label. posx and posy are taken from the MouseDown coordinates after
        /// the drag ends.
        /// </summary>
        private void label_ShowDateGhamariString_MouseDown(object sender, MouseEventArgs e)
        {
            Label L1 = ((Label)sender);

            //Perform the actual DragDrop, allowing for Move operations.
            DoDragDrop(L1, DragDropEffects.Move);

            posx = e.X - label_ShowDateGhamariString.Width / 2;
            posy = e.Y - 400;
        }

        /// <summary>
        /// Snaps the label to Panel2's corner when either coordinate is below zero. Otherwise it
        /// saves label_ShowDateGhamariStringX and Y for the current user.
        /// </summary>
        private void label_ShowDateGhamariString_LocationChanged(object sender, EventArgs e)
        {
            if (label_ShowDateGhamariString.Location.X < 0 || label_ShowDateGhamariString.Location.Y < 0)
            {
                label_ShowDateGhamariString.SetBounds(splitContainer1.Panel2.Left, splitContainer1.Panel2.Top, label_ShowDateGhamariString.Width, label_ShowDateGhamariString.Height);
            }
            if (label_ShowDateGhamariString.Location.X >= 0 && label_ShowDateGhamariString.Location.Y >= 0)
            {
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowDateGhamariStringX", label_ShowDateGhamariString.Location.X);
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowDateGhamariStringY", label_ShowDateGhamariString.Location.Y);
            }
        }

        /// <summary>
        /// Marks this label as ActiveLabelShow while the pointer is over it.
        /// </summary>
        private void label_ShowDateGhamariString_MouseEnter(object sender, EventArgs e)
        {
            ActiveLabelShow = label_ShowDateGhamariString;
        }

        /// <summary>
        /// Same clamp-then-save rule, using the keys label_ShowDateMiladiStringX and
        /// label_ShowDateMiladiStringY.
        /// </summary>
        private void label_ShowDateMiladiString_LocationChanged(object sender, EventArgs e)
        {
            if (label_ShowDateMiladiString.Location.X < 0 || label_ShowDateMiladiString.Location.Y < 0)
            {
                label_ShowDateMiladiString.SetBounds(splitContainer1.Panel2.Left, splitContainer1.Panel2.Top, label_ShowDateMiladiString.Width, label_ShowDateMiladiString.Height);
            }
            if (label_ShowDateMiladiString.Location.X >= 0 && label_ShowDateMiladiString.Location.Y >= 0)
            {
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowDateMiladiStringX", label_ShowDateMiladiString.Location.X);
                m_SetupNetDA.UpdateId(CurrentUser_Data.UserId, "label_ShowDateMiladiStringY", label_ShowDateMiladiString.Location.Y);
            }
        }
        /// <summary>
        /// Move-only drag. Afterwards posx is the cursor X minus half this label's width, and posy
        /// is the cursor Y minus 400.
        /// </summary>
        private void label_ShowDateMiladiString_MouseDown(object sender, MouseEventArgs e)
        {
            Label L1 = ((Label)sender);

            //Perform the actual DragDrop, allowing for Move operations.
            DoDragDrop(L1, DragDropEffects.Move);

            posx = e.X - label_ShowDateMiladiString.Width / 2;
            posy = e.Y - 400;
        }

        /// <summary>
        /// Sets ActiveLabelShow to this label.
        /// </summary>
        private void label_ShowDateMiladiString_MouseEnter(object sender, EventArgs e)
        {
            ActiveLabelShow = label_ShowDateMiladiString;
        }

        /// <summary>
        /// Stores "GhamariString", then shows the label only when this flag and the saved
        /// "ShowDate" flag are both true.
        /// </summary>
        private void ToolStripMenuItem_GhamariString_Click(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GhamariString", ToolStripMenuItem_GhamariString.Checked);
            Boolean status_ShowDate = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShowDate");
            label_ShowDateGhamariString.Visible = ((status_ShowDate) & (ToolStripMenuItem_GhamariString.Checked));

        }

        /// <summary>
        /// Stores "MiladiString". This is the last of the six per-format handlers, all of which
        /// gate on the saved "ShowDate" value.
        /// </summary>
        private void ToolStripMenuItem_MiladiString_Click(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "MiladiString", ToolStripMenuItem_MiladiString.Checked);
            Boolean status_ShowDate = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShowDate");
            label_ShowDateMiladiString.Visible = ((status_ShowDate) & (ToolStripMenuItem_MiladiString.Checked));

        }

        #region Printt


        private void HomePage_Enter(object sender, EventArgs e)
        {

        }





        /// <summary>
        /// Opens Sarfasl1AdvancedPrintForm modally with first argument 1. The print entries below
        /// differ only in that first number (0, 1, 3 or 4), and Dafater_Click passes the same 1.
        /// </summary>
        private void DaftareKolMoienTafzili_Click(object sender, EventArgs e)
        {
            try
            {
                Sarfasl1AdvancedPrintForm PrintKol = new Sarfasl1AdvancedPrintForm(1, null, false);
                PrintKol.ShowDialog();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the home page stays open. The print
                // entries, toolbar cases and menu entries here handle errors the same way.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the same print form with first argument 3.
        /// </summary>
        private void MoieneSandogh_Click(object sender, EventArgs e)
        {
            try
            {
                Sarfasl1AdvancedPrintForm PrintMoieneSandogh = new Sarfasl1AdvancedPrintForm(3, null, false);
                PrintMoieneSandogh.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the same print form with first argument 4.
        /// </summary>
        private void ریزعملکردبانکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Sarfasl1AdvancedPrintForm PrintRizAmalKard = new Sarfasl1AdvancedPrintForm(4, null, false);
                PrintRizAmalKard.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the same print form with first argument 0. This is the only entry here that uses
        /// 0.
        /// </summary>
        private void دفترروزنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Sarfasl1AdvancedPrintForm PrintDaftarRoozane = new Sarfasl1AdvancedPrintForm(0, null, false);
                PrintDaftarRoozane.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
        /// <summary>
        /// Chooses what to open by the clicked button's Name string, so renaming a button in the
        /// designer without changing its case here makes the button do nothing. Most cases open
        /// their form only if the user has that feature's permission flag or is a SuperVisor. When
        /// the check fails, the click does nothing and no message is shown.
        /// </summary>
        private void toolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // A name that matches no case reaches default and is ignored.
            switch (e.Button.Name)
            {
                // This case has no permission check, so every user can open the print order list.
                case "PrintingHouseBTN":
                    try
                    {
                        SefareshChapList Form = new SefareshChapList(true);
                        Form.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    break;
                case "CustomerBTN":
                    // | on two bools evaluates both sides and is true if either is true. A user
                    // with Customer false but SuperVisor true still gets the list.
                    if (CurrentUser_Data.Customer | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            CustomersList FormCustomersList = new CustomersList();
                            FormCustomersList.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "InvoiceBTN":
                    if (CurrentUser_Data.FKXYZInvoice | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // InvoiceList is created with the character 'F'.
                            InvoiceList Form = new InvoiceList('F');
                            Form.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "AutoMaliBTN":
                    if (CurrentUser_Data.OmorMali | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            AutoMaliForm formAutoMali = new AutoMaliForm();
                            formAutoMali.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "ManualSanadBTN":
                    if (CurrentUser_Data.SodorSanad | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            ManualSanadForm FormManualSanad = new ManualSanadForm();
                            FormManualSanad.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "AccountBTN":
                    if (CurrentUser_Data.BankAccount | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            BankAccountList FormBankAccount = new BankAccountList();
                            FormBankAccount.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "BankSandoghBTN":
                    if (CurrentUser_Data.MojodiBankSandoghFirstDoreh | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Passes true here, while the bank and cash menu entry below creates
                            // the same list with false.
                            BankSandoghAvvaleDorehList FormBankSandoghAvvaleDoreh = new BankSandoghAvvaleDorehList(true);
                            FormBankSandoghAvvaleDoreh.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "CheckInBTN":
                    if (CurrentUser_Data.OldYearCheckInFirstDoreh | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // CheckInBTN and CheckOutBTN open the same AvvaleDorehCheckList and
                            // differ only in the character argument, 'F' here and 'K' there, each
                            // behind its own permission flag.
                            AvvaleDorehCheckList Form = new AvvaleDorehCheckList(false, 'F');
                            Form.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "SanadBTN":
                    if (CurrentUser_Data.Asnad | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            SanadList FormSanadList = new SanadList();
                            FormSanadList.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "CheckOutBTN":
                    if (CurrentUser_Data.OldYearCheckOutFirstDoreh | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Same list as CheckInBTN, created with 'K' and gated by
                            // OldYearCheckOutFirstDoreh.
                            AvvaleDorehCheckList Form = new AvvaleDorehCheckList(false, 'K');
                            Form.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "ProductBTN":
                    if (CurrentUser_Data.Product1 | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            ProductsList FormProductList = new ProductsList();
                            FormProductList.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case "CheckBTN":
                    if (CurrentUser_Data.VosoolCheckes | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // The check collection form is created with false.
                            VosoolCheckForm formVosoolCheck = new VosoolCheckForm(false);
                            formVosoolCheck.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "TolidBTN":
                    if (CurrentUser_Data.Tolid1 | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            Invoice_TolidList Form = new Invoice_TolidList(true);
                            Form.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "SoftwareSettingBTN":
                    if (CurrentUser_Data.SoftwareSetting | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // After the settings dialog closes, the user record is reloaded by
                            // UserId and replaces CurrentUser_Data. SetChangeUser then runs on the
                            // fresh record, so the reload must come first. If either step throws,
                            // the message box shows the error and CurrentUser_Data may stay as it
                            // was.
                            SoftWareSettingForm FormSoftWareSetting = new SoftWareSettingForm();
                            FormSoftWareSetting.ShowDialog();
                            CurrentUser_Data = m_UserDA.GetById(CurrentUser_Data.UserId);
                            SetChangeUser();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "ReportBTN":
                    if (CurrentUser_Data.MoienCustomer | CurrentUser_Data.SuperVisor)
                    {
                        try
                        {
                            // Gated by MoienCustomer, but Moien_Click below opens the same form
                            // from the menu without any permission check.
                            MoienOfCustomerAdvancedPrintForm Print = new MoienOfCustomerAdvancedPrintForm();
                            Print.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case "HelpBTN":
                    // Opens Help.chm from the application's startup folder at its table of
                    // contents. This case has no permission check and no try/catch.
                    Help.ShowHelp(this, Application.StartupPath + "\\Help.chm", HelpNavigator.TableOfContents);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads the item's Checked state after the click. Checked shows the side panel (Panel1)
        /// and saves true under "RightMenu"; unchecked collapses it and saves false.
        /// </summary>
        private void ToolStripMenuItem_RightMenu_Click(object sender, EventArgs e)
        {
            if (ToolStripMenuItem_RightMenu.Checked)
            {
                // Panel1Collapsed is the opposite of the checked state: a checked item means the
                // panel is not collapsed.
                this.splitContainer1.Panel1Collapsed = false;
                m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "RightMenu", true);
            }
            else
            {
                this.splitContainer1.Panel1Collapsed = true;
                m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "RightMenu", false);
            }
        }

        /// <summary>
        /// Opens ShenasnamehForm modally. Errors are shown as a message.
        /// </summary>
        private void شناسنامهنرمافزارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShenasnamehForm FormShenasnamehTashilat = new ShenasnamehForm();
                FormShenasnamehTashilat.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void طراحيپرينتToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolBar1_ButtonDropDown(object sender, ToolBarButtonClickEventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the same form as the ReportBTN toolbar case, but with no permission check.
        /// </summary>
        private void Moien_Click(object sender, EventArgs e)
        {
            try
            {
                MoienOfCustomerAdvancedPrintForm Print = new MoienOfCustomerAdvancedPrintForm();
                Print.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens MorooreHesabhaKolList. The menu entry further below opens the same list.
        /// </summary>
        private void MororeHesabha_Click(object sender, EventArgs e)
        {
            try
            {
                MorooreHesabhaKolList Form = new MorooreHesabhaKolList();
                Form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens InvoiceMivitraReportForm modally, with no permission check.
        /// </summary>
        private void Mivitra_Click(object sender, EventArgs e)
        {
            try
            {
                InvoiceMivitraReportForm Form = new InvoiceMivitraReportForm();
                Form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens SanadAdvancedForm modally. No user flag is checked first.
        /// </summary>
        private void Asnad_Click(object sender, EventArgs e)
        {
            try
            {
                SanadAdvancedForm Form = new SanadAdvancedForm();
                Form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens ProductKardexForm modally.
        /// </summary>
        private void Kardex_Click(object sender, EventArgs e)
        {
            try
            {
                ProductKardexForm Form = new ProductKardexForm();
                Form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses first argument 1, the same as DaftareKolMoienTafzili_Click, so both entries open
        /// the print form in the same way.
        /// </summary>
        private void Dafater_Click(object sender, EventArgs e)
        {
            try
            {
                Sarfasl1AdvancedPrintForm PrintDaftarRoozane = new Sarfasl1AdvancedPrintForm(1, null, false);
                PrintDaftarRoozane.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens KholaseVaziyateDaftariForm modally.
        /// </summary>
        private void خلاصهوضعیتدفتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                KholaseVaziyateDaftariForm Form = new KholaseVaziyateDaftariForm();
                Form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the same MorooreHesabhaKolList as MororeHesabha_Click.
        /// </summary>
        private void مرورحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MorooreHesabhaKolList Form = new MorooreHesabhaKolList();
                Form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens InvoicePrintSettingForm modally.
        /// </summary>
        private void تنظیماتچاپفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                InvoicePrintSettingForm Form = new InvoicePrintSettingForm();
                Form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the bank and cash opening-balance list with false, while the toolbar's
        /// BankSandoghBTN opens it with true.
        /// </summary>
        private void اصلاحموجودیبانکوصندوقToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                BankSandoghAvvaleDorehList FormBankSandoghAvvaleDoreh = new BankSandoghAvvaleDorehList(false);
                FormBankSandoghAvvaleDoreh.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void اصلاحتاریخسندافتتاحیهToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens EditAvvaleDorehCheckInOutCheckFormList with 'K', the same character the toolbar's
        /// CheckOutBTN passes to its list.
        /// </summary>
        private void اصلاحموجودیبانکوصندوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                EditAvvaleDorehCheckInOutCheckFormList Form = new EditAvvaleDorehCheckInOutCheckFormList('K');
                Form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the same edit list with 'F', matching the character CheckInBTN uses.
        /// </summary>
        private void افزودنچکهایدریافتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                EditAvvaleDorehCheckInOutCheckFormList Form = new EditAvvaleDorehCheckInOutCheckFormList('F');
                Form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
