/*
 * Reads the SMS-related settings from SoftwareSettingDA when the control loads, stores them in the
 * public SMSPanel_DATA object and shows them in four checkboxes and two day counters. After that,
 * each change handler copies its control's new state into SMSPanel_DATA, so the object always
 * matches the screen. The control never writes settings back itself; it only keeps SMSPanel_DATA
 * current.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public class SMSUserControl : UserControl
    {
        /// <summary>
        /// Current values of the panel. It is public and created in the constructor, so it is never
        /// null, even before Load runs.
        /// </summary>
        public SMSPanelDATA SMSPanel_DATA;
        private SoftwareSettingDA m_SoftwareSettingDA;

        private System.ComponentModel.IContainer components;
        private CheckBox checkBox_InvoiceOuterSMS;
        private CheckBox checkBox_AutoSMSCheckOutToModiran;
        private Label label21;
        private NumericUpDown numericUpDown_AutoSMSCheckOutToModiranDay;
        private Label label1;
        private NumericUpDown numericUpDown_AutoSMSCheckInToModiranDay;
        private CheckBox checkBox_AutoSMSCheckInToModiran;
        private CheckBox checkBox_SendInvoiceTotalPriceAftersmsTankyou;

        public SMSUserControl()
        {
            InitializeComponent();

            // Entered is set only in Load, so it shows whether the panel was ever loaded.
            SMSPanel_DATA = new SMSPanelDATA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
        }

        private void SMSUserControl_Load(object sender, EventArgs e)
        {
            SMSPanel_DATA.Entered = true;

            SMSPanel_DATA.InvoiceOuterSMS = m_SoftwareSettingDA.GetBoolByName("InvoiceOuterSMS");
            checkBox_InvoiceOuterSMS.Checked = SMSPanel_DATA.InvoiceOuterSMS;

            SMSPanel_DATA.AutoSMSCheckOutToModiran = m_SoftwareSettingDA.GetBoolByName("AutoSMSCheckOutToModiran");
            checkBox_AutoSMSCheckOutToModiran.Checked = SMSPanel_DATA.AutoSMSCheckOutToModiran;

            // GetIdByName returns an int, and the counter allows only 1 to 60. A stored 0 would
            // make the Value assignment throw, so 0 becomes 1 before it is shown.
            SMSPanel_DATA.AutoSMSCheckOutToModiranDay = m_SoftwareSettingDA.GetIdByName("AutoSMSCheckOutToModiranDay");
            if (SMSPanel_DATA.AutoSMSCheckOutToModiranDay == 0)
            {
                SMSPanel_DATA.AutoSMSCheckOutToModiranDay = 1;
            }
            numericUpDown_AutoSMSCheckOutToModiranDay.Value = SMSPanel_DATA.AutoSMSCheckOutToModiranDay;

            SMSPanel_DATA.AutoSMSCheckInToModiran = m_SoftwareSettingDA.GetBoolByName("AutoSMSCheckInToModiran");
            checkBox_AutoSMSCheckInToModiran.Checked = SMSPanel_DATA.AutoSMSCheckInToModiran;

            // Same rule as the check-out days: a stored 0 is shown and kept as 1.
            SMSPanel_DATA.AutoSMSCheckInToModiranDay = m_SoftwareSettingDA.GetIdByName("AutoSMSCheckInToModiranDay");
            if (SMSPanel_DATA.AutoSMSCheckInToModiranDay == 0)
            {
                SMSPanel_DATA.AutoSMSCheckInToModiranDay = 1;
            }
            numericUpDown_AutoSMSCheckInToModiranDay.Value = SMSPanel_DATA.AutoSMSCheckInToModiranDay;

            SMSPanel_DATA.SendInvoiceTotalPriceAftersmsTankyou = m_SoftwareSettingDA.GetBoolByName("SendInvoiceTotalPriceAftersmsTankyou");
            checkBox_SendInvoiceTotalPriceAftersmsTankyou.Checked = SMSPanel_DATA.SendInvoiceTotalPriceAftersmsTankyou;
        }

        /// <summary>
        /// Assigning Checked in Load fires these handlers too; they write back the value just
        /// loaded, which does no harm.
        /// </summary>
        private void checkBox_InvoiceOuterSMS_CheckedChanged(object sender, EventArgs e)
        {
            SMSPanel_DATA.InvoiceOuterSMS = checkBox_InvoiceOuterSMS.Checked;
        }

        private void checkBox_AutoSMSCheckOutToModiran_CheckedChanged(object sender, EventArgs e)
        {
            SMSPanel_DATA.AutoSMSCheckOutToModiran = checkBox_AutoSMSCheckOutToModiran.Checked;
        }

        private void numericUpDown_AutoSMSCheckOutToModiranDay_ValueChanged(object sender, EventArgs e)
        {
            // DecimalPlaces is left at 0, so the value is a whole number of days and the
            // conversion loses nothing.
            SMSPanel_DATA.AutoSMSCheckOutToModiranDay = Convert.ToInt32(numericUpDown_AutoSMSCheckOutToModiranDay.Value);
        }

        private void checkBox_AutoSMSCheckInToModiran_CheckedChanged(object sender, EventArgs e)
        {
            SMSPanel_DATA.AutoSMSCheckInToModiran = checkBox_AutoSMSCheckInToModiran.Checked;
        }

        private void numericUpDown_AutoSMSCheckInToModiranDay_ValueChanged(object sender, EventArgs e)
        {
            SMSPanel_DATA.AutoSMSCheckInToModiranDay = Convert.ToInt32(numericUpDown_AutoSMSCheckInToModiranDay.Value);
        }

        private void checkBox_SendInvoiceTotalPriceAftersmsTankyou_CheckedChanged(object sender, EventArgs e)
        {
            SMSPanel_DATA.SendInvoiceTotalPriceAftersmsTankyou = checkBox_SendInvoiceTotalPriceAftersmsTankyou.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load handler is attached here, after every control exists, so Load can safely fill
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_InvoiceOuterSMS = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoSMSCheckOutToModiran = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDown_AutoSMSCheckOutToModiranDay = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_AutoSMSCheckInToModiranDay = new System.Windows.Forms.NumericUpDown();
            this.checkBox_AutoSMSCheckInToModiran = new System.Windows.Forms.CheckBox();
            this.checkBox_SendInvoiceTotalPriceAftersmsTankyou = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AutoSMSCheckOutToModiranDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AutoSMSCheckInToModiranDay)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_InvoiceOuterSMS
            // 
            this.checkBox_InvoiceOuterSMS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_InvoiceOuterSMS.AutoSize = true;
            this.checkBox_InvoiceOuterSMS.Location = new System.Drawing.Point(106, 19);
            this.checkBox_InvoiceOuterSMS.Name = "checkBox_InvoiceOuterSMS";
            this.checkBox_InvoiceOuterSMS.Size = new System.Drawing.Size(554, 22);
            this.checkBox_InvoiceOuterSMS.TabIndex = 0;
            this.checkBox_InvoiceOuterSMS.Text = "بعد از ثبت فاکتور بیرون بر ، به مشترکینی که دارای شماره موبایل می باشند،  پیامک" +
                " ارسال گردد";
            this.checkBox_InvoiceOuterSMS.UseCompatibleTextRendering = true;
            this.checkBox_InvoiceOuterSMS.UseVisualStyleBackColor = true;
            this.checkBox_InvoiceOuterSMS.CheckedChanged += new System.EventHandler(this.checkBox_InvoiceOuterSMS_CheckedChanged);
            // 
            // checkBox_AutoSMSCheckOutToModiran
            // 
            this.checkBox_AutoSMSCheckOutToModiran.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_AutoSMSCheckOutToModiran.AutoSize = true;
            this.checkBox_AutoSMSCheckOutToModiran.Location = new System.Drawing.Point(380, 48);
            this.checkBox_AutoSMSCheckOutToModiran.Name = "checkBox_AutoSMSCheckOutToModiran";
            this.checkBox_AutoSMSCheckOutToModiran.Size = new System.Drawing.Size(280, 22);
            this.checkBox_AutoSMSCheckOutToModiran.TabIndex = 1;
            this.checkBox_AutoSMSCheckOutToModiran.Text = "ارسال پیامک به مدیران ، برای چکهای پرداختی";
            this.checkBox_AutoSMSCheckOutToModiran.UseCompatibleTextRendering = true;
            this.checkBox_AutoSMSCheckOutToModiran.UseVisualStyleBackColor = true;
            this.checkBox_AutoSMSCheckOutToModiran.CheckedChanged += new System.EventHandler(this.checkBox_AutoSMSCheckOutToModiran_CheckedChanged);
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(191, 49);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(129, 21);
            this.label21.TabIndex = 31;
            this.label21.Text = "روز ، زودتر اعلام گردد .";
            this.label21.UseCompatibleTextRendering = true;
            // 
            // numericUpDown_AutoSMSCheckOutToModiranDay
            // 
            this.numericUpDown_AutoSMSCheckOutToModiranDay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDown_AutoSMSCheckOutToModiranDay.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericUpDown_AutoSMSCheckOutToModiranDay.Location = new System.Drawing.Point(326, 46);
            this.numericUpDown_AutoSMSCheckOutToModiranDay.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown_AutoSMSCheckOutToModiranDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_AutoSMSCheckOutToModiranDay.Name = "numericUpDown_AutoSMSCheckOutToModiranDay";
            this.numericUpDown_AutoSMSCheckOutToModiranDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericUpDown_AutoSMSCheckOutToModiranDay.Size = new System.Drawing.Size(52, 27);
            this.numericUpDown_AutoSMSCheckOutToModiranDay.TabIndex = 30;
            this.numericUpDown_AutoSMSCheckOutToModiranDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_AutoSMSCheckOutToModiranDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_AutoSMSCheckOutToModiranDay.ValueChanged += new System.EventHandler(this.numericUpDown_AutoSMSCheckOutToModiranDay_ValueChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 21);
            this.label1.TabIndex = 34;
            this.label1.Text = "روز ، زودتر اعلام گردد .";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // numericUpDown_AutoSMSCheckInToModiranDay
            // 
            this.numericUpDown_AutoSMSCheckInToModiranDay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDown_AutoSMSCheckInToModiranDay.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericUpDown_AutoSMSCheckInToModiranDay.Location = new System.Drawing.Point(326, 86);
            this.numericUpDown_AutoSMSCheckInToModiranDay.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown_AutoSMSCheckInToModiranDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_AutoSMSCheckInToModiranDay.Name = "numericUpDown_AutoSMSCheckInToModiranDay";
            this.numericUpDown_AutoSMSCheckInToModiranDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericUpDown_AutoSMSCheckInToModiranDay.Size = new System.Drawing.Size(52, 27);
            this.numericUpDown_AutoSMSCheckInToModiranDay.TabIndex = 33;
            this.numericUpDown_AutoSMSCheckInToModiranDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_AutoSMSCheckInToModiranDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_AutoSMSCheckInToModiranDay.ValueChanged += new System.EventHandler(this.numericUpDown_AutoSMSCheckInToModiranDay_ValueChanged);
            // 
            // checkBox_AutoSMSCheckInToModiran
            // 
            this.checkBox_AutoSMSCheckInToModiran.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_AutoSMSCheckInToModiran.AutoSize = true;
            this.checkBox_AutoSMSCheckInToModiran.Location = new System.Drawing.Point(384, 88);
            this.checkBox_AutoSMSCheckInToModiran.Name = "checkBox_AutoSMSCheckInToModiran";
            this.checkBox_AutoSMSCheckInToModiran.Size = new System.Drawing.Size(276, 22);
            this.checkBox_AutoSMSCheckInToModiran.TabIndex = 32;
            this.checkBox_AutoSMSCheckInToModiran.Text = "ارسال پیامک به مدیران ، برای چکهای دریافتی";
            this.checkBox_AutoSMSCheckInToModiran.UseCompatibleTextRendering = true;
            this.checkBox_AutoSMSCheckInToModiran.UseVisualStyleBackColor = true;
            this.checkBox_AutoSMSCheckInToModiran.CheckedChanged += new System.EventHandler(this.checkBox_AutoSMSCheckInToModiran_CheckedChanged);
            // 
            // checkBox_SendInvoiceTotalPriceAftersmsTankyou
            // 
            this.checkBox_SendInvoiceTotalPriceAftersmsTankyou.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_SendInvoiceTotalPriceAftersmsTankyou.AutoSize = true;
            this.checkBox_SendInvoiceTotalPriceAftersmsTankyou.Location = new System.Drawing.Point(234, 119);
            this.checkBox_SendInvoiceTotalPriceAftersmsTankyou.Name = "checkBox_SendInvoiceTotalPriceAftersmsTankyou";
            this.checkBox_SendInvoiceTotalPriceAftersmsTankyou.Size = new System.Drawing.Size(426, 22);
            this.checkBox_SendInvoiceTotalPriceAftersmsTankyou.TabIndex = 35;
            this.checkBox_SendInvoiceTotalPriceAftersmsTankyou.Text = "در زمان ارسال پیامک تشکر ، مبلغ کل فاکتور نیز برای مشتری ارسال گردد";
            this.checkBox_SendInvoiceTotalPriceAftersmsTankyou.UseCompatibleTextRendering = true;
            this.checkBox_SendInvoiceTotalPriceAftersmsTankyou.UseVisualStyleBackColor = true;
            this.checkBox_SendInvoiceTotalPriceAftersmsTankyou.CheckedChanged += new System.EventHandler(this.checkBox_SendInvoiceTotalPriceAftersmsTankyou_CheckedChanged);
            // 
            // SMSUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.checkBox_SendInvoiceTotalPriceAftersmsTankyou);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_AutoSMSCheckInToModiranDay);
            this.Controls.Add(this.checkBox_AutoSMSCheckInToModiran);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.numericUpDown_AutoSMSCheckOutToModiranDay);
            this.Controls.Add(this.checkBox_AutoSMSCheckOutToModiran);
            this.Controls.Add(this.checkBox_InvoiceOuterSMS);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SMSUserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(678, 554);
            this.Load += new System.EventHandler(this.SMSUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AutoSMSCheckOutToModiranDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AutoSMSCheckInToModiranDay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
