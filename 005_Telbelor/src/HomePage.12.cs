using System;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Telbelor.WinUI.Reports;
namespace Telbelor
{
    public partial class HomePage : Form
    {
        private void JalvirioEkhtelafAnbargardani_Click(object sender, EventArgs e)
        {
            JalvirioEkhtelafAnbargardaniForm jalvirioEkhtelafAnbargardaniForm = new JalvirioEkhtelafAnbargardaniForm();
            // ShowDialog blocks this window until the form closes.
            jalvirioEkhtelafAnbargardaniForm.ShowDialog();
        }

        private void label_NoGaranti_Click(object sender, EventArgs e)
        {
        }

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
                SolriVelList solriVelList = new SolriVelList(false);
                solriVelList.ShowDialog();
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }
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
