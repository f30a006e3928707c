/*
 * Keyboard handlers let a user move among the form's radio buttons with the arrow keys and jump to
 * numericEditBox_MablaghDaryafti with Enter. Each handler maps Up, Down, Left and Right to one
 * fixed neighbour, and moves only when that neighbour is both enabled and visible. Sarmayeh,
 * BankMozd and SendHavalehFromBank form a vertical loop of three, so Down from each reaches the
 * next and Up walks back. No handler sets e.Handled, so the key event still goes on to the
 * control's default processing after these handlers run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Drawing.Drawing2D;

namespace Telbelor.WinUI.Forms
{
    public partial class AutoMaliForm : BaseForm1
    {
        /// <summary>
        /// Static, so one value is shared by every AutoMaliForm instance for the life of the
        /// process; it starts false until some code assigns it.
        /// </summary>
        public static bool _NoSagmali = false;
        #region
        /// <summary>
        /// Bardasht sits between GetFrom above and PayTo below. Its Left key leads to
        /// SendHavalehFromBank, whose Right key comes back here, so these two are linked both ways.
        /// </summary>
        private void radioButton_Bardasht_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter leaves the radio buttons for numericEditBox_MablaghDaryafti, and all
                    // four handlers use this same target.
                    numericEditBox_MablaghDaryafti.Select();
                    break;
                case Keys.Up:
                    // The neighbour must be enabled and visible. Otherwise this key does nothing
                    // here, so the current option stays checked rather than the choice moving to a
                    // control the user cannot see or use.
                    if (radioButton_GetFrom.Enabled && radioButton_GetFrom.Visible)
                    {
                        radioButton_GetFrom.Select();
                        // Setting Checked as well as calling Select makes an arrow key change the
                        // chosen option, not just the focus.
                        radioButton_GetFrom.Checked = true;
                    }
                    break;
                case Keys.Down:
                    if (radioButton_PayTo.Enabled && radioButton_PayTo.Visible)
                    {
                        radioButton_PayTo.Select();
                        radioButton_PayTo.Checked = true;
                    }
                    break;
                case Keys.Left:
                    if (radioButton_SendHavalehFromBank.Enabled && radioButton_SendHavalehFromBank.Visible)
                    {
                        radioButton_SendHavalehFromBank.Select();
                        radioButton_SendHavalehFromBank.Checked = true;
                    }
                    break;
                case Keys.Right:
                    if (radioButton_HavalehCustomer.Enabled&&radioButton_HavalehCustomer.Visible)
                    {
                        radioButton_HavalehCustomer.Select();
                        radioButton_HavalehCustomer.Checked = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Up goes to SendHavalehFromBank and Down goes to Sarmayeh. For example, pressing Down
        /// three times from here visits Sarmayeh, then SendHavalehFromBank, then BankMozd again,
        /// provided all three are enabled and visible.
        /// </summary>
        private void radioButton_BankMozd_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    numericEditBox_MablaghDaryafti.Select();
                    break;
                // If SendHavalehFromBank is disabled or hidden, Up stops here; the handler has no
                // fallback that skips to the next button in the loop.
                case Keys.Up:
                    if (radioButton_SendHavalehFromBank.Enabled && radioButton_SendHavalehFromBank.Visible)
                    {
                        radioButton_SendHavalehFromBank.Select();
                        radioButton_SendHavalehFromBank.Checked = true;
                    }
                    break;
                case Keys.Down:
                    if (radioButton_Sarmayeh.Enabled && radioButton_Sarmayeh.Visible)
                    {
                        radioButton_Sarmayeh.Select();
                        radioButton_Sarmayeh.Checked = true;
                    }
                    break;
                case Keys.Left:
                    if (radioButton_BankToBank.Enabled && radioButton_BankToBank.Visible)
                    {
                        radioButton_BankToBank.Select();
                        radioButton_BankToBank.Checked = true;
                    }
                    break;
                case Keys.Right:
                    if (radioButton_PayTo.Enabled && radioButton_PayTo.Visible)
                    {
                        radioButton_PayTo.Select();
                        radioButton_PayTo.Checked = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sarmayeh's Up and Down are the reverse of BankMozd's Down and SendHavalehFromBank's Up,
        /// so the three-button loop runs the same way in either direction.
        /// </summary>
        private void radioButton_Sarmayeh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    numericEditBox_MablaghDaryafti.Select();
                    break;
                case Keys.Up:
                    if (radioButton_BankMozd.Enabled && radioButton_BankMozd.Visible)
                    {
                        radioButton_BankMozd.Select();
                        radioButton_BankMozd.Checked = true;
                    }
                    break;
                case Keys.Down:
                    if (radioButton_SendHavalehFromBank.Enabled && radioButton_SendHavalehFromBank.Visible)
                    {
                        radioButton_SendHavalehFromBank.Select();
                        radioButton_SendHavalehFromBank.Checked = true;
                    }
                    break;
                case Keys.Left:
                    if (radioButton_SandoghToBank.Enabled && radioButton_SandoghToBank.Visible)
                    {
                        radioButton_SandoghToBank.Select();
                        radioButton_SandoghToBank.Checked = true;
                    }
                    break;
                case Keys.Right:
                    if (radioButton_GetFrom.Enabled && radioButton_GetFrom.Visible)
                    {
                        radioButton_GetFrom.Select();
                        radioButton_GetFrom.Checked = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// If BankToSandogh is disabled or hidden, Left does nothing, and focus and the checked
        /// option stay on SendHavalehFromBank.
        /// </summary>
        private void radioButton_SendHavalehFromBank_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    numericEditBox_MablaghDaryafti.Select();
                    break;
                case Keys.Up:
                    if (radioButton_Sarmayeh.Enabled && radioButton_Sarmayeh.Visible)
                    {
                        radioButton_Sarmayeh.Select();
                        radioButton_Sarmayeh.Checked = true;
                    }
                    break;
                case Keys.Down:
                    if (radioButton_BankMozd.Enabled && radioButton_BankMozd.Visible)
                    {
                        radioButton_BankMozd.Select();
                        radioButton_BankMozd.Checked = true;
                    }
                    break;
                case Keys.Left:
                    if (radioButton_BankToSandogh.Enabled && radioButton_BankToSandogh.Visible)
                    {
                        radioButton_BankToSandogh.Select();
                        radioButton_BankToSandogh.Checked = true;
                    }
                    break;
                case Keys.Right:
                    // Right returns to Bardasht, which undoes Bardasht's own Left move.
                    if (radioButton_Bardasht.Enabled&&radioButton_Bardasht.Visible)
                    {
                        radioButton_Bardasht.Select();
                        radioButton_Bardasht.Checked = true;
                    }
                    break;
            }
        }
        #endregion
        private void comboBox_FromSarfasl_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


    }
}
