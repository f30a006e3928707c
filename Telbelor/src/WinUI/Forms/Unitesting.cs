/*
 * Two modal dialogs derived from BaseForm1 that share one close guard. The confirm button carries
 * DialogResult.OK, so clicking it closes the form once its Click handler has run. That handler
 * sets _Error, and FormClosing cancels the close while _Error is true; the cancel button clears
 * the flag so it can always close. EndTamdidForm shows a support-expiry notice with the serial,
 * today's Shamsi date and up to three stored chance dates, and collects an activation code.
 * DefineCodeHesabdariInMarkazForm collects two four-digit account codes beside a fixed general
 * code, asks for confirmation and leaves the result in public fields.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Modal dialog. After it closes with OK, the caller reads _FaalsaziCode.
    /// </summary>
    public class EndTamdidForm : BaseForm1
    {
        /// <summary>
        /// The caller reads this after the dialog closes with OK. It holds the trimmed text of
        /// textBox1 and is never empty then.
        /// </summary>
        public string _FaalsaziCode;
        private int _day;
        /// <summary>
        /// Written by uiButton1_Click and uiButton2_Click and read by EndTamdidForm_FormClosing. A
        /// true value blocks the pending close.
        /// </summary>
        private bool _Error;

        /// <summary>
        /// Used only for the MiladiToShamsi call that produces today's date string.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads the three LastUpdateChance settings by name.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Preview;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_Serial;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_ThisDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_LastUpdateChance3;
        private System.Windows.Forms.Label label_LastUpdateChance2;
        private System.Windows.Forms.Label label_LastUpdateChance1;

        /// <summary>
        /// The day count is shown only in the notice text. The serial number is taken from
        /// SplashForm._Serial.
        /// </summary>
        public EndTamdidForm(int day)
        {
            // Must run first, because the label and text assignments below need the controls it
            // creates.
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            _day = day;
            label_Serial.Text = SplashForm._Serial;
            // Converted once, so the label and the three comparisons below use exactly the same
            // string.
            string __ThisDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            label_ThisDate.Text = __ThisDate;
            // The day count is inserted into the notice as plain text. For example, day 12 gives
            // "... 12 روز ...".
            label1.Text = "کاربر گرامی :  به دلیل اتمام تاریخ پشتیبانی ، " + day.ToString() + " روز از تمدید پشتیبانی افزار گذشته است .چنانچه قصد ادامه تمدید پشتیبانی از طرف شرکت آلفا سیستم را دارید ، می توانید با اعلام شماره سریال نرم افزارتان و پرداخت هزینه تمدید پشتیبانی ، نرم افرارتان را بروزرسانی نمایید و از خدمات رایگان یکساله دیگر برخوردار شوید ولی چنانچه تمایل به دریافت خدمات از شرکت آلفا سیستم را ندارید ، لطفا رضایت نامه کتبی را چاپ نموده و آنرا مهر و امضاء نمایید و به شرکت آلفا سیستم اعلام نمایید پس از اعلام کتبی رضایت نامه ، کد فعال سازی دائمی را از شرکت دریافت نموده و در محل مذکور وارد نمایید ";
            // Replaces the title set in InitializeComponent and appends the serial.
            this.Text = "فرم رضایت نامه جهت ابطال پشتیبانی نرم افزار  - به شماره سریال : " + SplashForm._Serial;

            // Each label starts hidden and is shown only when its setting holds a date from a
            // different day.
            label_LastUpdateChance1.Visible = false;
            label_LastUpdateChance2.Visible = false;
            label_LastUpdateChance3.Visible = false;

            // An empty setting counts as not used: the checks below leave its label hidden.
            string __LastUpdateChance1 = m_SoftwareSettingDA.GetStringByName("LastUpdateChance1");
            string __LastUpdateChance2 = m_SoftwareSettingDA.GetStringByName("LastUpdateChance2");
            string __LastUpdateChance3 = m_SoftwareSettingDA.GetStringByName("LastUpdateChance3");
            // Dates are compared as strings, so a stored chance only matches today when it uses
            // the same format that MiladiToShamsi returns. A chance stamped today is not listed.
            if (__LastUpdateChance1 != "" && __LastUpdateChance1 != __ThisDate)
            {
                label_LastUpdateChance1.Visible = true;
                label_LastUpdateChance1.Text = "در تاریخ " + __LastUpdateChance1 + " مهلت اول استفاده شد";
            }
            if (__LastUpdateChance2 != "" && __LastUpdateChance2 != __ThisDate)
            {
                label_LastUpdateChance2.Visible = true;
                label_LastUpdateChance2.Text = "در تاریخ " + __LastUpdateChance2 + " مهلت دوم استفاده شد";
            }
            if (__LastUpdateChance3 != "" && __LastUpdateChance3 != __ThisDate)
            {
                label_LastUpdateChance3.Visible = true;
                label_LastUpdateChance3.Text = "در تاریخ " + __LastUpdateChance3 + " مهلت سوم استفاده شد";
            }
        }
        /// <summary>
        /// Runs after the constructor and before the form is first shown.
        /// </summary>
        private void EndTamdidForm_Load(object sender, EventArgs e)
        {
            // Height shrinks by the strip's height so the form does not keep the band the hidden
            // strip leaves.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Reset on every attempt, so a failure from an earlier click does not block a later
            // valid one.
            _Error = false;
            _FaalsaziCode = "";
            _FaalsaziCode = textBox1.Text.Trim();
            // Whitespace-only input trims to "", so "   " is rejected the same way as an empty
            // box.
            if (_FaalsaziCode == "")
            {
                _Error = true;
                // The message appears before FormClosing runs, and the dialog then stays open for
                // another try.
                MessageBox.Show("لطفا کد فعال سازی را وارد نمایید");
            }
        }
        private void EndTamdidForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set by the confirm button's click handler, which runs before the close that its
            // DialogResult.OK triggers. A true value keeps the dialog open, so an empty activation
            // code can't be returned as OK.
            e.Cancel = _Error;
        }
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, '.', '/' and backspace (char 8). char.IsNumber also
            // accepts non-Latin digits.
            if (e.KeyChar != '.' && e.KeyChar != '/' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Opens the preview as a modal child. This form waits until the preview closes.
        /// </summary>
        private void button_Preview_Click(object sender, EventArgs e)
        {
            // A new preview form is created on each click.
            CrystalForm.EndTamdidPreviewForm z = new CrystalForm.EndTamdidPreviewForm();
            z.ShowDialog();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Clears any error left by an earlier failed confirm, so FormClosing lets the cancel
            // close go through.
            _Error = false;
        }

        /// <summary>
        /// Disposes the container's components before the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. uiButton1 carries OK and uiButton2 carries Cancel. It also wires the
        /// key filter, the button clicks, Load and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button_Preview = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label_Serial = new System.Windows.Forms.Label();
            this.label_ThisDate = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_LastUpdateChance1 = new System.Windows.Forms.Label();
            this.label_LastUpdateChance2 = new System.Windows.Forms.Label();
            this.label_LastUpdateChance3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            this.uiGroupBox1.Controls.Add(this.label_LastUpdateChance3);
            this.uiGroupBox1.Controls.Add(this.label_LastUpdateChance2);
            this.uiGroupBox1.Controls.Add(this.label_LastUpdateChance1);
            this.uiGroupBox1.Controls.Add(this.label_ThisDate);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label_Serial);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.button_Preview);
            this.uiGroupBox1.Controls.Add(this.textBox1);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(793, 304);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 363);
            this.uiGroupBox2.Size = new System.Drawing.Size(793, 67);
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(769, 177);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.UseCompatibleTextRendering = true;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(686, 199);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "کد فعال سازی :";
            this.label2.UseCompatibleTextRendering = true;
            this.textBox1.Location = new System.Drawing.Point(505, 199);
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox1.Size = new System.Drawing.Size(175, 23);
            this.textBox1.TabIndex = 2;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.button_Preview.Location = new System.Drawing.Point(12, 199);
            this.button_Preview.Name = "button_Preview";
            this.button_Preview.Size = new System.Drawing.Size(242, 58);
            this.button_Preview.TabIndex = 3;
            this.button_Preview.Text = "پیش نمایش رضایت نامه";
            this.button_Preview.UseCompatibleTextRendering = true;
            this.button_Preview.UseVisualStyleBackColor = true;
            this.button_Preview.Click += new System.EventHandler(this.button_Preview_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(691, 235);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "شماره سریال :";
            this.label3.UseCompatibleTextRendering = true;
            this.label_Serial.BackColor = System.Drawing.Color.Yellow;
            this.label_Serial.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_Serial.Location = new System.Drawing.Point(587, 233);
            this.label_Serial.Name = "label_Serial";
            this.label_Serial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Serial.Size = new System.Drawing.Size(93, 24);
            this.label_Serial.TabIndex = 5;
            this.label_Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Serial.UseCompatibleTextRendering = true;
            this.label_ThisDate.BackColor = System.Drawing.SystemColors.Control;
            this.label_ThisDate.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_ThisDate.Location = new System.Drawing.Point(365, 233);
            this.label_ThisDate.Name = "label_ThisDate";
            this.label_ThisDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_ThisDate.Size = new System.Drawing.Size(134, 24);
            this.label_ThisDate.TabIndex = 7;
            this.label_ThisDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ThisDate.UseCompatibleTextRendering = true;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(505, 235);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 21);
            this.label5.TabIndex = 6;
            this.label5.Text = "تاریخ امروز :";
            this.label5.UseCompatibleTextRendering = true;
            this.label_LastUpdateChance1.BackColor = System.Drawing.Color.Yellow;
            this.label_LastUpdateChance1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_LastUpdateChance1.Location = new System.Drawing.Point(530, 263);
            this.label_LastUpdateChance1.Name = "label_LastUpdateChance1";
            this.label_LastUpdateChance1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_LastUpdateChance1.Size = new System.Drawing.Size(256, 24);
            this.label_LastUpdateChance1.TabIndex = 8;
            this.label_LastUpdateChance1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LastUpdateChance1.UseCompatibleTextRendering = true;
            this.label_LastUpdateChance2.BackColor = System.Drawing.Color.Yellow;
            this.label_LastUpdateChance2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LastUpdateChance2.Location = new System.Drawing.Point(268, 263);
            this.label_LastUpdateChance2.Name = "label_LastUpdateChance2";
            this.label_LastUpdateChance2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_LastUpdateChance2.Size = new System.Drawing.Size(256, 24);
            this.label_LastUpdateChance2.TabIndex = 9;
            this.label_LastUpdateChance2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_LastUpdateChance2.UseCompatibleTextRendering = true;
            this.label_LastUpdateChance3.BackColor = System.Drawing.Color.Yellow;
            this.label_LastUpdateChance3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LastUpdateChance3.Location = new System.Drawing.Point(6, 263);
            this.label_LastUpdateChance3.Name = "label_LastUpdateChance3";
            this.label_LastUpdateChance3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_LastUpdateChance3.Size = new System.Drawing.Size(256, 24);
            this.label_LastUpdateChance3.TabIndex = 10;
            this.label_LastUpdateChance3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_LastUpdateChance3.UseCompatibleTextRendering = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 430);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EndTamdidForm";
            this.Text = "فرم رضایت نامه جهت ابطال پشتیبانی نرم افزار ";
            this.Load += new System.EventHandler(this.EndTamdidForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EndTamdidForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// Modal dialog in new or edit mode. After it closes, the caller reads the three public code
    /// fields.
    /// </summary>
    public class DefineCodeHesabdariInMarkazForm : BaseForm1
    {
        /// <summary>
        /// These public fields are read by the caller after the dialog closes. On confirm they are
        /// replaced with the untrimmed text of the boxes.
        /// </summary>
        public string Col_Code_BesInMarkaz = "";
        public string Moien_Code_BesInMarkaz = "";
        public string Tafzili_Code_BesInMarkaz = "";

        /// <summary>
        /// Selects which confirmation question uiButton1_Click asks. Both modes copy the codes the
        /// same way.
        /// </summary>
        private bool _NewMode;
        /// <summary>
        /// Blocks closing while true. uiButton1_Click sets it, a Yes answer clears it and
        /// uiButton2_Click clears it.
        /// </summary>
        private bool _Error;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Tafzili_Code_BesInMarkaz;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Moien_Code_BesInMarkaz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Col_Code_BesInMarkaz;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// New mode. The Col code box keeps its designer value "401", which is read-only and is
        /// returned unchanged.
        /// </summary>
        public DefineCodeHesabdariInMarkazForm()
        {
            // Runs before the box assignments below. It also sets the read-only Col box to "401".
            InitializeComponent();
            this.Text = "تعریف کد حسابداری معادل در مرکز  ";
            _NewMode = true;

            // Both editable boxes start empty, so a confirm without typing fails validation.
            textBox_Moien_Code_BesInMarkaz.Text = "";
            textBox_Tafzili_Code_BesInMarkaz.Text = "";
            textBox_Moien_Code_BesInMarkaz.Select();
        }

        /// <summary>
        /// Edit mode. The passed codes fill both the public fields and the boxes, so Cancel returns
        /// the original values.
        /// </summary>
        public DefineCodeHesabdariInMarkazForm(string _Col_Code_BesInMarkaz, string _Moien_Code_BesInMarkaz, string _Tafzili_Code_BesInMarkaz)
        {
            InitializeComponent();
            this.Text = "اصلاح کد حسابداری معادل در مرکز  ";
            _NewMode = false;
            // Cancel leaves these values in place, so the caller gets the codes it passed in.
            Col_Code_BesInMarkaz = _Col_Code_BesInMarkaz;
            Moien_Code_BesInMarkaz = _Moien_Code_BesInMarkaz;
            Tafzili_Code_BesInMarkaz = _Tafzili_Code_BesInMarkaz;

            // In edit mode the passed Col code replaces the designer's "401" and is copied back
            // unchanged on Yes.
            textBox_Col_Code_BesInMarkaz.Text = Col_Code_BesInMarkaz;
            textBox_Moien_Code_BesInMarkaz.Text = Moien_Code_BesInMarkaz;
            textBox_Tafzili_Code_BesInMarkaz.Text = Tafzili_Code_BesInMarkaz;
            textBox_Moien_Code_BesInMarkaz.Select();
        }
        /// <summary>
        /// Runs after the constructor and before the form is first shown.
        /// </summary>
        private void DefineCodeHesabdariInMarkazForm_Load(object sender, EventArgs e)
        {
            // Height shrinks by the strip's height so the form does not keep the band the hidden
            // strip leaves.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }
        /// <summary>
        /// Enter moves focus between the two editable codes. Leaving the box runs Validating, so a
        /// code that is not 4 characters holds focus here.
        /// </summary>
        private void textBox_Moien_Code_BesInMarkaz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Tafzili_Code_BesInMarkaz.Select();
            }
        }
        /// <summary>
        /// Enter in the Tafzili box sends focus back to the Moien box. Its Validating check runs
        /// first and can keep focus here.
        /// </summary>
        private void textBox_Tafzili_Code_BesInMarkaz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Moien_Code_BesInMarkaz.Select();
            }
        }
        /// <summary>
        /// Keeps focus in the box until its trimmed text is exactly 4 characters long. For example,
        /// "12" is rejected and "0123" is accepted.
        /// </summary>
        private void textBox_Moien_Code_BesInMarkaz_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty or all-space box fails here, before the length test. Both tests show the
            // same message.
            if (textBox_Moien_Code_BesInMarkaz.Text.Trim() == "")
            {
                MessageBox.Show("لطفا کد چهار رقمی معین را بطور صحیح وارد کنید");
                textBox_Moien_Code_BesInMarkaz.Select();
                e.Cancel = true;
                return;
            }
            // Only the trimmed length is checked. Any four characters that pass the KeyPress
            // filter are accepted.
            if (textBox_Moien_Code_BesInMarkaz.Text.Trim().Length != 4)
            {
                MessageBox.Show("لطفا کد چهار رقمی معین را بطور صحیح وارد کنید");
                textBox_Moien_Code_BesInMarkaz.Select();
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Same checks as the Moien handler, applied to the Tafzili box with its own message.
        /// </summary>
        private void textBox_Tafzili_Code_BesInMarkaz_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_Tafzili_Code_BesInMarkaz.Text.Trim() == "")
            {
                MessageBox.Show("لطفا کد چهار رقمی تفضیلی را بطور صحیح وارد کنید");
                textBox_Tafzili_Code_BesInMarkaz.Select();
                e.Cancel = true;
                return;
            }
            if (textBox_Tafzili_Code_BesInMarkaz.Text.Trim().Length != 4)
            {
                MessageBox.Show("لطفا کد چهار رقمی تفضیلی را بطور صحیح وارد کنید");
                textBox_Tafzili_Code_BesInMarkaz.Select();
                e.Cancel = true;
                return;
            }
        }
        private void textBox_Moien_Code_BesInMarkaz_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and backspace (char 8). Together with MaxLength 4, this
            // leaves the Validating handler with only too-short input to reject.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same filter as the Moien box: digits and backspace only.
        /// </summary>
        private void textBox_Tafzili_Code_BesInMarkaz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Starts as true so that answering No cancels the close that DialogResult.OK would
            // otherwise cause. Only a Yes answer copies the codes out and lets the form close.
            _Error = true;
            // Calls both checks directly, so a box that never lost focus, such as an untouched
            // Tafzili box, is still tested. The Tafzili check runs only if Moien passes, so at
            // most one message appears.
            System.ComponentModel.CancelEventArgs check = new System.ComponentModel.CancelEventArgs();
            textBox_Moien_Code_BesInMarkaz_Validating(textBox_Moien_Code_BesInMarkaz, check);
            if (!check.Cancel)
                textBox_Tafzili_Code_BesInMarkaz_Validating(textBox_Tafzili_Code_BesInMarkaz, check);
            // Returns with _Error still true, so FormClosing cancels the OK close and the user can
            // correct the code.
            if (check.Cancel)
                return;
            // Both branches copy the untrimmed box text. They differ only in the question shown,
            // and edit mode warns that documents already issued keep their old code.
            if (_NewMode)
            {
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nآیا از صحت کد حسابداری وارد شده اطمینان دارید ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The Col code comes from the read-only box: "401" in new mode, or the value
                    // passed in edit mode.
                    Col_Code_BesInMarkaz = textBox_Col_Code_BesInMarkaz.Text;
                    Moien_Code_BesInMarkaz = textBox_Moien_Code_BesInMarkaz.Text;
                    Tafzili_Code_BesInMarkaz = textBox_Tafzili_Code_BesInMarkaz.Text;
                    _Error = false;
                }
            }
            else
            {
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبه این طرف حساب از قبل کد حسابداری متصل به مرکز اختصاص داده شده است \nبا تغییر کد حسابداری متصل به مرکز ، در اسناد صادر شده قبلی تغییری ایجاد نخواهد شد \n\n آیا از تغییر کد حسابداری وارد شده اطمینان دارید ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Col_Code_BesInMarkaz = textBox_Col_Code_BesInMarkaz.Text;
                    Moien_Code_BesInMarkaz = textBox_Moien_Code_BesInMarkaz.Text;
                    Tafzili_Code_BesInMarkaz = textBox_Tafzili_Code_BesInMarkaz.Text;
                    _Error = false;
                }
            }
        }

        private void DefineCodeHesabdariInMarkazForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels any close while _Error is true. Because uiButton2_Click clears the flag
            // first, the cancel button always closes the form.
            e.Cancel = _Error;
        }

        /// <summary>
        /// Clears any error left by an earlier failed confirm, so FormClosing lets the cancel close
        /// go through.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        /// <summary>
        /// Disposes the container's components before the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. CancelButton maps Esc to uiButton2. Both editable boxes have MaxLength
        /// 4, and the Col box is read-only with "401". It also wires the key, Validating, Load and
        /// FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Col_Code_BesInMarkaz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Moien_Code_BesInMarkaz = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Tafzili_Code_BesInMarkaz = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.textBox_Tafzili_Code_BesInMarkaz);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.textBox_Moien_Code_BesInMarkaz);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_Col_Code_BesInMarkaz);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(605, 210);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 269);
            this.uiGroupBox2.Size = new System.Drawing.Size(605, 67);
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label1.Location = new System.Drawing.Point(14, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(577, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "کاربر گرامی : لطفا با هماهنگی شعبه مرکز ، کد حسابداری معادل این طرف حساب در مرکز را وارد نمایید";
            this.label1.UseCompatibleTextRendering = true;
            this.textBox_Col_Code_BesInMarkaz.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Col_Code_BesInMarkaz.Location = new System.Drawing.Point(204, 116);
            this.textBox_Col_Code_BesInMarkaz.Name = "textBox_Col_Code_BesInMarkaz";
            this.textBox_Col_Code_BesInMarkaz.ReadOnly = true;
            this.textBox_Col_Code_BesInMarkaz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Col_Code_BesInMarkaz.Size = new System.Drawing.Size(51, 27);
            this.textBox_Col_Code_BesInMarkaz.TabIndex = 1;
            this.textBox_Col_Code_BesInMarkaz.Text = "401";
            this.textBox_Col_Code_BesInMarkaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "کد کل";
            this.label2.UseCompatibleTextRendering = true;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(265, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "کد معین";
            this.label3.UseCompatibleTextRendering = true;
            this.textBox_Moien_Code_BesInMarkaz.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Moien_Code_BesInMarkaz.Location = new System.Drawing.Point(265, 116);
            this.textBox_Moien_Code_BesInMarkaz.MaxLength = 4;
            this.textBox_Moien_Code_BesInMarkaz.Name = "textBox_Moien_Code_BesInMarkaz";
            this.textBox_Moien_Code_BesInMarkaz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Moien_Code_BesInMarkaz.Size = new System.Drawing.Size(63, 27);
            this.textBox_Moien_Code_BesInMarkaz.TabIndex = 3;
            this.textBox_Moien_Code_BesInMarkaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Moien_Code_BesInMarkaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Moien_Code_BesInMarkaz_KeyDown);
            this.textBox_Moien_Code_BesInMarkaz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Moien_Code_BesInMarkaz_KeyPress);
            this.textBox_Moien_Code_BesInMarkaz.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Moien_Code_BesInMarkaz_Validating);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(334, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 21);
            this.label4.TabIndex = 6;
            this.label4.Text = "کد تفضیلی";
            this.label4.UseCompatibleTextRendering = true;
            this.textBox_Tafzili_Code_BesInMarkaz.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Tafzili_Code_BesInMarkaz.Location = new System.Drawing.Point(336, 116);
            this.textBox_Tafzili_Code_BesInMarkaz.MaxLength = 4;
            this.textBox_Tafzili_Code_BesInMarkaz.Name = "textBox_Tafzili_Code_BesInMarkaz";
            this.textBox_Tafzili_Code_BesInMarkaz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Tafzili_Code_BesInMarkaz.Size = new System.Drawing.Size(64, 27);
            this.textBox_Tafzili_Code_BesInMarkaz.TabIndex = 5;
            this.textBox_Tafzili_Code_BesInMarkaz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Tafzili_Code_BesInMarkaz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Tafzili_Code_BesInMarkaz_KeyDown);
            this.textBox_Tafzili_Code_BesInMarkaz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Tafzili_Code_BesInMarkaz_KeyPress);
            this.textBox_Tafzili_Code_BesInMarkaz.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Tafzili_Code_BesInMarkaz_Validating);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(605, 336);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "DefineCodeHesabdariInMarkazForm";
            this.Text = "تعریف کد حسابداری در مرکز  ";
            this.Load += new System.EventHandler(this.DefineCodeHesabdariInMarkazForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DefineCodeHesabdariInMarkazForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
