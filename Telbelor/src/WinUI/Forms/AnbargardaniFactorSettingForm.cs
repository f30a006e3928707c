/*
 * Shows three integer settings, stored by name through SoftwareSettingDA, as radio-button choices
 * and writes the user's picks back. The constructor reads each setting once with GetIdByName and
 * checks the matching button. The uiButton1 click handler turns the checked buttons back into the
 * same integers and saves them with UpdateId under the same three names. Buttons inside one group
 * box exclude each other, so checking one clears the others in that box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Telbelor.DA;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
namespace Telbelor.WinUI.Forms
{
    public class AnbargardaniFactorSettingForm : BaseForm1
    {
        #region Class Members
        /// <summary>
        /// Created in the constructor and kept for the form's lifetime, so loading and saving go
        /// through one instance.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA = null;
        #endregion
        #region Constructor
        public AnbargardaniFactorSettingForm()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Values are read only here, at construction; the Load handler does not read them
            // again.
            int factorTypeKamboodAfterAnbargardani = m_SoftwareSettingDA.GetIdByName("FactorTypeKamboodAfterAnbargardani");
            int factorTypeMazadAfterAnbargardani = m_SoftwareSettingDA.GetIdByName("FactorTypeMazadAfterAnbargardani");
            int salePriceType = m_SoftwareSettingDA.GetIdByName("SalePriceTypeAfterInvoiceFAnbargardani");
            // Any stored value other than 0 or 1 falls to the default branch and checks
            // radioButton_InvoiceK, the same as 0. For example, a stored 7 is displayed as the
            // first option, and pressing uiButton1 then stores 0 in its place.
            switch (factorTypeKamboodAfterAnbargardani)
            {
                case 0:
                    radioButton_InvoiceK.Checked = true;
                    break;
                case 1:
                    radioButton_InvoiceY.Checked = true;
                    break;
                default:
                    radioButton_InvoiceK.Checked = true;
                    break;
            }
            switch (factorTypeMazadAfterAnbargardani)
            {
                case 0:
                    radioButton_InvoiceF.Checked = true;
                    break;
                case 1:
                    radioButton_InvoiceX.Checked = true;
                    break;
                default:
                    radioButton_InvoiceF.Checked = true;
                    break;
            }
            // Three options map to 0, 1 and 2; anything else, such as -1, shows the first option.
            switch (salePriceType)
            {
                case 0:
                    radioButton_SalePriceBySalePrice.Checked = true;
                    break;
                case 1:
                    radioButton_SalePriceByAvePurchasePrice.Checked = true;
                    break;
                case 2:
                    radioButton_SalePriceByPurchasePrice.Checked = true;
                    break;
                default:
                    radioButton_SalePriceBySalePrice.Checked = true;
                    break;
            }
        }
        #endregion
        #region Properties
        #endregion
        #region Methods
        private void AnbargardaniFactorSettingForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // toolStrip1 comes from BaseForm1; after hiding it the window is made shorter by its
            // height, so with a 25-pixel strip a 448-pixel form becomes 423.
            this.Height =this.Height- this.toolStrip1.Height;
        }
        #endregion
        #region Events
        /// <summary>
        /// Mirrors the constructor's mapping: each value starts at 0, the code of the first button
        /// in its group, and changes only when another button of that group is checked.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            int factorTypeKamboodAfterAnbargardani = 0;
            if (radioButton_InvoiceY.Checked)
            {
                factorTypeKamboodAfterAnbargardani = 1;
            }
            int factorTypeMazadAfterAnbargardani = 0;
            if (radioButton_InvoiceX.Checked)
            {
                factorTypeMazadAfterAnbargardani = 1;
            }
            int salePriceType = 0;
            // Tested in order, but the group allows one checked button, so at most one branch
            // applies; with none checked the value stays 0.
            if (radioButton_SalePriceByAvePurchasePrice.Checked)
            {
                salePriceType = 1;
            }
            else if (radioButton_SalePriceByPurchasePrice.Checked)
            {
                salePriceType = 2;
            }
            // Names must match those read in the constructor exactly, or a saved choice will not
            // be shown the next time the form opens.
            m_SoftwareSettingDA.UpdateId("FactorTypeKamboodAfterAnbargardani", factorTypeKamboodAfterAnbargardani);
            m_SoftwareSettingDA.UpdateId("FactorTypeMazadAfterAnbargardani", factorTypeMazadAfterAnbargardani);
            m_SoftwareSettingDA.UpdateId("SalePriceTypeAfterInvoiceFAnbargardani", salePriceType);
        
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;


        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.RadioButton radioButton_InvoiceX;
        private System.Windows.Forms.RadioButton radioButton_InvoiceF;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_InvoiceY;
        private System.Windows.Forms.RadioButton radioButton_InvoiceK;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.RadioButton radioButton_SalePriceByPurchasePrice;
        private System.Windows.Forms.RadioButton radioButton_SalePriceByAvePurchasePrice;
        private System.Windows.Forms.RadioButton radioButton_SalePriceBySalePrice;
     

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it was created; base.Dispose
            // runs in either case.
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
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_InvoiceY = new System.Windows.Forms.RadioButton();
            this.radioButton_InvoiceK = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_InvoiceX = new System.Windows.Forms.RadioButton();
            this.radioButton_InvoiceF = new System.Windows.Forms.RadioButton();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_SalePriceByAvePurchasePrice = new System.Windows.Forms.RadioButton();
            this.radioButton_SalePriceBySalePrice = new System.Windows.Forms.RadioButton();
            this.radioButton_SalePriceByPurchasePrice = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox5);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(699, 322);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 381);
            this.uiGroupBox2.Size = new System.Drawing.Size(699, 67);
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
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_InvoiceY);
            this.uiGroupBox3.Controls.Add(this.radioButton_InvoiceK);
            this.uiGroupBox3.Location = new System.Drawing.Point(377, 62);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(283, 100);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "درصورت کمبود کالا در انبار   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // radioButton_InvoiceY
            // 
            this.radioButton_InvoiceY.AutoSize = true;
            this.radioButton_InvoiceY.Location = new System.Drawing.Point(38, 61);
            this.radioButton_InvoiceY.Name = "radioButton_InvoiceY";
            this.radioButton_InvoiceY.Size = new System.Drawing.Size(175, 22);
            this.radioButton_InvoiceY.TabIndex = 1;
            this.radioButton_InvoiceY.TabStop = true;
            this.radioButton_InvoiceY.Text = "ثبت فاکتور برگشت از فروش";
            this.radioButton_InvoiceY.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceY.UseVisualStyleBackColor = true;
            // 
            // radioButton_InvoiceK
            // 
            this.radioButton_InvoiceK.AutoSize = true;
            this.radioButton_InvoiceK.Location = new System.Drawing.Point(104, 33);
            this.radioButton_InvoiceK.Name = "radioButton_InvoiceK";
            this.radioButton_InvoiceK.Size = new System.Drawing.Size(109, 22);
            this.radioButton_InvoiceK.TabIndex = 0;
            this.radioButton_InvoiceK.TabStop = true;
            this.radioButton_InvoiceK.Text = "ثبت فاکتور خرید";
            this.radioButton_InvoiceK.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceK.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(237, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "نحوه ثبت فاکتور بعد از تایید انبارگردانی ";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.radioButton_InvoiceX);
            this.uiGroupBox4.Controls.Add(this.radioButton_InvoiceF);
            this.uiGroupBox4.Location = new System.Drawing.Point(12, 62);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(287, 100);
            this.uiGroupBox4.TabIndex = 2;
            this.uiGroupBox4.Text = "درصورت مازاد کالا در انبار   ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // radioButton_InvoiceX
            // 
            this.radioButton_InvoiceX.AutoSize = true;
            this.radioButton_InvoiceX.Location = new System.Drawing.Point(52, 61);
            this.radioButton_InvoiceX.Name = "radioButton_InvoiceX";
            this.radioButton_InvoiceX.Size = new System.Drawing.Size(168, 22);
            this.radioButton_InvoiceX.TabIndex = 1;
            this.radioButton_InvoiceX.TabStop = true;
            this.radioButton_InvoiceX.Text = "ثبت فاکتور برگشت از خرید";
            this.radioButton_InvoiceX.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceX.UseVisualStyleBackColor = true;
            // 
            // radioButton_InvoiceF
            // 
            this.radioButton_InvoiceF.AutoSize = true;
            this.radioButton_InvoiceF.Location = new System.Drawing.Point(104, 33);
            this.radioButton_InvoiceF.Name = "radioButton_InvoiceF";
            this.radioButton_InvoiceF.Size = new System.Drawing.Size(116, 22);
            this.radioButton_InvoiceF.TabIndex = 0;
            this.radioButton_InvoiceF.TabStop = true;
            this.radioButton_InvoiceF.Text = "ثبت فاکتور فروش";
            this.radioButton_InvoiceF.UseCompatibleTextRendering = true;
            this.radioButton_InvoiceF.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.radioButton_SalePriceByPurchasePrice);
            this.uiGroupBox5.Controls.Add(this.radioButton_SalePriceByAvePurchasePrice);
            this.uiGroupBox5.Controls.Add(this.radioButton_SalePriceBySalePrice);
            this.uiGroupBox5.Location = new System.Drawing.Point(12, 168);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(287, 117);
            this.uiGroupBox5.TabIndex = 3;
            this.uiGroupBox5.Text = "مدل ثبت قیمت فروش در صورت مازاد کالا در انبار";
            this.uiGroupBox5.UseCompatibleTextRendering = true;
            // 
            // radioButton_SalePriceByAvePurchasePrice
            // 
            this.radioButton_SalePriceByAvePurchasePrice.AutoSize = true;
            this.radioButton_SalePriceByAvePurchasePrice.Location = new System.Drawing.Point(85, 50);
            this.radioButton_SalePriceByAvePurchasePrice.Name = "radioButton_SalePriceByAvePurchasePrice";
            this.radioButton_SalePriceByAvePurchasePrice.Size = new System.Drawing.Size(183, 22);
            this.radioButton_SalePriceByAvePurchasePrice.TabIndex = 1;
            this.radioButton_SalePriceByAvePurchasePrice.TabStop = true;
            this.radioButton_SalePriceByAvePurchasePrice.Text = "بر اساس میانگین قیمت خرید";
            this.radioButton_SalePriceByAvePurchasePrice.UseCompatibleTextRendering = true;
            this.radioButton_SalePriceByAvePurchasePrice.UseVisualStyleBackColor = true;
            // 
            // radioButton_SalePriceBySalePrice
            // 
            this.radioButton_SalePriceBySalePrice.AutoSize = true;
            this.radioButton_SalePriceBySalePrice.Location = new System.Drawing.Point(123, 22);
            this.radioButton_SalePriceBySalePrice.Name = "radioButton_SalePriceBySalePrice";
            this.radioButton_SalePriceBySalePrice.Size = new System.Drawing.Size(145, 22);
            this.radioButton_SalePriceBySalePrice.TabIndex = 0;
            this.radioButton_SalePriceBySalePrice.TabStop = true;
            this.radioButton_SalePriceBySalePrice.Text = "بر اساس قیمت فروش";
            this.radioButton_SalePriceBySalePrice.UseCompatibleTextRendering = true;
            this.radioButton_SalePriceBySalePrice.UseVisualStyleBackColor = true;
            // 
            // radioButton_SalePriceByPurchasePrice
            // 
            this.radioButton_SalePriceByPurchasePrice.AutoSize = true;
            this.radioButton_SalePriceByPurchasePrice.Location = new System.Drawing.Point(95, 78);
            this.radioButton_SalePriceByPurchasePrice.Name = "radioButton_SalePriceByPurchasePrice";
            this.radioButton_SalePriceByPurchasePrice.Size = new System.Drawing.Size(173, 22);
            this.radioButton_SalePriceByPurchasePrice.TabIndex = 2;
            this.radioButton_SalePriceByPurchasePrice.TabStop = true;
            this.radioButton_SalePriceByPurchasePrice.Text = "بر اساس آخرین قیمت خرید";
            this.radioButton_SalePriceByPurchasePrice.UseCompatibleTextRendering = true;
            this.radioButton_SalePriceByPurchasePrice.UseVisualStyleBackColor = true;
            // 
            // AnbargardaniFactorSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 448);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "AnbargardaniFactorSettingForm";
            this.Text = "تنظیمات ثبت فاکتور بعد از تایید انبارگردانی ";
            this.Load += new System.EventHandler(this.AnbargardaniFactorSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        #endregion
    }
}
