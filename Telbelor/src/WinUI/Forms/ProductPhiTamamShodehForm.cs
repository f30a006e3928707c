/*
 * A dialog that computes a value for one product with ProductDA.CalcAveTamamshodehNEW and leaves
 * it in the public field _AveTamamShodehKolli for the caller. The user either keeps radioButton1
 * for a calculation with no date bounds, or picks radioButton2 and enters a start and end date in
 * masked boxes, each checked by its own Validating handler. The OK click runs before the dialog
 * closes. If it rejects a reversed range it sets _ERROR, and FormClosing reads that flag to keep
 * the dialog open. The Cancel click clears the flag so the dialog can still be left.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Places its own group box of date controls inside uiGroupBox1, and wires uiGroupBox2,
    /// uiButton1, uiButton2 and toolStrip1, none of which are declared here.
    /// </summary>
    public class ProductPhiTamamShodehForm : BaseForm1
    {
        #region Members

        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_EndDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_StartDate;
        private Label label2;

        Telbelor.DA.CommonDA m_CommonDA;
        ProductDA m_ProductDA;
        int _ProductId;
        /// <summary>
        /// Set only by the OK click on a reversed range and cleared by either button. FormClosing
        /// reads it to decide whether closing is allowed.
        /// </summary>
        bool _ERROR;
        /// <summary>
        /// The caller reads this value after the dialog closes.
        /// </summary>
        public decimal _AveTamamShodehKolli;

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives uiButton1 DialogResult.OK and uiButton2 DialogResult.Cancel, which makes either
        /// click close the dialog unless FormClosing cancels.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.maskedEditBox_EndDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_StartDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(459, 171);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 230);
            this.uiGroupBox2.Size = new System.Drawing.Size(459, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.label2);
            this.uiGroupBox3.Controls.Add(this.label1);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_EndDate);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_StartDate);
            this.uiGroupBox3.Controls.Add(this.radioButton2);
            this.uiGroupBox3.Controls.Add(this.radioButton1);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 25);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(429, 125);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "انتخاب بازه تاریخ    ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(276, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 21);
            this.label2.TabIndex = 6;
            this.label2.Text = "از";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(151, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 21);
            this.label1.TabIndex = 5;
            this.label1.Text = "تا";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_EndDate
            // 
            this.maskedEditBox_EndDate.Location = new System.Drawing.Point(45, 64);
            this.maskedEditBox_EndDate.Mask = "0000/00/00";
            this.maskedEditBox_EndDate.Name = "maskedEditBox_EndDate";
            this.maskedEditBox_EndDate.RightToLeft = RightToLeft.No;
            this.maskedEditBox_EndDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_EndDate.TabIndex = 4;
            this.maskedEditBox_EndDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_EndDate_Validating);
            // 
            // maskedEditBox_StartDate
            // 
            this.maskedEditBox_StartDate.Location = new System.Drawing.Point(170, 64);
            this.maskedEditBox_StartDate.Mask = "0000/00/00";
            this.maskedEditBox_StartDate.Name = "maskedEditBox_StartDate";
            this.maskedEditBox_StartDate.RightToLeft = RightToLeft.No;
            this.maskedEditBox_StartDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_StartDate.TabIndex = 3;
            this.maskedEditBox_StartDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_StartDate_Validating);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(313, 64);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(86, 22);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "تاریخ مابین ";
            this.radioButton2.UseCompatibleTextRendering = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(298, 34);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(101, 22);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "محاسبه کلی ";
            this.radioButton1.UseCompatibleTextRendering = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // ProductPhiTamamShodehForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 297);
            this.Margin = new Padding(6);
            this.Name = "ProductPhiTamamShodehForm";
            this.Text = "محاسبه فی تمام شده کالا";
            this.Load += new EventHandler(this.ProductPhiTamamShodehForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.ProductPhiTamamShodehForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Constructor & Destructor
        public ProductPhiTamamShodehForm(int ProductId)
        {
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_ProductDA = new ProductDA();

            // radioButton1 starts checked, so the date boxes stay off until radioButton2 is
            // chosen.
            maskedEditBox_StartDate.Enabled = false;
            maskedEditBox_EndDate.Enabled = false;
            

            // Both boxes start with today's date, so an unedited range covers a single day.
            maskedEditBox_StartDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_EndDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            
            // Every CalcAveTamamshodehNEW call in the OK handler uses this product id.
            _ProductId = ProductId;
        }
        #endregion

        #region Methods

        private void ProductPhiTamamShodehForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // Shrink the form by the hidden toolbar's height so no empty strip remains.
            this.Height = this.Height - toolStrip1.Height;
        }

        #endregion

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons sit in one group box, so choosing radioButton1 also unchecks
            // radioButton2 and raises this event, which turns the boxes off again.
            maskedEditBox_StartDate.Enabled = radioButton2.Checked;
            maskedEditBox_EndDate.Enabled = radioButton2.Checked;
        }

        private void maskedEditBox_StartDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ten characters is the full length of the "0000/00/00" mask. Cancelling keeps focus
            // in the box until it holds a valid date.
            if (maskedEditBox_StartDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_StartDate.Select();
                e.Cancel = true;
                return;
            }

            // A full-length text can still be an impossible date, for example month 13, so
            // ShamsiDateIsTrue checks the value itself.
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_StartDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_StartDate.Select();
                e.Cancel = true;
            }

        }

        private void maskedEditBox_EndDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_EndDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;
                return;
            }

            // Runs the same two checks as the start box: full mask length first, then
            // ShamsiDateIsTrue.
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_EndDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Clear the flag first so an earlier rejected range does not keep the dialog open
            // after this attempt succeeds.
            _ERROR = false;

            if (radioButton1.Checked)
            {
                // Empty strings go in place of both range bounds.
                _AveTamamShodehKolli = m_ProductDA.CalcAveTamamshodehNEW(_ProductId, "", "");
            }
            else
            {
                // The box texts are converted to DateTime values so the two dates can be compared.
                DateTime dStart = m_CommonDA.ShamsiToMiladi(maskedEditBox_StartDate.Text);
                DateTime dEnd = m_CommonDA.ShamsiToMiladi(maskedEditBox_EndDate.Text);

                // A reversed range is rejected here, after both boxes have already passed their
                // own checks.
                if (dStart > dEnd)
                {
                    _ERROR = true;
                    MessageBox.Show("کاربر گرامی : \n\nلطفا تاریخ شروع و پایان را درست وارد نمایید ");
                    return;
                }

                // The string form of a DateTime uses the invariant culture (MM/dd/yyyy HH:mm:ss).
                // Only its first 10 characters are passed on.
                string dStart1 = Convert.ToString(dStart, CultureInfo.InvariantCulture);
                // The first ten characters are exactly the MM/dd/yyyy part, so the time of day is
                // dropped.
                dStart1 = dStart1.Substring(0, 10);

                string dEnd1 = Convert.ToString(dEnd, CultureInfo.InvariantCulture);
                dEnd1 = dEnd1.Substring(0, 10);


                _AveTamamShodehKolli = m_ProductDA.CalcAveTamamshodehNEW(_ProductId, dStart1, dEnd1);
            }


        }

        private void ProductPhiTamamShodehForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The OK button carries DialogResult.OK, so the dialog closes after its click handler
            // returns. A set _ERROR cancels that close so the user can correct the dates.
            e.Cancel = _ERROR;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cancel clears the flag left by a rejected OK click; otherwise FormClosing would
            // block leaving the dialog.
            _ERROR = false;
        }
    }
}
