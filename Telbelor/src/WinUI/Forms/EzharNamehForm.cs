/*
 * Shows the chosen period with its Shamsi date range and sets both date boxes to today. On confirm
 * it checks the dates and the receipt number, builds an EzharNamehDATA and inserts it. The form
 * closes with OK only on a successful insert.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Records the tax return (اظهارنامه) filed for one VAT period of CalcMaliatBarAvarezAfzoodehList:
    /// its date, the filing receipt's number and date and a description, saved by
    /// EzharNamehDA.Insert, which also marks the period as filed.
    /// </summary>
    public partial class EzharNamehForm : BaseForm1
    {
        private TaxAdvantageDATA TaxAdvantage_Data;
        private CommonDA m_CommonDA;
        private EzharNamehDA m_EzharNamehDA;

        public EzharNamehForm(TaxAdvantageDATA taxAdvantageDATA)
        {
            InitializeComponent();
            this.Text = "ثبت اظهارنامه";
            TaxAdvantage_Data = taxAdvantageDATA;
            m_CommonDA = new CommonDA();
            m_EzharNamehDA = new EzharNamehDA();
            label_Doreh.Text = "دوره " + TaxAdvantage_Data.NumberDoreh + " سال " + TaxAdvantage_Data.YearAmalkard
                + " ( از " + m_CommonDA.MiladiToShamsi(TaxAdvantage_Data.FromDate) + " تا " + m_CommonDA.MiladiToShamsi(TaxAdvantage_Data.ToDate) + " )";
            maskedEditBox_EzharNamehDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_TaslimDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            textBox_TaslimNumber.Select();
        }

        /// <summary>
        /// The toolbar is hidden and its height is taken off the form, so no empty strip is left.
        /// </summary>
        private void EzharNamehForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void textBox_TaslimNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through, which keeps the Convert.ToDecimal call on
            // save from meeting typed letters.
            if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar))
                return;
            e.Handled = true;
        }

        private void textBox_TaslimNumber_TextChanged(object sender, EventArgs e)
        {
            if (textBox_TaslimNumber.Text.Trim() != "")
                errorProvider1.SetError(textBox_TaslimNumber, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Each date must fill the 10-character mask and be a valid Shamsi date. The first box
            // that fails gets focus, and nothing is saved.
            foreach (Janus.Windows.GridEX.EditControls.MaskedEditBox box in new[] { maskedEditBox_EzharNamehDate, maskedEditBox_TaslimDate })
            {
                if (box.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(box.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    box.Select();
                    return;
                }
            }
            if (textBox_TaslimNumber.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_TaslimNumber, "لطفا شماره رسید را وارد کنید");
                return;
            }
            EzharNamehDATA EzharNameh_Data = new EzharNamehDATA();
            EzharNameh_Data.TaxAdvantageId = TaxAdvantage_Data.TaxAdvantageId;
            // Both dates are stored as Miladi, converted from the Shamsi text in the boxes.
            EzharNameh_Data.EzharNamehDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_EzharNamehDate.Text);
            EzharNameh_Data.TaslimNumber = Convert.ToDecimal(textBox_TaslimNumber.Text.Trim());
            EzharNameh_Data.TaslimDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_TaslimDate.Text);
            EzharNameh_Data.Description = SafeFarsiStr(textBox_Description.Text.Trim());
            // A result of zero or less leaves the form open with its entries kept.
            if (m_EzharNamehDA.Insert(EzharNameh_Data) > 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, so the caller sees Cancel.
            this.Close();
        }
    }
}
