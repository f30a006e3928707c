/*
 * Dialog that asks for one price and leaves it in _Phi for the caller to read after the dialog
 * returns OK; the constructor flag only switches the label and title between two texts.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml.XPath;
using System.Data.SqlClient;

using Telbelor.WinUI;
using Telbelor.DA;
using Telbelor.Model.Data;

using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
    public partial class SetPriceOfZiroPhiKharidInGroupKardexForm : BaseForm1
    {
        /// <summary>
        /// Stays 0 unless the confirm button is clicked, so a cancelled dialog leaves 0.
        /// </summary>
        public decimal _Phi;
        public SetPriceOfZiroPhiKharidInGroupKardexForm(bool kharid)
        {
            InitializeComponent();

            if (kharid == false) { label1.Text = "فی فروش :"; this.Text = "تنظیم فی فروش"; }
            else { label1.Text = "فی خرید :";  this.Text = "تنظیم فی خرید"; }

            _Phi = 0;
            numericEditBox_PhiKharid.Select();
        }

        private void SetPriceOfZiroPhiKharidInGroupKardexForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false; Height = Height - toolStrip1.Height;
        }

        private void numericEditBox_PhiKharid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows the '-' and '+' keys so no sign can be typed into the price.
            if (e.KeyChar == '-' || e.KeyChar == '+') { e.Handled = true; }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // uiButton1 has DialogResult OK, so this runs just before the dialog closes with OK.
            _Phi = Convert.ToDecimal(numericEditBox_PhiKharid.Value);
        }
    }
}
