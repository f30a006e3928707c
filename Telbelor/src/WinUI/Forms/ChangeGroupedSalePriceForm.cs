/*
 * Changes sale prices in bulk for one main group, one subgroup or all products, raising or
 * lowering them by a percent or a fixed amount, based on one of three price sources. The
 * constructor fills the two group combo boxes from the group data-access objects. The percent box
 * is filtered on KeyPress, range-checked on Validating and rewritten on Validated. On confirm,
 * uiButton1_Click turns the radio choices into calcMethodId, type, direction and amount, then
 * calls ChangedGroupedSalePrice once, or once per subgroup when a main group is chosen. The _Error
 * field links it to FormClosing, which refuses to close while _Error is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class ChangeGroupedSalePriceForm : BaseForm1
    {
        /// <summary>
        /// Created once in the constructor and reused by the handlers; m_SubDA fills the subgroup
        /// combo and also lists the subgroups of a main group for the per-subgroup loop.
        /// </summary>
        private ProductMainGroupDA m_MainDA;
        private ProductSubGroupDA m_SubDA;
        private CommonDA m_CommonDA;
        private ProductDA m_ProductDA;
        /// <summary>
        /// Set by uiButton1_Click when a check fails; FormClosing cancels every close while it is
        /// true, and only uiButton2_Click or the next confirm clears it.
        /// </summary>
        private bool _Error;

        public ChangeGroupedSalePriceForm()
        {
            InitializeComponent();
            // Seeds the percent box with 0 so Validating and the parse at confirm have a number
            // even if the user never types.
            textBox_PercentValue.Text = "0";
            #region بارگزاری دیتا های درج اولیه
             m_MainDA = new ProductMainGroupDA();
             m_SubDA = new ProductSubGroupDA();
             m_CommonDA = new CommonDA();
             this.m_ProductDA = new ProductDA();
            System.Data.DataSet dataSetMain = new System.Data.DataSet();
            dataSetMain = m_MainDA.FindAllMain();
            // Binding ProductMainGroupId as ValueMember makes SelectedValue the id that
            // uiButton1_Click converts to int.
            comboBox_MainGroup.DataSource= dataSetMain.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            dataSetMain = null;
            System.Data.DataSet dataSetSub = new System.Data.DataSet();
            // The fragment passed here orders subgroups by main group name, then subgroup name.
            dataSetSub = m_SubDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
            comboBox_SubGroup.DataSource = dataSetSub.Tables["ProductSubGroup"];
            comboBox_SubGroup.DisplayMember = "MainSub";
            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
            dataSetSub = null;
            // Percent mode is checked by default, so the fixed-amount box starts disabled; the two
            // CheckedChanged handlers keep the inputs toggled after that.
            numericEditBox_SabetValue.Enabled = false;
            #endregion
        }

        private void ChangeGroupedSalePriceForm_Load(object sender, EventArgs e)
        {
            // Hides the inherited toolbar and shrinks the form by the toolbar's height so no empty
            // strip is left.
            this.toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void textBox_PercentDiscount_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating did not cancel, and replaces the text with the result of
            // FixedMyNumber.
            textBox_PercentValue.Text = m_CommonDA.FixedMyNumber(textBox_PercentValue.Text);
        }

        private void textBox_PercentDiscount_Validating(object sender, CancelEventArgs e)
        {
            // Blank input is turned into 0 rather than reported as an error.
            if (this.textBox_PercentValue.Text.Trim() != "")
            {
                try
                {
                    // The KeyPress filter lets '/' through, so it is turned into '.' before
                    // parsing; "12/5" becomes "12.5".
                    decimal decimalPercent = Convert.ToDecimal(textBox_PercentValue.Text.Replace('/', '.'));
                    // Values above 100 are clamped rather than rejected, so 150 becomes 100.
                    if (decimalPercent > 100)
                    {
                        textBox_PercentValue.Text = "100";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // Cancelling keeps focus in the box and skips Validated until the text parses.
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_PercentValue.Text = "0";
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The first confirmation; if the user answers No, nothing is read or changed.
            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nآیا از تغییر قیمت تعیین شده مطمئن می باشید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Cleared on each attempt so an earlier failed attempt does not block this one or
                // the closing of the form.
                _Error = false;
                // Stays 0 when radioButton_CalcBySalePrice is checked; it becomes 1 for
                // radioButton_CalcByPurchasePrice and 2 for radioButton_CalcByAvePurchasePrice.
                int calcMethodId = 0;
                if (radioButton_CalcByPurchasePrice.Checked == true)
                {
                    calcMethodId = 1;
                }
                else if (radioButton_CalcByAvePurchasePrice.Checked == true)
                {
                    calcMethodId = 2;
                }
                int type = 0; //0:MainGroup,1:SubGroup,2:AllProduct
                // The three buttons share uiGroupBox3, so only one is checked and only one of
                // these assignments takes effect.
                if (radioButton_MainGroup.Checked == true)
                {
                    type = 0;
                }
                if (radioButton_SubGroup.Checked == true)
                {
                    type = 1;
                }
                if (radioButton_AllProduct.Checked == true)
                {
                    type = 2;
                }
                int mainGroupID = 0;
                int subGroupID = 0;
                // Only the id for the chosen scope is read and the other stays 0, so mainGroupID
                // is nonzero only in main-group mode; the branch at the end depends on this.
                switch (Convert.ToInt32(type))
                {
                    case 0://main group                        
                        if (comboBox_MainGroup.SelectedValue != null)
                        {
                            mainGroupID = Convert.ToInt32(comboBox_MainGroup.SelectedValue);
                        }
                        else
                        {
                            // Sets _Error without a message; the amount checks below still run and
                            // may show their own message.
                            _Error = true;
                        }
                        break;
                    case 1://subgroup                  
                        if (comboBox_SubGroup.SelectedValue != null)
                        {
                            subGroupID = Convert.ToInt32(comboBox_SubGroup.SelectedValue);
                        }
                        else
                        {
                            _Error = true;
                        }
                        break;
                    case 2://all product                     
                       
                        break;
                }
                bool allowIncrease = false;//افزایش                
                // When radioButton_Afzayesh is unchecked, radioButton_Kahesh is the checked one,
                // so allowIncrease stays false.
                if(radioButton_Afzayesh.Checked == true)
                {
                    allowIncrease = true;
                }
                decimal percentAmount = 0;
                decimal sabetAmount = 0;
                // Only the amount for the active mode is read; the other is passed on as 0.
                if (radioButton_ByPercent.Checked == true)
                {
                    percentAmount = Convert.ToDecimal(textBox_PercentValue.Text.Replace('/', '.'));
                    // A zero amount is rejected and focus is moved back to the input so the user
                    // can correct it.
                    if (percentAmount == 0)
                    {
                        _Error = true;
                        MessageBox.Show("لطفا مقدار درصد را مشخص نمایید");
                        textBox_PercentValue.Select();
                    }

                    
                }
                else
                {
                    sabetAmount = Convert.ToDecimal(this.numericEditBox_SabetValue.Value);
                    if (sabetAmount == 0)
                    {
                        _Error = true;
                        MessageBox.Show("لطفا مبلغ را مشخص نمایید");
                        numericEditBox_SabetValue.Select();
                    }
                    
                }
                if (_Error == false)
                {
                    // A zero mainGroupID covers subgroup mode and all-product mode, where a single
                    // ChangedGroupedSalePrice call handles the whole scope.
                    if (mainGroupID == 0)
                    {
                            if (allowIncrease == false)
                            {
                                // A decrease asks for a second confirmation; answering No leaves
                                // the form open and prices unchanged.
                                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nدر صورتیکه با کاهش قیمت ، قیمت فروش کالا منفی گردد \n نرم افزار ، قیمت فروش منفی را به صفر تغییر می دهد \n\n آیا از ادامه عملیات مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // The returned flag is true on failure, which is why it is stored
                                // as hasError.
                                bool hasError = m_ProductDA.ChangedGroupedSalePrice(calcMethodId, type, mainGroupID, subGroupID, allowIncrease, percentAmount, sabetAmount);
                                if (hasError == false)
                                {
                                    // ChangeNegativeSalePriceToZero runs only after a decrease
                                    // that succeeded, never after an increase.
                                    m_ProductDA.ChangeNegativeSalePriceToZero();
                                    MessageBox.Show("عملیات با موفقیت انجام شد");
                                }
                                else
                                {
                                     MessageBox.Show("عملیات با شکست مواجهه شد");
                                }
                                // The close goes through because _Error is false on this path.
                                this.Close();
                            }
                            }
                            else
                            {
                                bool hasError = m_ProductDA.ChangedGroupedSalePrice(calcMethodId, type, mainGroupID, subGroupID, allowIncrease,percentAmount,sabetAmount);
                                if (hasError == false)
                                {
                                    MessageBox.Show("عملیات با موفقیت انجام شد");
                                }
                                else
                                {
                                    MessageBox.Show("عملیات با شکست مواجهه شد");
                                }
                                this.Close();
                            }
                    }
                    else
                    {
                        // Main-group mode is applied one subgroup at a time: type is switched to 1
                        // and each subgroup of mainGroupID is passed in turn.
                        type = 1;
                        bool hasError = false;
                        if (allowIncrease == false)
                        {
                            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nدر صورتیکه با کاهش قیمت ، قیمت فروش کالا منفی گردد \n نرم افزار ، قیمت فروش منفی را به صفر تغییر می دهد \n\n آیا از ادامه عملیات مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                             System.Data.DataSet _dataSetSub = m_SubDA.FindAllSub(mainGroupID);
                        // The loop stops at the first subgroup whose call fails, and no call is
                        // made for later subgroups. If the group has no subgroups, the loop runs
                        // zero times and success is reported.
                        for (int s = 0; s < _dataSetSub.Tables["ProductSubGroup"].Rows.Count; s++)
                        {
                            subGroupID = Convert.ToInt32(_dataSetSub.Tables["ProductSubGroup"].Rows[s]["ProductSubGroupId"]);

                            hasError = m_ProductDA.ChangedGroupedSalePrice(calcMethodId, type, mainGroupID, subGroupID, allowIncrease,percentAmount,sabetAmount);
                            if (hasError == true)
                            {
                                break;
                            }
                        }
                        if (hasError == false)
                        {
                            m_ProductDA.ChangeNegativeSalePriceToZero();
                            MessageBox.Show("عملیات با موفقیت انجام شد");
                        }
                        else
                        {
                            MessageBox.Show("عملیات با شکست مواجهه شد");
                        }
                        _dataSetSub = null;
                        this.Close();
                    }
                   }
                    else
                    {
                        // Same loop as the decrease branch, but no second confirmation and no
                        // zeroing step afterwards.
                        System.Data.DataSet _dataSetSub = m_SubDA.FindAllSub(mainGroupID);
                        for (int s = 0; s < _dataSetSub.Tables["ProductSubGroup"].Rows.Count; s++)
                        {
                            subGroupID = Convert.ToInt32(_dataSetSub.Tables["ProductSubGroup"].Rows[s]["ProductSubGroupId"]);

                            hasError = m_ProductDA.ChangedGroupedSalePrice(calcMethodId, type, mainGroupID, subGroupID, allowIncrease, percentAmount, sabetAmount);
                            if (hasError == true)
                            {
                                break;
                            }
                        }
                        if (hasError == false)
                        {
                            MessageBox.Show("عملیات با موفقیت انجام شد");
                        }
                        else
                        {
                            MessageBox.Show("عملیات با شکست مواجهه شد");
                        }
                        _dataSetSub = null;
                        this.Close();
                    }
                   
                    }
                }
            }
        }

        private void ChangeGroupedSalePriceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks every close, including the one inside uiButton1_Click, while _Error is true,
            // so the form stays open after a validation message.
            e.Cancel = _Error;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Clears _Error first so Cancel can close the form even after a failed confirm.
            this._Error = false;
            this.Close();
        }

        private void radioButton_BySabet_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the fixed-amount box only while its mode is selected; the value is read only
            // in that mode.
            this.numericEditBox_SabetValue.Enabled = this.radioButton_BySabet.Checked;
        }

        private void radioButton_ByPercent_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the fixed-amount toggle for the percent box.
            this.textBox_PercentValue.Enabled = this.radioButton_ByPercent.Checked;
        }

        private void textBox_PercentValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, '.', '/' and Backspace; char.IsNumber also accepts digits
            // from scripts other than Latin.
            if (e.KeyChar != '.' && e.KeyChar != '/' && (char.IsNumber(e.KeyChar) == false && e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }
    }
}
