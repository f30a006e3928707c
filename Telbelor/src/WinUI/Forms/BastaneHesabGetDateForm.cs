/*
 * Collects options for closing the accounting period and exposes them in public fields for the
 * caller to read after the dialog returns. The confirm button copies the combo index, the checkbox
 * and the range choice into those fields. For a limited range, it also converts the Shamsi text to
 * a DateTime and checks it against the date of the record with id 1. A failed check sets _ERROR,
 * and FormClosing then keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.ButtonBar;
using Janus.Windows.ExplorerBar;

namespace Telbelor.WinUI.Forms
{
    public partial class BastaneHesabGetDateForm : BaseForm1
    {
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Set to 1 for the whole-period radio button and 2 for the limited date; _EndDate is
        /// assigned only in the second case.
        /// </summary>
        public int _SelectedIndex;
        public DateTime _EndDate;
        public int _SelectedOfMojodi;
        public bool _DontCheckKhalafMahiat;
        /// <summary>
        /// Read by FormClosing; while true, the dialog refuses to close.
        /// </summary>
        bool _ERROR = false;
        Telbelor.DA.SanadDA m_SanadDA;
        public BastaneHesabGetDateForm()
            : base()
        {
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SanadDA = new Telbelor.DA.SanadDA();
            // Index 1 is the second of the three items added in the designer.
            comboBox_EndMojodi.SelectedIndex = 1;
            maskedEditBox_EndDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            label1.Text = "کابر گرامی : \nدر این فرم ، این امکان برای شما فراهم شده است تا سال مالی خود را بر اساس تاریخ دلخواه خود ببندید " +
                "\nنکته : \nاسناد تاریخ انتهایی نیز جهت بستن سال مالی ، در نظر گرفته می شود ";
            maskedEditBox_EndDate.Visible = false;
            _DontCheckKhalafMahiat = false;
        }

        private void BastaneHesabGetDateForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Removes the space the hidden tool strip would leave.
            this.Height -= toolStrip1.Height;
        }

        private void maskedEditBox_EndDate_Validating(object sender, CancelEventArgs e)
        {
            // A complete "0000/00/00" entry, separators included, is exactly 10 characters long.
            if (maskedEditBox_EndDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_EndDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;

            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _ERROR = false;
            _SelectedOfMojodi = comboBox_EndMojodi.SelectedIndex;
            _DontCheckKhalafMahiat = checkBox_DontCheckKhalafMahiat.Checked;
            if (radioButton_AllDate.Checked == true)
            {
                _SelectedIndex = 1;
                // Returns before _EndDate is touched, so it keeps any earlier value.
                return;
            }
            _SelectedIndex = 2;
            _EndDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_EndDate.Text);
            Telbelor.Model.Data.SanadDATA tmpSanad = m_SanadDA.GetById(1);
            // An equal date also fails, so the end date must be strictly later.
            if (_EndDate <= tmpSanad.SanadDate)
            {
                _ERROR = true;
                MessageBox.Show("کابر گرامی : تاریخ بستن سال مالی باید بیشتر از تاریخ سند افتتاحیه باشد");
                return;
            }
        }

        private void radioButton_LimitedDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_EndDate.Visible = radioButton_LimitedDate.Checked;
            if (radioButton_LimitedDate.Checked == true)
            {
                maskedEditBox_EndDate.Select();
            }
        }

        private void BastaneHesabGetDateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // uiButton1 carries DialogResult.OK, so a click would close the form; this cancel
            // overrides that close.
            e.Cancel = _ERROR;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Clears any earlier confirm error so cancelling can always close the dialog.
            _ERROR = false;
            this.Close();
        }


    }
}
