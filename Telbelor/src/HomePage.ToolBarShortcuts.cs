/*
 * Menu-item handlers of the main window. Most open a list or form modally. Several hand their
 * click to the tool-bar handler, so a menu item and its matching button run one code path. The
 * display-setting items store a flag, either per user or per machine, and update the window.
 * Dispose releases the designer components before the base Form cleanup.
 */
using System;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
namespace Telbelor
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// Opens JalvirioEkhtelafAnbargardaniForm modally. Unlike the list handlers below, nothing
        /// catches an exception from its constructor or from ShowDialog.
        /// </summary>
        private void JalvirioEkhtelafAnbargardani_Click(object sender, EventArgs e)
        {
            JalvirioEkhtelafAnbargardaniForm jalvirioEkhtelafAnbargardaniForm = new JalvirioEkhtelafAnbargardaniForm();
            // ShowDialog blocks this window until the form closes.
            jalvirioEkhtelafAnbargardaniForm.ShowDialog();
        }

        private void label_NoGaranti_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens ScaleSabaList modally. Any exception from its constructor or ShowDialog is reduced
        /// to its message text, so the main window stays usable.
        /// </summary>
        private void SabaScale_Click(object sender, EventArgs e)
        {
            try
            {
                ScaleSabaList scaleSabaList = new ScaleSabaList();
                scaleSabaList.ShowDialog();
            }
            catch (Exception Ex)
            {

                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as SabaScale_Click, applied to PhoneBookList.
        /// </summary>
        private void PhoneBook_Click(object sender, EventArgs e)
        {
            try
            {
                PhoneBookList phoneBookList = new PhoneBookList();
                phoneBookList.ShowDialog();
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }

        }

        private void SolriVel_Click(object sender, EventArgs e)
        {
            // Errors thrown while building or showing the list go to a message box instead of
            // escaping the menu handler. Only the message text is shown.
            try
            {
                // SolriVelList is the only list here built with an argument, and it gets false.
                SolriVelList solriVelList = new SolriVelList(false);
                solriVelList.ShowDialog();
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }
        }

        // Menu items whose job a tool-bar button already does: the click is handed to toolBar1_ButtonClick.
        void ToolBarClick(ToolBarButton b) { toolBar1_ButtonClick(toolBar1, new ToolBarButtonClickEventArgs(b)); }
        /// <summary>
        /// Each of these menu items only forwards to the button named in its call. Changing what a
        /// button does therefore changes the menu item too.
        /// </summary>
        private void Moshtarian_Click(object sender, EventArgs e) { ToolBarClick(CustomerBTN); }
        private void HesabeBanki_Click(object sender, EventArgs e) { ToolBarClick(AccountBTN); }
        private void موجوديبانكهاوصندوقهاToolStripMenuItem_Click(object sender, EventArgs e) { ToolBarClick(BankSandoghBTN); }
        private void چكهايدادهشدهوگرفتهشدهسالقبلToolStripMenuItem_Click(object sender, EventArgs e) { ToolBarClick(CheckInBTN); }
        private void چكهايگرفتهشدهسالقبلToolStripMenuItem_Click(object sender, EventArgs e) { ToolBarClick(CheckOutBTN); }
        private void كالاToolStripMenuItem_Click(object sender, EventArgs e) { ToolBarClick(ProductBTN); }
        private void Fac1_Click(object sender, EventArgs e) { ToolBarClick(InvoiceBTN); }
        private void SodoreSanadeHesabdari_Click(object sender, EventArgs e) { ToolBarClick(SanadBTN); }
        private void اعلاموصولكليهچكهاToolStripMenuItem_Click(object sender, EventArgs e) { ToolBarClick(CheckBTN); }
        private void TanzimateNarmafzar_Click(object sender, EventArgs e) { ToolBarClick(SoftwareSettingBTN); }
        private void راهنماياستفادهازنرمافزارToolStripMenuItem_Click(object sender, EventArgs e) { ToolBarClick(HelpBTN); }

        /// <summary>
        /// Closes this form, which raises its closing events the same way the window's close box
        /// does.
        /// </summary>
        private void Khoroj_Click(object sender, EventArgs e) { Close(); }
        /// <summary>
        /// These two forms are shown modally with no try/catch, so their exceptions escape the
        /// handler.
        /// </summary>
        private void SarfaslhayeHesabdari_Click(object sender, EventArgs e) { new SarfaslList().ShowDialog(); }
        private void ذخيرهوبازيابيكپيپشتيبانToolStripMenuItem_Click(object sender, EventArgs e) { new BackupRestoreForm().ShowDialog(); }

        // Display settings, saved under the names ApplySettings reads back.
        private void ToolStripMenuItem_ShowTime_Click(object sender, EventArgs e)
        {
            // Per-user setting, keyed by the signed-in user's id. It stores the item's current
            // Checked value and shows or hides the label directly, without calling ApplySettings.
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "ShowTime", ToolStripMenuItem_ShowTime.Checked);
            label_ShowTime.Visible = ToolStripMenuItem_ShowTime.Checked;
        }
        private void ToolStripMenuItem_ShowUser_Click(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "ShowUser", ToolStripMenuItem_ShowUser.Checked);
            label_UserShow.Visible = ToolStripMenuItem_ShowUser.Checked;
        }
        private void ToolStripMenuItem_ShowBackGround_Click(object sender, EventArgs e)
        {
            // Per-machine setting, keyed by the host name trimmed and lower-cased, so differently
            // cased reports of one name share a key. ApplySettings then re-applies the stored
            // values to the window.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "BackGround", true);
            ApplySettings();
        }
        private void ToolStripMenuItem_NoBackGround_Click(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "BackGround", false);
            ApplySettings();
        }
        private void انتخابعکسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the file dialog is cancelled, both the stored file name and the background stay
            // as they were.
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "BackGroundFile", openFileDialog1.FileName);
            // Reuses the show handler, so picking a picture also switches the background on and
            // re-applies settings in one step.
            ToolStripMenuItem_ShowBackGround_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, never from the finalizer path,
            // and the field stays null when the designer added no components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in every case, so the Form still releases its window handle.
            base.Dispose(disposing);
        }
    }
}
