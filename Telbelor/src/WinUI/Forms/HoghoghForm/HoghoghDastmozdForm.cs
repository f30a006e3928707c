/*
 * Checks textBox_HoghoghRoozaneh as a decimal, reformats it once it passes, and recalculates on
 * every change.
 */
using Telbelor.Model.Data.HoghoghData;
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.HoghoghForm
{
    public partial class HoghoghDastmozdForm : BaseForm1
    {
        private void textBox_HoghoghRoozaneh_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_HoghoghRoozaneh.Text.Trim() != "")
            {
                try
                {
                    // A slash is accepted as the decimal point, so "12/5" is tried as "12.5"; a
                    // failed parse keeps focus.
                    Convert.ToDecimal(textBox_HoghoghRoozaneh.Text.Replace('/', '.'));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                // Blank input becomes 0 instead of being rejected.
                textBox_HoghoghRoozaneh.Text = "0";
            }
        }

        private void textBox_HoghoghRoozaneh_Validated(object sender, EventArgs e)
        {
            textBox_HoghoghRoozaneh.Text = m_CommonDA.FixedMyNumber(textBox_HoghoghRoozaneh.Text);
        }

        private void textBox_HoghoghRoozaneh_TextChanged(object sender, EventArgs e)
        {
            // Setting the text in Validating or Validated also fires this recalculation.
            _CurentColumnIdDataChanged = HoghoghColumnList[0].HoghoghColumnId;
            CalculateWithCurentColumnIdDataChanged();
        }
    }
}
