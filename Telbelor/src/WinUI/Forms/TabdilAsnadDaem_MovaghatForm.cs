/*
 * Converts vouchers between temporary and permanent in one direction, chosen by the constructor
 * flag. The constructor sets the title and date label for that direction, shows the date returned
 * by DateOfFirstDaemiSanad read-only, and fills in today's Shamsi date. The confirm button checks
 * the date and asks for confirmation. It then converts the date to Miladi and passes
 * UpdateSanadDaem_Movaghat a where clause for that direction, and closes with OK.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Turns vouchers temporary into permanent (up to a date) or, opened with _DaemBeMovaghat,
    /// permanent into temporary (from a date on). Permanent vouchers close their dates to new
    /// vouchers (SanadDA.DateOfFirstDaemiSanad).
    /// </summary>
    public partial class TabdilAsnadDaem_MovaghatForm : BaseForm1
    {
        private bool _DaemBeMovaghat;
        private CommonDA m_CommonDA;
        private SanadDA m_SanadDA;

        public TabdilAsnadDaem_MovaghatForm(bool DaemBeMovaghat)
        {
            InitializeComponent();
            _DaemBeMovaghat = DaemBeMovaghat;
            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();
            if (_DaemBeMovaghat)
            {
                this.Text = "تبدیل اسناد دائم به موقت";
                label2.Text = "از تاریخ :";
            }
            else
            {
                this.Text = "تبدیل اسناد موقت به دائم";
                label2.Text = "تا تاریخ :";
            }
            bool _Error = false;
            DateTime LastDaem = m_SanadDA.DateOfFirstDaemiSanad(ref _Error);
            // When the lookup reports an error, the read-only box stays empty rather than showing
            // a default date.
            if (!_Error)
                maskedEditBox_LastDaemDate.Text = m_CommonDA.MiladiToShamsi(LastDaem);
            maskedEditBox_Date.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Date.Select();
        }

        private void TabdilAsnadDaem_MovaghatForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // Shrinks the form by the hidden strip's height so no blank band is left.
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A fully typed value under the 0000/00/00 mask is ten characters long.
            // ShamsiDateIsTrue then checks that the date itself is valid.
            if (maskedEditBox_Date.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Date.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Date.Select();
                return;
            }
            if (MsgBox.ShowMessage(0, " آیا از " + this.Text + " مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                return;
            // Formatting with the invariant culture keeps Gregorian numbering and Latin digits,
            // whatever the current culture is.
            string _Date = m_CommonDA.ShamsiToMiladi(maskedEditBox_Date.Text).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            // Each branch selects by the opposite End_Save value to the flag it passes: 1 with
            // false for dates on or after the chosen date, and 0 with true for dates on or before
            // it.
            if (_DaemBeMovaghat)
                m_SanadDA.UpdateSanadDaem_Movaghat(false, " Where (End_Save = 1) AND (SanadDate >= '" + _Date + "') ");
            else
                m_SanadDA.UpdateSanadDaem_Movaghat(true, " Where (End_Save = 0) AND (SanadDate <= '" + _Date + "') ");
            MessageBox.Show("عملیات با موفقیت انجام شد ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
