// Members the other pieces call or the designer wires that no piece of the first commit holds,
// written from their callers and the same form's handlers of the other amount boxes.
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceMaliForm
    {
        /// <summary>
        /// Total is the sum the F2 keys use (bon balance left out for 'Y'); the remainder is the
        /// first total minus that sum.
        /// </summary>
        private void RefereshTotalMandeh()
        {
            SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + (Invoice_Data.InvoiceType == 'Y' ? 0 : Convert.ToDecimal(numericEditBox_BonBes.Value)) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);
            numericEditBox_Total.Value = SumMali;
            numericEditBox_Mandeh.Value = Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali;
        }

        private void numericEditBox_FirstTotal_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_FirstTotal.Value); }
        private void numericEditBox_BonBes_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_BonBes.Value); }
        private void numericEditBox_SumTakhfifSatri_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_SumTakhfifSatri.Value); }
        private void numericEditBox_Pos_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Pos.Value); }
        private void numericEditBox_Nesieh_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Nesieh.Value); }
        private void numericEditBox_GerdShodeh_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_GerdShodeh.Value); }
        private void numericEditBox_KharjeCheck_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_KharjeCheck.Value); }
        private void numericEditBox_Check_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Check.Value); }
        private void numericEditBox_Naghd_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Naghd.Value); }

        private void numericEditBox_BonBes_KeyPress(object sender, KeyPressEventArgs e) { ThousandsKeyPress(numericEditBox_BonBes, e); }
        private void numericEditBox_GerdShodeh_KeyPress(object sender, KeyPressEventArgs e) { ThousandsKeyPress(numericEditBox_GerdShodeh, e); }

        /// <summary>As numericEditBox_Bon_KeyPress: '+' multiplies by 1000, '-' by 100, neither is typed.</summary>
        private static void ThousandsKeyPress(Janus.Windows.GridEX.EditControls.NumericEditBox box, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                e.Handled = true;
            decimal factor = e.KeyChar == '+' ? 1000 : e.KeyChar == '-' ? 100 : 0;
            if (factor > 0 && Convert.ToString(Convert.ToDecimal(box.Value) * factor).Length <= 13)
            {
                box.Value = Convert.ToDecimal(box.Value) * factor;
                SendKeys.Send("{END}");
            }
        }

        /// <summary>As ReceptionForm's: an error only shows its message; else the reference number is shown and the session finished and closed.</summary>
        private void PasargadPos_DataReceived(object sender, PcPosClassLibrary.DataRecievedArgs e)
        {
            if (e.recievedData.HasError)
            {
                MessageBox.Show(e.recievedData.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.recievedData.ReferenceNumber != "")
                MessageBox.Show("تراکنش با موفقیت انجام شد\nشماره ارجاء = " + e.recievedData.ReferenceNumber, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            PasargadPos.Finish();
            PasargadPos.Close();
        }
    }
}
