namespace Telbelor.WinUI.Forms
{
    using System;

    partial class CakeTahvilForm : BaseForm1
    {
        private void textBox_AvarezDarsad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.textBox_AvarezDarsad.Text.Trim() != "")
            {
                try
                {
                    decimal frand = Convert.ToDecimal(this.textBox_AvarezDarsad.Text.Replace('/', '.'));
                    if (frand > 100)
                    {
                        this.textBox_AvarezDarsad.Text = "100";
                    }
                }
                catch (Exception exception)
                {
                    System.Windows.Forms.MessageBox.Show(exception.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                this.textBox_AvarezDarsad.Text = "0";
            }
        }

        private void textBox_AvarezDarsad_Validated(object sender, System.EventArgs e)
        {
            this.textBox_AvarezDarsad.Text = this.m_CommonDA.FixedMyNumber(this.textBox_AvarezDarsad.Text);
        }

        private void textBox_AvarezDarsad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.numericEditBox_Avarez.Value = (Convert.ToDecimal(this.textBox_AvarezDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) - Convert.ToDecimal(this.numericEditBox_Discount.Value))) / 100;
            }
            catch (Exception)
            {
            }
        }

        private void numericEditBox_Avarez_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar == '-') || (e.KeyChar == '+') || (e.KeyChar == ' '))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '+')
            {
                if (Convert.ToString((decimal)(Convert.ToDecimal(this.numericEditBox_Avarez.Value) * 1000)).Length <= 13)
                {
                    this.numericEditBox_Avarez.Value = Convert.ToDecimal(this.numericEditBox_Avarez.Value) * 1000;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
            else if ((e.KeyChar == '-') && (Convert.ToString((decimal)(Convert.ToDecimal(this.numericEditBox_Avarez.Value) * 100)).Length <= 13))
            {
                this.numericEditBox_Avarez.Value = Convert.ToDecimal(this.numericEditBox_Avarez.Value) * 100;
                System.Windows.Forms.SendKeys.Send("{END}");
            }
        }

        private void numericEditBox_Avarez_ValueChanged(object sender, EventArgs e)
        {
            this.numericEditBox_SefareshTotalPrice.Value = ((Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) + Convert.ToDecimal(this.numericEditBox_Maliat.Value)) + Convert.ToDecimal(this.numericEditBox_Avarez.Value)) + Convert.ToDecimal(this.numericEditBox_Kerayeh.Value) - Convert.ToDecimal(this.numericEditBox_Discount.Value);
        }

        private void textBox_MaliatDarsad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar) && (e.KeyChar != '.')) && ((e.KeyChar != '/') && (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }

        private void textBox_AvarezDarsad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar) && (e.KeyChar != '.')) && ((e.KeyChar != '/') && (e.KeyChar != 8)))
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_Beyaneh_ValueChanged(object sender, EventArgs e)
        {
            this.numericEditBox_Nesiyeh.Value = Convert.ToDecimal(this.numericEditBox_Beyaneh.Value);
        }

        private void CakeTahvilForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void maskedEditBox_TahvilDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_TahvilDate.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_TahvilDate.Select();
                e.Cancel = true;
            }
            else if (!this.m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_TahvilDate.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_TahvilDate.Select();
                e.Cancel = true;
            }
        }

        private void numericEditBox_TotalPrice_ValueChanged(object sender, EventArgs e)
        {
            this.numericEditBox_Maliat.Value = (Convert.ToDecimal(this.textBox_MaliatDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) - Convert.ToDecimal(this.numericEditBox_Discount.Value))) / 100;
            this.numericEditBox_Avarez.Value = (Convert.ToDecimal(this.textBox_AvarezDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) - Convert.ToDecimal(this.numericEditBox_Discount.Value))) / 100;
            this.numericEditBox_SefareshTotalPrice.Value = ((Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) + Convert.ToDecimal(this.numericEditBox_Maliat.Value)) + Convert.ToDecimal(this.numericEditBox_Avarez.Value)) + Convert.ToDecimal(this.numericEditBox_Kerayeh.Value) - Convert.ToDecimal(this.numericEditBox_Discount.Value);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
