using Janus.Windows.GridEX.EditControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public class GetPriceByTotalPriceInInvoiceForm : BaseForm1
    {
        public GetPriceByTotalPriceInInvoiceForm()
        {
            this.InitializeComponent();
            this.m_CommonDA = new Telbelor.DA.CommonDA();
            this.m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            this.label_TotalTextFarsi.Text = "صفر  " + this.m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
            this.numericEditBox_TotalPrice.Select();
        }

        private void GetPriceByTotalPriceInInvoiceForm_Load(object sender, EventArgs e)
        {
            base.toolStrip1.Visible = false;
            base.Height -= base.toolStrip1.Height;
        }

        private void numericEditBox_TotalPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '+')
            {
                if (Convert.ToString(Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) * 1000M).Length <= 13)
                {
                    this.numericEditBox_TotalPrice.Value = Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) * 1000M;
                    SendKeys.Send("{END}");
                    return;
                }
            }
            else if (e.KeyChar == '-'
                && Convert.ToString(Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) * 100M).Length <= 13)
            {
                this.numericEditBox_TotalPrice.Value = Convert.ToDecimal(this.numericEditBox_TotalPrice.Value) * 100M;
                SendKeys.Send("{END}");
            }
        }


        private void uiButton1_Click(object sender, EventArgs e)
        {
            this._TotalPrice = Convert.ToDecimal(this.numericEditBox_TotalPrice.Value);
        }

        private void numericEditBox_TotalPrice_ValueChanged(object sender, EventArgs e)
        {
            this.label_TotalTextFarsi.Text = this.m_CommonDA.GetFigures(Math.Abs(Convert.ToDecimal(this.numericEditBox_TotalPrice.Value)).ToString()) + " " + this.m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.numericEditBox_TotalPrice = new NumericEditBox();
            this.label13 = new Label();
            this.label_TotalTextFarsi = new Label();
            ((ISupportInitialize)this.uiGroupBox1).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((ISupportInitialize)this.uiGroupBox2).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            this.uiGroupBox1.Controls.Add(this.label_TotalTextFarsi);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_TotalPrice);
            this.uiGroupBox1.Controls.Add(this.label13);
            this.uiGroupBox1.Location = new Point(0, 59);
            this.uiGroupBox1.Size = new Size(435, 156);
            this.uiGroupBox2.Location = new Point(0, 215);
            this.uiGroupBox2.Size = new Size(435, 67);
            this.uiButton2.DialogResult = DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton1.DialogResult = DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += this.uiButton1_Click;
            this.numericEditBox_TotalPrice.DecimalDigits = 0;
            this.numericEditBox_TotalPrice.Font = new Font("B Nazanin", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.numericEditBox_TotalPrice.Location = new Point(106, 33);
            this.numericEditBox_TotalPrice.MaxLength = 13;
            this.numericEditBox_TotalPrice.Name = "numericEditBox_TotalPrice";
            this.numericEditBox_TotalPrice.Size = new Size(163, 33);
            this.numericEditBox_TotalPrice.TabIndex = 6;
            this.numericEditBox_TotalPrice.Text = "0";
            this.numericEditBox_TotalPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_TotalPrice.ValueChanged += this.numericEditBox_TotalPrice_ValueChanged;
            this.numericEditBox_TotalPrice.KeyPress += this.numericEditBox_TotalPrice_KeyPress;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.label13.Location = new Point(275, 39);
            this.label13.Name = "label13";
            this.label13.Size = new Size(65, 21);
            this.label13.TabIndex = 7;
            this.label13.Text = "قیمت کل :";
            this.label13.UseCompatibleTextRendering = true;
            this.label_TotalTextFarsi.Location = new Point(14, 77);
            this.label_TotalTextFarsi.Name = "label_TotalTextFarsi";
            this.label_TotalTextFarsi.Size = new Size(403, 63);
            this.label_TotalTextFarsi.TabIndex = 8;
            this.label_TotalTextFarsi.Text = "label1";
            this.label_TotalTextFarsi.TextAlign = ContentAlignment.MiddleCenter;
            this.label_TotalTextFarsi.UseCompatibleTextRendering = true;
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new Size(435, 282);
            this.Margin = new Padding(6);
            this.Name = "GetPriceByTotalPriceInInvoiceForm";
            this.Text = "ورود قیمت کل ";
            this.Load += this.GetPriceByTotalPriceInInvoiceForm_Load;
            ((ISupportInitialize)this.uiGroupBox1).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((ISupportInitialize)this.uiGroupBox2).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public decimal _TotalPrice;

        private Telbelor.DA.CommonDA m_CommonDA;

        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        private IContainer components;

        private NumericEditBox numericEditBox_TotalPrice;

        private Label label13;

        private Label label_TotalTextFarsi;

    }
}
