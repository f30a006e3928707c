/*
 * Dialog that creates or edits one EdariReportErjaPasokhDATA record. The parameterless constructor
 * starts a fresh record with today's Shamsi date and the current hour. The other constructor loads
 * an existing record into the controls. The date box is checked on Validating, and its weekday
 * label is refreshed on Validated. Both buttons carry a DialogResult, so the _Error flag read in
 * FormClosing is what keeps the form open when OK finds the Pasokh blank; after the dialog
 * returns, the caller reads the filled record from the public field.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public class EdariReportErjaPasokhForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        /// <summary>
        /// Public so the caller can read the result after the dialog closes; in edit mode it holds
        /// the object passed to the constructor, and OK writes into it.
        /// </summary>
        public EdariReportErjaPasokhDATA myEdariReportErjaPasokh;
        /// <summary>
        /// Set by the OK handler when validation fails and read by FormClosing to cancel the close;
        /// the Cancel handler resets it.
        /// </summary>
        private bool _Error;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_PasokhMinute;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_PasokhHour;
        private System.Windows.Forms.TextBox textBox_Pasokh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_PasokhDay;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_PasokhDate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button button_Attachment;
        private System.Windows.Forms.CheckBox checkBox_Finished;

        public EdariReportErjaPasokhForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "پاسخ جدید";
            myEdariReportErjaPasokh = new EdariReportErjaPasokhDATA();

            maskedEditBox_PasokhDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            label_PasokhDay.Text = m_CommonDA.RetDayOfWeak(DateTime.Now);

            // Only the first two characters of CurrentTimeLong are used, as the hour: a value
            // starting "14" puts 14 in the hour box. Minutes start at 0.
            string _CurrentTimeLong = m_CommonDA.CurrentTimeLong();
            integerUpDown_PasokhHour.Value = Convert.ToInt32(_CurrentTimeLong.Substring(0, 2));
            integerUpDown_PasokhMinute.Value = 0;
            // Hidden in new mode, so Finished is saved from the unchecked default, false.
            checkBox_Finished.Visible = false;
            maskedEditBox_PasokhDate.Select();
        }

        public EdariReportErjaPasokhForm(EdariReportErjaPasokhDATA EdariReportErjaPasokh_Data)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "اصلاح پاسخ";
            myEdariReportErjaPasokh = EdariReportErjaPasokh_Data;
            maskedEditBox_PasokhDate.Text = m_CommonDA.MiladiToShamsi(myEdariReportErjaPasokh.PasokhDate);
            label_PasokhDay.Text = m_CommonDA.RetDayOfWeak(myEdariReportErjaPasokh.PasokhDate);
            String _PasokhTime = myEdariReportErjaPasokh.PasokhTime;
            // PasokhTime is read as HH:MM, the format the OK handler writes: for "09:45",
            // characters 0-1 give 9 and characters 3-4 give 45.
            integerUpDown_PasokhHour.Value = Convert.ToInt32(_PasokhTime.Substring(0, 2));
            integerUpDown_PasokhMinute.Value = Convert.ToInt32(_PasokhTime.Substring(3, 2));
            textBox_Pasokh.Text = myEdariReportErjaPasokh.Pasokh;
            textBox_Description.Text = myEdariReportErjaPasokh.Description;

            // Only supervisors see the Finished flag; for other users the stored value still
            // passes through unchanged to the save.
            checkBox_Finished.Visible = HomePage.CurrentUser_Data.SuperVisor;
            checkBox_Finished.Checked = myEdariReportErjaPasokh.Finished;
            maskedEditBox_PasokhDate.Select();
        }

        #region EdariReportErjaPasokhForm_Load
        /// <summary>
        /// Hides the inherited toolbar and shrinks the form by its height so no empty strip is
        /// left.
        /// </summary>
        private void EdariReportErjaPasokhForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }
        #endregion

        #region maskedEditBox_PasokhDate_Validating
        /// <summary>
        /// A full date under the 0000/00/00 mask is 10 characters (4+2+2 digits plus two slashes);
        /// other lengths are rejected before ShamsiDateIsTrue checks the calendar date. Cancelling
        /// keeps focus in the box, so Validated runs only for an accepted date.
        /// </summary>
        private void maskedEditBox_PasokhDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_PasokhDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_PasokhDate.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_PasokhDate.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_PasokhDate.Select();
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region uiButton1_Click
        /// <summary>
        /// Runs before the OK close; returning with _Error set makes FormClosing keep the form
        /// open. Otherwise every control is copied into the record, with the date converted back by
        /// ShamsiToMiladi.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (textBox_Pasokh.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_Pasokh, "لطفا پاسخ را وارد نمایید");
                _Error = true;
                return;
            }

            myEdariReportErjaPasokh.PasokhDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_PasokhDate.Text);
            // Taken from the label, which Validated keeps in step with the date box.
            myEdariReportErjaPasokh.PasokhDay = label_PasokhDay.Text;

            myEdariReportErjaPasokh.Pasokh = textBox_Pasokh.Text.Trim();

            String _PasokhHour;
            String _PasokhMinute;
            // Hour and minute are zero-padded to two digits: 7 and 5 give "07:05", the form the
            // edit constructor parses.
            _PasokhHour = integerUpDown_PasokhHour.Value.ToString();
            if (_PasokhHour.Length == 1)
            {
                _PasokhHour = "0" + _PasokhHour;
            }
            _PasokhMinute = integerUpDown_PasokhMinute.Value.ToString();
            if (_PasokhMinute.Length == 1)
            {
                _PasokhMinute = "0" + _PasokhMinute;
            }
            myEdariReportErjaPasokh.PasokhTime = _PasokhHour + ":" + _PasokhMinute;


            myEdariReportErjaPasokh.Description = textBox_Description.Text.Trim();

            myEdariReportErjaPasokh.Finished = checkBox_Finished.Checked;

        }
        #endregion

        #region maskedEditBox_PasokhDate_Validated
        private void maskedEditBox_PasokhDate_Validated(object sender, EventArgs e)
        {
            try
            {
                // Names the weekday of the accepted Shamsi date; a conversion error is shown in a
                // message box and the old label stays.
                label_PasokhDay.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(maskedEditBox_PasokhDate.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region EdariReportErjaPasokhForm_FormClosing
        private void EdariReportErjaPasokhForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }
        #endregion

        #region textBox_Pasokh_TextChanged
        private void textBox_Pasokh_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Pasokh.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_Pasokh, "");
            }
        }
        #endregion

        #region maskedEditBox_PasokhDate_KeyDown
        /// <summary>
        /// Enter moves focus from date to hour to minute to Pasokh; the description box sends it
        /// back to the date.
        /// </summary>
        private void maskedEditBox_PasokhDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                integerUpDown_PasokhHour.Select();
            }
        }
        #endregion

        #region integerUpDown_PasokhHour_KeyDown
        private void integerUpDown_PasokhHour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                integerUpDown_PasokhMinute.Select();
            }
        }
        #endregion

        #region integerUpDown_PasokhMinute_KeyDown
        private void integerUpDown_PasokhMinute_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Pasokh.Select();
            }
        }
        #endregion

        #region textBox_Description_KeyDown
        private void textBox_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                maskedEditBox_PasokhDate.Select();
            }
        }
        #endregion

        #region button_Attachment_Click
        private void button_Attachment_Click(object sender, EventArgs e)
        {
            // Opens the attachment dialog modally on the attachment data held by the current
            // record.
            EdariReportErjaPasokhAttachmentForm myEdariReportErjaPasokhAttachmentForm = new EdariReportErjaPasokhAttachmentForm(myEdariReportErjaPasokh.TheEdariReportErjaPasokhAttachment);
            myEdariReportErjaPasokhAttachmentForm.ShowDialog();
        }
        #endregion

        #region uiButton2_Click
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Clears a failure left by an earlier OK click so the cancel close is not blocked.
            _Error = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It caps the hour and minute boxes at 23 and 59 and gives both buttons a
        /// DialogResult, which is why closing depends on _Error.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.integerUpDown_PasokhMinute = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDown_PasokhHour = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.textBox_Pasokh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_PasokhDay = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.maskedEditBox_PasokhDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.button_Attachment = new System.Windows.Forms.Button();
            this.checkBox_Finished = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_Finished);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_PasokhMinute);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_PasokhHour);
            this.uiGroupBox1.Controls.Add(this.textBox_Pasokh);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label_PasokhDay);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_PasokhDate);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(791, 285);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.button_Attachment);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 344);
            this.uiGroupBox2.Size = new System.Drawing.Size(791, 67);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Attachment, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(383, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 21);
            this.label4.TabIndex = 125;
            this.label4.Text = "ساعت پاسخ :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_PasokhMinute
            // 
            this.integerUpDown_PasokhMinute.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_PasokhMinute.Location = new System.Drawing.Point(331, 18);
            this.integerUpDown_PasokhMinute.Maximum = 59;
            this.integerUpDown_PasokhMinute.MaxLength = 2;
            this.integerUpDown_PasokhMinute.Name = "integerUpDown_PasokhMinute";
            this.integerUpDown_PasokhMinute.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_PasokhMinute.TabIndex = 123;
            this.integerUpDown_PasokhMinute.UseCompatibleTextRendering = true;
            this.integerUpDown_PasokhMinute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_PasokhMinute_KeyDown);
            // 
            // integerUpDown_PasokhHour
            // 
            this.integerUpDown_PasokhHour.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_PasokhHour.Location = new System.Drawing.Point(284, 18);
            this.integerUpDown_PasokhHour.Maximum = 23;
            this.integerUpDown_PasokhHour.MaxLength = 2;
            this.integerUpDown_PasokhHour.Name = "integerUpDown_PasokhHour";
            this.integerUpDown_PasokhHour.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_PasokhHour.TabIndex = 124;
            this.integerUpDown_PasokhHour.UseCompatibleTextRendering = true;
            this.integerUpDown_PasokhHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_PasokhHour_KeyDown);
            // 
            // textBox_Pasokh
            // 
            this.textBox_Pasokh.Location = new System.Drawing.Point(12, 66);
            this.textBox_Pasokh.MaxLength = 4000;
            this.textBox_Pasokh.Multiline = true;
            this.textBox_Pasokh.Name = "textBox_Pasokh";
            this.textBox_Pasokh.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Pasokh.Size = new System.Drawing.Size(705, 163);
            this.textBox_Pasokh.TabIndex = 120;
            this.textBox_Pasokh.TextChanged += new System.EventHandler(this.textBox_Pasokh_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(723, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 21);
            this.label1.TabIndex = 119;
            this.label1.Text = "پاسخ :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label_PasokhDay
            // 
            this.label_PasokhDay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_PasokhDay.Location = new System.Drawing.Point(501, 21);
            this.label_PasokhDay.Name = "label_PasokhDay";
            this.label_PasokhDay.Size = new System.Drawing.Size(74, 32);
            this.label_PasokhDay.TabIndex = 118;
            this.label_PasokhDay.Text = "شنبه";
            this.label_PasokhDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_PasokhDay.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(688, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 117;
            this.label5.Text = "تاریخ پاسخ :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_PasokhDate
            // 
            this.maskedEditBox_PasokhDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_PasokhDate.Location = new System.Drawing.Point(581, 21);
            this.maskedEditBox_PasokhDate.Mask = "0000/00/00";
            this.maskedEditBox_PasokhDate.Name = "maskedEditBox_PasokhDate";
            this.maskedEditBox_PasokhDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_PasokhDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_PasokhDate.TabIndex = 116;
            this.maskedEditBox_PasokhDate.Validated += new System.EventHandler(this.maskedEditBox_PasokhDate_Validated);
            this.maskedEditBox_PasokhDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_PasokhDate_Validating);
            this.maskedEditBox_PasokhDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_PasokhDate_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(723, 235);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 21);
            this.label2.TabIndex = 126;
            this.label2.Text = "توضیحات :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(12, 235);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Description.Size = new System.Drawing.Size(705, 23);
            this.textBox_Description.TabIndex = 127;
            this.textBox_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Description_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // button_Attachment
            // 
            this.button_Attachment.Location = new System.Drawing.Point(643, 13);
            this.button_Attachment.Name = "button_Attachment";
            this.button_Attachment.Size = new System.Drawing.Size(136, 48);
            this.button_Attachment.TabIndex = 123;
            this.button_Attachment.Text = "پیوست های فرم ";
            this.button_Attachment.UseCompatibleTextRendering = true;
            this.button_Attachment.UseVisualStyleBackColor = true;
            this.button_Attachment.Click += new System.EventHandler(this.button_Attachment_Click);
            // 
            // checkBox_Finished
            // 
            this.checkBox_Finished.AutoSize = true;
            this.checkBox_Finished.Location = new System.Drawing.Point(12, 25);
            this.checkBox_Finished.Name = "checkBox_Finished";
            this.checkBox_Finished.Size = new System.Drawing.Size(146, 22);
            this.checkBox_Finished.TabIndex = 128;
            this.checkBox_Finished.Text = "پاسخ قانع کننده است";
            this.checkBox_Finished.UseCompatibleTextRendering = true;
            this.checkBox_Finished.UseVisualStyleBackColor = true;
            // 
            // EdariReportErjaPasokhForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 411);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EdariReportErjaPasokhForm";
            this.Text = "پیوست های فرم پاسخ";
            this.Load += new System.EventHandler(this.EdariReportErjaPasokhForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EdariReportErjaPasokhForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
