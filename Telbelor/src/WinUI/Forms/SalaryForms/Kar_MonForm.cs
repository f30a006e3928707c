using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.SalarayDA;
using Telbelor.Model.Data.SalaryData;

namespace Telbelor.WinUI.Forms.SalaryForms
{
    /// <summary>
    /// ثبت و اصلاح لیست ماهانه کارگاه : the workshop, year, month and list number, and the list's
    /// totals that Kar_MonList later checks against the rows of the list.
    /// Kar_MonList saves: on OK it reads my_Kar_MonDATA and inserts or updates it itself.
    /// </summary>
    public partial class Kar_MonForm : BaseForm1
    {
        public Kar_MonDATA my_Kar_MonDATA;
        private Kar_SpecDA m_Kar_SpecDA;
        private CommonDA m_CommonDA;

        //true=دراین فرم ارور داده شده است
        //false=درین فرم ارور وجود ندارد
        private bool _Error;

        /// <summary>
        /// A new monthly list, for this month of the Shamsi year.
        /// </summary>
        public Kar_MonForm()
        {
            InitializeComponent();
            m_Kar_SpecDA = new Kar_SpecDA();
            m_CommonDA = new CommonDA();
            my_Kar_MonDATA = new Kar_MonDATA();
            Text = "ثبت لیست ماهانه";
            FillKargah();
            string today = m_CommonDA.MiladiToShamsi(DateTime.Now);
            my_Kar_MonDATA.Mon_YY = today.Substring(0, 4);
            my_Kar_MonDATA.Mon_MM = today.Substring(5, 2);
            FillForm(my_Kar_MonDATA);
            comboBox_Mon_Kar_ID.Select();
        }

        /// <summary>
        /// IsCopy true: a new list made from an old one (Kar_MonList's copy from another month),
        /// whose values are offered to change; false: the list itself, to edit.
        /// </summary>
        public Kar_MonForm(Kar_MonDATA Kar_Mondata, bool IsCopy)
        {
            InitializeComponent();
            m_Kar_SpecDA = new Kar_SpecDA();
            m_CommonDA = new CommonDA();
            my_Kar_MonDATA = Kar_Mondata;
            if (IsCopy)
            {
                Text = "ثبت لیست ماهانه";
                // The copy is a list of its own: no id, no diskette yet.
                my_Kar_MonDATA.ID = 0;
                my_Kar_MonDATA.Mon_Disk = 0;
            }
            else
            {
                Text = "اصلاح لیست ماهانه";
            }
            FillKargah();
            FillForm(my_Kar_MonDATA);
            textBox_Mon_YY.Select();
        }

        private void FillKargah()
        {
            comboBox_Mon_Kar_ID.DataSource = m_Kar_SpecDA.FindDTO(" order by Kar_Code ");
            comboBox_Mon_Kar_ID.DisplayMember = "Kar_Name";
            comboBox_Mon_Kar_ID.ValueMember = "Kar_ID";
        }

        private void FillForm(Kar_MonDATA Kar_Mondata)
        {
            if (Kar_Mondata.Mon_Kar_ID > 0)
                comboBox_Mon_Kar_ID.SelectedValue = Kar_Mondata.Mon_Kar_ID;
            textBox_Mon_YY.Text = Kar_Mondata.Mon_YY;
            textBox_Mon_MM.Text = Kar_Mondata.Mon_MM;
            textBox_Mon_Seq.Text = Kar_Mondata.Mon_Seq;
            textBox_MonPym.Text = Kar_Mondata.MonPym;
            numericEditBox_Mon_Bimeh.Value = Kar_Mondata.Mon_Bimeh;
            numericEditBox_Mon_Tdd.Value = Kar_Mondata.Mon_Tdd;
            numericEditBox_Mon_TRooz.Value = Kar_Mondata.Mon_TRooz;
            numericEditBox_Mon_TMah.Value = Kar_Mondata.Mon_TMah;
            numericEditBox_Mon_TMaz.Value = Kar_Mondata.Mon_TMaz;
            numericEditBox_Mon_TMash.Value = Kar_Mondata.Mon_TMash;
            numericEditBox_Mon_TTotl.Value = Kar_Mondata.Mon_TTotl;
            numericEditBox_Mon_BimK.Value = Kar_Mondata.Mon_BimK;
            numericEditBox_Mon_BimF.Value = Kar_Mondata.Mon_BimF;
            numericEditBox_Mon_BimB.Value = Kar_Mondata.Mon_BimB;
            numericEditBox_Mon_Bimh.Value = Kar_Mondata.Mon_Bimh;
        }

        /// <summary>
        /// تایید : fills my_Kar_MonDATA for the list; no workshop, year or month keeps the form open.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = true;
            if (comboBox_Mon_Kar_ID.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Mon_Kar_ID, "کارگاه را انتخاب کنید");
                return;
            }
            if (textBox_Mon_YY.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_Mon_YY, "سال را وارد کنید");
                return;
            }
            if (textBox_Mon_MM.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_Mon_MM, "ماه را وارد کنید");
                return;
            }
            _Error = false;
            my_Kar_MonDATA.Mon_Kar_ID = Convert.ToInt64(comboBox_Mon_Kar_ID.SelectedValue);
            my_Kar_MonDATA.TheKar_Spec = m_Kar_SpecDA.GetById(my_Kar_MonDATA.Mon_Kar_ID);
            my_Kar_MonDATA.Mon_YY = textBox_Mon_YY.Text.Trim();
            my_Kar_MonDATA.Mon_MM = textBox_Mon_MM.Text.Trim();
            my_Kar_MonDATA.Mon_Seq = textBox_Mon_Seq.Text.Trim();
            my_Kar_MonDATA.MonPym = textBox_MonPym.Text.Trim();
            my_Kar_MonDATA.Mon_Bimeh = Convert.ToInt64(numericEditBox_Mon_Bimeh.Value);
            my_Kar_MonDATA.Mon_Tdd = Convert.ToInt64(numericEditBox_Mon_Tdd.Value);
            my_Kar_MonDATA.Mon_TRooz = Convert.ToDecimal(numericEditBox_Mon_TRooz.Value);
            my_Kar_MonDATA.Mon_TMah = Convert.ToDecimal(numericEditBox_Mon_TMah.Value);
            my_Kar_MonDATA.Mon_TMaz = Convert.ToDecimal(numericEditBox_Mon_TMaz.Value);
            my_Kar_MonDATA.Mon_TMash = Convert.ToDecimal(numericEditBox_Mon_TMash.Value);
            my_Kar_MonDATA.Mon_TTotl = Convert.ToDecimal(numericEditBox_Mon_TTotl.Value);
            my_Kar_MonDATA.Mon_BimK = Convert.ToDecimal(numericEditBox_Mon_BimK.Value);
            my_Kar_MonDATA.Mon_BimF = Convert.ToDecimal(numericEditBox_Mon_BimF.Value);
            my_Kar_MonDATA.Mon_BimB = Convert.ToDecimal(numericEditBox_Mon_BimB.Value);
            my_Kar_MonDATA.Mon_Bimh = Convert.ToDecimal(numericEditBox_Mon_Bimh.Value);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void Kar_MonForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a failed confirm keeps the form open.
            e.Cancel = _Error;
            _Error = false;
        }

        private void comboBox_Mon_Kar_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Mon_Kar_ID.SelectedValue != null)
                errorProvider1.SetError(comboBox_Mon_Kar_ID, "");
        }

        private void textBox_Mon_YY_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Mon_YY.Text.Trim() != "")
                errorProvider1.SetError(textBox_Mon_YY, "");
        }

        private void textBox_Mon_MM_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Mon_MM.Text.Trim() != "")
                errorProvider1.SetError(textBox_Mon_MM, "");
        }

        private void textBox_Mon_YY_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void textBox_Mon_MM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
    }
}
