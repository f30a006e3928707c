using System;
using System.Windows.Forms;
using Telbelor.Model.Data.SalaryData;

namespace Telbelor.WinUI.Forms.SalaryForms
{
    /// <summary>
    /// A workshop (Kar_Spec), as the monthly insurance list chooses it: filled here and handed back in my_Kar_SpecDATA
    /// to KargahList, which saves it (as Bim_SpecForm hands its staff member to Bim_SpecList).
    /// </summary>
    public partial class KargahForm : BaseForm1
    {
        public Kar_SpecDATA my_Kar_SpecDATA;
        bool _Error = false;

        public KargahForm()
        {
            InitializeComponent();
            this.Text = "ثبت مشخصات کارگاه";
            my_Kar_SpecDATA = new Kar_SpecDATA();
        }

        public KargahForm(Kar_SpecDATA Kar_Spec_DATA)
        {
            InitializeComponent();
            this.Text = "اصلاح مشخصات کارگاه";
            my_Kar_SpecDATA = Kar_Spec_DATA;
            textBox_Kar_Code.Text = Kar_Spec_DATA.Kar_Code;
            textBox_Kar_Name.Text = Kar_Spec_DATA.Kar_Name;
            textBox_Kar_Mang.Text = Kar_Spec_DATA.Kar_Mang;
            textBox_Kar_Adrs.Text = Kar_Spec_DATA.Kar_Adrs;
            integerUpDown_Kar_Rate.Value = Kar_Spec_DATA.Kar_Rate;
        }

        private void KargahForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (textBox_Kar_Code.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_Kar_Code, "لطفا کد کارگاه را وارد نمایید");
                return;
            }
            if (textBox_Kar_Name.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_Kar_Name, "لطفا نام کارگاه را وارد نمایید");
                return;
            }
            my_Kar_SpecDATA.Kar_Code = textBox_Kar_Code.Text.Trim();
            my_Kar_SpecDATA.Kar_Name = SafeFarsiStr(textBox_Kar_Name.Text.Trim());
            my_Kar_SpecDATA.Kar_Mang = SafeFarsiStr(textBox_Kar_Mang.Text.Trim());
            my_Kar_SpecDATA.Kar_Adrs = SafeFarsiStr(textBox_Kar_Adrs.Text.Trim());
            my_Kar_SpecDATA.Kar_Rate = integerUpDown_Kar_Rate.Value;
        }

        private void textBox_Kar_Code_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError(textBox_Kar_Code, "");
        }

        private void textBox_Kar_Name_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError(textBox_Kar_Name, "");
        }

        private void KargahForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }
    }
}
