/*
 * Keeps a discount percent and a discount amount in step, with only one of them editable at a
 * time. The constructor fills both boxes and the radio buttons, then calls SetMode to lock the
 * derived box and show the price after discount. Typing in the editable box recomputes the other
 * through its ValueChanged handler. The _Filling flag stops each handler's own write from firing
 * the other handler in return. OK copies the boxes and the mode into the public fields.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// محاسبه تخفیف کالا (ProductForm, ProductKhadamatForm): the product's discount as a percent of its
    /// sale price or as a fixed amount. The two are kept in step: a percent gives its amount and an
    /// amount its percent, for example 5 percent of 200000 is 10000. ForceDiscountByValue tells the
    /// sale screens to take the amount rather than the percent. On OK the caller reads DiscountPercent,
    /// DiscountValue and ForceDiscountByValue.
    /// </summary>
    public partial class CalcPercentDiscountForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        private decimal _SalePrice;
        /// <summary>
        /// True while code, not the user, is writing the boxes, so the ValueChanged handlers return
        /// early.
        /// </summary>
        private bool _Filling;
        public decimal DiscountPercent;
        public decimal DiscountValue;
        public bool ForceDiscountByValue;

        public CalcPercentDiscountForm(decimal SalePrice, decimal Percent, bool ByValue, decimal Value)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            _SalePrice = SalePrice;
            DiscountPercent = Percent;
            DiscountValue = Value;
            ForceDiscountByValue = ByValue;

            _Filling = true;
            label_SalePriceValue.Text = String.Format("{0:N0}", SalePrice);
            numericEditBox_Percent.Value = Percent;
            // In percent mode the amount is derived and rounded to a whole number: 7.5 percent of
            // 1999 is 149.925, shown as 150.
            numericEditBox_Value.Value = ByValue ? Value : Math.Round(SalePrice * Percent / 100);
            radioButton_ByValue.Checked = ByValue;
            radioButton_ByPercent.Checked = !ByValue;
            _Filling = false;
            // SetMode runs after _Filling is cleared so the read-only state and the price label
            // match the starting mode.
            SetMode();
        }

        private void CalcPercentDiscountForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private void SetMode()
        {
            numericEditBox_Percent.ReadOnly = radioButton_ByValue.Checked;
            numericEditBox_Value.ReadOnly = !radioButton_ByValue.Checked;
            RefreshPriceAfterDiscount();
        }

        private void radioButton_ByPercent_CheckedChanged(object sender, EventArgs e)
        {
            SetMode();
        }

        private void numericEditBox_Percent_ValueChanged(object sender, EventArgs e)
        {
            // Only the editable box drives the other, so the box that SetMode made read-only never
            // overwrites the user's entry.
            if (_Filling || radioButton_ByValue.Checked) return;
            _Filling = true;
            numericEditBox_Value.Value = Math.Round(_SalePrice * Convert.ToDecimal(numericEditBox_Percent.Value) / 100);
            _Filling = false;
            RefreshPriceAfterDiscount();
        }

        private void numericEditBox_Value_ValueChanged(object sender, EventArgs e)
        {
            if (_Filling || !radioButton_ByValue.Checked) return;
            _Filling = true;
            // A zero sale price gives 0 percent instead of dividing by zero; otherwise the percent
            // keeps two decimals, so 10000 of 300000 gives 3.33.
            numericEditBox_Percent.Value = _SalePrice == 0 ? 0 : Math.Round(Convert.ToDecimal(numericEditBox_Value.Value) * 100 / _SalePrice, 2);
            _Filling = false;
            RefreshPriceAfterDiscount();
        }

        private void RefreshPriceAfterDiscount()
        {
            label_PriceAfterValue.Text = String.Format("{0:N0}", _SalePrice - Convert.ToDecimal(numericEditBox_Value.Value));
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            DiscountPercent = Convert.ToDecimal(numericEditBox_Percent.Value);
            DiscountValue = Convert.ToDecimal(numericEditBox_Value.Value);
            ForceDiscountByValue = radioButton_ByValue.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// DialogResult is left unset here, so a modal caller does not see OK.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
