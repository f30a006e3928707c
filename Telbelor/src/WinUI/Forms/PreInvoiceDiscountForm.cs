/*
 * A dialog that takes an undiscounted total and two discount percentages, then shows the amount
 * after the customer discount, the volume discount taken from that reduced amount, and the payable
 * remainder. The constructor fills both percentage boxes and runs RefreshClac. For each box, the
 * Validating handler turns blank text into 0, caps values above 100 and rejects text that will not
 * convert. The Validated handler then passes the text through m_CommonDA.FixedMyNumber, stores the
 * percentage in its field and recalculates. Clicking the OK button copies the final figures into
 * the public fields for the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public class PreInvoiceDiscountForm : BaseForm1
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalPriceAfterCustomerDiscount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_HajmiPercentDiscount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_GhabelePardakht;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_DiscountHajmiValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalPrice;
        private System.Windows.Forms.TextBox textBox_CustomerDiscountPercent;

        Telbelor.DA.CommonDA m_CommonDA;

        /// <summary>
        /// Public results for the caller; _DiscountHajmiValue is assigned only in uiButton1_Click,
        /// so it stays 0 unless the OK button was clicked.
        /// </summary>
        public decimal _DiscountHajmiValue;
        public decimal _CustomerDiscountPercent;
        public decimal _HajmiDiscountPercent;

        /// <summary>
        /// Set once in the constructor and never changed; every recalculation starts from it.
        /// </summary>
        private decimal _TotalPrice;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.numericEditBox_TotalPriceAfterCustomerDiscount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_HajmiPercentDiscount = new System.Windows.Forms.TextBox();
            this.numericEditBox_DiscountHajmiValue = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_GhabelePardakht = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numericEditBox_TotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_CustomerDiscountPercent = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_CustomerDiscountPercent);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_TotalPrice);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_GhabelePardakht);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_DiscountHajmiValue);
            this.uiGroupBox1.Controls.Add(this.textBox_HajmiPercentDiscount);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_TotalPriceAfterCustomerDiscount);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(438, 296);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 355);
            this.uiGroupBox2.Size = new System.Drawing.Size(438, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // numericEditBox_TotalPriceAfterCustomerDiscount
            // 
            this.numericEditBox_TotalPriceAfterCustomerDiscount.DecimalDigits = 0;
            this.numericEditBox_TotalPriceAfterCustomerDiscount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_TotalPriceAfterCustomerDiscount.ForeColor = System.Drawing.Color.Black;
            this.numericEditBox_TotalPriceAfterCustomerDiscount.FormatString = "N0";
            this.numericEditBox_TotalPriceAfterCustomerDiscount.Location = new System.Drawing.Point(25, 90);
            this.numericEditBox_TotalPriceAfterCustomerDiscount.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_TotalPriceAfterCustomerDiscount.MaxLength = 13;
            this.numericEditBox_TotalPriceAfterCustomerDiscount.Name = "numericEditBox_TotalPriceAfterCustomerDiscount";
            this.numericEditBox_TotalPriceAfterCustomerDiscount.ReadOnly = true;
            this.numericEditBox_TotalPriceAfterCustomerDiscount.Size = new System.Drawing.Size(187, 33);
            this.numericEditBox_TotalPriceAfterCustomerDiscount.TabIndex = 52;
            this.numericEditBox_TotalPriceAfterCustomerDiscount.Text = "0";
            this.numericEditBox_TotalPriceAfterCustomerDiscount.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(217, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 21);
            this.label1.TabIndex = 53;
            this.label1.Text = "مبلغ بعد از تخفیف طرف حساب";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(228, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 21);
            this.label2.TabIndex = 54;
            this.label2.Text = "درصد تخفیف حجمی";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_HajmiPercentDiscount
            // 
            this.textBox_HajmiPercentDiscount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_HajmiPercentDiscount.Location = new System.Drawing.Point(158, 141);
            this.textBox_HajmiPercentDiscount.MaxLength = 5;
            this.textBox_HajmiPercentDiscount.Name = "textBox_HajmiPercentDiscount";
            this.textBox_HajmiPercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_HajmiPercentDiscount.Size = new System.Drawing.Size(54, 33);
            this.textBox_HajmiPercentDiscount.TabIndex = 55;
            this.textBox_HajmiPercentDiscount.Validated += new System.EventHandler(this.textBox_HajmiPercentDiscount_Validated);
            this.textBox_HajmiPercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_HajmiPercentDiscount_KeyPress);
            this.textBox_HajmiPercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_HajmiPercentDiscount_Validating);
            // 
            // numericEditBox_DiscountHajmiValue
            // 
            this.numericEditBox_DiscountHajmiValue.DecimalDigits = 0;
            this.numericEditBox_DiscountHajmiValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_DiscountHajmiValue.ForeColor = System.Drawing.Color.Black;
            this.numericEditBox_DiscountHajmiValue.FormatString = "N0";
            this.numericEditBox_DiscountHajmiValue.Location = new System.Drawing.Point(25, 179);
            this.numericEditBox_DiscountHajmiValue.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_DiscountHajmiValue.MaxLength = 13;
            this.numericEditBox_DiscountHajmiValue.Name = "numericEditBox_DiscountHajmiValue";
            this.numericEditBox_DiscountHajmiValue.ReadOnly = true;
            this.numericEditBox_DiscountHajmiValue.Size = new System.Drawing.Size(187, 33);
            this.numericEditBox_DiscountHajmiValue.TabIndex = 56;
            this.numericEditBox_DiscountHajmiValue.Text = "0";
            this.numericEditBox_DiscountHajmiValue.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_GhabelePardakht
            // 
            this.numericEditBox_GhabelePardakht.DecimalDigits = 0;
            this.numericEditBox_GhabelePardakht.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_GhabelePardakht.ForeColor = System.Drawing.Color.Black;
            this.numericEditBox_GhabelePardakht.FormatString = "N0";
            this.numericEditBox_GhabelePardakht.Location = new System.Drawing.Point(25, 216);
            this.numericEditBox_GhabelePardakht.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_GhabelePardakht.MaxLength = 13;
            this.numericEditBox_GhabelePardakht.Name = "numericEditBox_GhabelePardakht";
            this.numericEditBox_GhabelePardakht.ReadOnly = true;
            this.numericEditBox_GhabelePardakht.Size = new System.Drawing.Size(187, 33);
            this.numericEditBox_GhabelePardakht.TabIndex = 57;
            this.numericEditBox_GhabelePardakht.Text = "0";
            this.numericEditBox_GhabelePardakht.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(217, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 21);
            this.label3.TabIndex = 58;
            this.label3.Text = "مبلغ تخفیف حجمی";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(228, 228);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 21);
            this.label4.TabIndex = 59;
            this.label4.Text = "قابل پرداخت";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(217, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 21);
            this.label5.TabIndex = 61;
            this.label5.Text = "مبلغ بدون تخفیف";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_TotalPrice
            // 
            this.numericEditBox_TotalPrice.DecimalDigits = 0;
            this.numericEditBox_TotalPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_TotalPrice.ForeColor = System.Drawing.Color.Black;
            this.numericEditBox_TotalPrice.FormatString = "N0";
            this.numericEditBox_TotalPrice.Location = new System.Drawing.Point(25, 16);
            this.numericEditBox_TotalPrice.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_TotalPrice.MaxLength = 13;
            this.numericEditBox_TotalPrice.Name = "numericEditBox_TotalPrice";
            this.numericEditBox_TotalPrice.ReadOnly = true;
            this.numericEditBox_TotalPrice.Size = new System.Drawing.Size(187, 33);
            this.numericEditBox_TotalPrice.TabIndex = 60;
            this.numericEditBox_TotalPrice.Text = "0";
            this.numericEditBox_TotalPrice.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(217, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(146, 21);
            this.label6.TabIndex = 63;
            this.label6.Text = "درصد تخفیف طرف حساب";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // textBox_CustomerDiscountPercent
            // 
            this.textBox_CustomerDiscountPercent.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CustomerDiscountPercent.Location = new System.Drawing.Point(157, 54);
            this.textBox_CustomerDiscountPercent.MaxLength = 5;
            this.textBox_CustomerDiscountPercent.Name = "textBox_CustomerDiscountPercent";
            this.textBox_CustomerDiscountPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CustomerDiscountPercent.Size = new System.Drawing.Size(54, 33);
            this.textBox_CustomerDiscountPercent.TabIndex = 64;
            this.textBox_CustomerDiscountPercent.Validated += new System.EventHandler(this.textBox_CustomerDiscountPercent_Validated);
            this.textBox_CustomerDiscountPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CustomerDiscountPercent_KeyPress);
            this.textBox_CustomerDiscountPercent.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_CustomerDiscountPercent_Validating);
            // 
            // PreInvoiceDiscountForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(438, 422);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PreInvoiceDiscountForm";
            this.Text = "تخفیفات پیش فاکتور";
            this.Load += new System.EventHandler(this.PreInvoiceDiscountForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public PreInvoiceDiscountForm(decimal TotalPrice
            , decimal CustomerDiscountPercent
            , decimal HajmiDiscountPercent)
        {
            InitializeComponent();

            m_CommonDA = new DA.CommonDA();

            textBox_CustomerDiscountPercent.Text = "0";
            textBox_HajmiPercentDiscount.Text = "0";

            this._TotalPrice = TotalPrice;

            this._CustomerDiscountPercent = CustomerDiscountPercent;
            this._HajmiDiscountPercent = HajmiDiscountPercent;

            numericEditBox_TotalPrice.Value = this._TotalPrice;

            // '/' is replaced with '.' before display, the same replacement every later
            // Convert.ToDecimal call applies, so RefreshClac can parse the text.
            textBox_CustomerDiscountPercent.Text = m_CommonDA.FixedMyNumber(_CustomerDiscountPercent.ToString().Replace('/', '.'));
            textBox_HajmiPercentDiscount.Text = m_CommonDA.FixedMyNumber(_HajmiDiscountPercent.ToString().Replace('/', '.'));

            // Runs before any validation event has fired, so the read-only boxes show figures as
            // soon as the dialog opens.
            this.RefreshClac();

            textBox_HajmiPercentDiscount.Select();
        }

        private void RefreshClac()
        {
            // The customer percentage comes from the field, while the volume percentage is parsed
            // from the text box. For example, total 1,000,000 with 10% customer and 5% volume
            // gives 900,000 after the customer discount, a volume amount of 45,000 and 855,000
            // payable.
            numericEditBox_TotalPriceAfterCustomerDiscount.Value = _TotalPrice - (_TotalPrice * _CustomerDiscountPercent / 100);

            decimal _HajmiPercent = Convert.ToDecimal(textBox_HajmiPercentDiscount.Text.Replace('/', '.'));

            numericEditBox_DiscountHajmiValue.Value =
                Convert.ToDecimal(numericEditBox_TotalPriceAfterCustomerDiscount.Value) * _HajmiPercent / 100;

            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPriceAfterCustomerDiscount.Value)
                 - Convert.ToDecimal(numericEditBox_DiscountHajmiValue.Value);
        }

        private void PreInvoiceDiscountForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden tool strip's height so no empty band is left where it
            // was.
            this.Height = this.Height - toolStrip1.Height;
        }

        private void textBox_HajmiPercentDiscount_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_HajmiPercentDiscount.Text.Trim() != "")
            {
                try
                {
                    decimal _HajmiPercent = Convert.ToDecimal(textBox_HajmiPercentDiscount.Text.Replace('/', '.'));
                    // Values above 100 are clamped to 100; values from 0 to 100 are left as typed.
                    if (_HajmiPercent > 100)
                    {
                        textBox_HajmiPercentDiscount.Text = "100";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // Cancelling keeps focus in the box, so Validated, and with it RefreshClac,
                    // never parse text that failed here.
                    e.Cancel = true;
                }
            }
            else
            {
                // Blank text becomes "0" so the parse in the Validated handler succeeds.
                textBox_HajmiPercentDiscount.Text = "0";

            }
        }

        private void textBox_HajmiPercentDiscount_Validated(object sender, EventArgs e)
        {
            textBox_HajmiPercentDiscount.Text = m_CommonDA.FixedMyNumber(textBox_HajmiPercentDiscount.Text);

            // Stored after FixedMyNumber so the field matches the displayed text.
            _HajmiDiscountPercent = Convert.ToDecimal(textBox_HajmiPercentDiscount.Text.Replace('/', '.'));

            RefreshClac();
        }

        /// <summary>
        /// Runs because the OK button is clicked; both percentages are re-read from the text boxes,
        /// and the volume amount is read from its read-only box as last computed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _DiscountHajmiValue = Convert.ToDecimal(numericEditBox_DiscountHajmiValue.Value);
            _CustomerDiscountPercent= Convert.ToDecimal(textBox_CustomerDiscountPercent.Text.Replace('/', '.'));
            _HajmiDiscountPercent = Convert.ToDecimal(textBox_HajmiPercentDiscount.Text.Replace('/', '.'));
        }

        private void textBox_HajmiPercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, '.', '/' and backspace (char 8); char.IsNumber also
            // accepts non-Latin digit characters, which is why the text goes through
            // FixedMyNumber.
            if (e.KeyChar != '.' &&
                e.KeyChar != '/' &&
                !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Same blank, clamp and cancel rules as the volume percentage box.
        /// </summary>
        private void textBox_CustomerDiscountPercent_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_CustomerDiscountPercent.Text.Trim() != "")
            {
                try
                {
                    decimal _HajmiPercent = Convert.ToDecimal(textBox_CustomerDiscountPercent.Text.Replace('/', '.'));
                    if (_HajmiPercent > 100)
                    {
                        textBox_CustomerDiscountPercent.Text = "100";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_CustomerDiscountPercent.Text = "0";

            }
        }

        private void textBox_CustomerDiscountPercent_Validated(object sender, EventArgs e)
        {
            textBox_CustomerDiscountPercent.Text = m_CommonDA.FixedMyNumber(textBox_CustomerDiscountPercent.Text);

            // RefreshClac reads the customer percentage from this field, not from the text box, so
            // this step must come before the recalculation.
            _CustomerDiscountPercent = Convert.ToDecimal(textBox_CustomerDiscountPercent.Text.Replace('/', '.'));

            RefreshClac();
        }

        private void textBox_CustomerDiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' &&
                e.KeyChar != '/' &&
                !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
        }
    }
}
