using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The software's identity card, read only: the serial number, edition code and network or single install
    /// that the start read from the lock (SplashForm, HomePage.TAG_CODE), the tablets allowed, the production date and
    /// the end of the one-year guarantee counted from it, the company database and the business name (MyName).
    /// </summary>
    public partial class ShenasnamehForm : Form
    {
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;

        public ShenasnamehForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            label_SerialValue.Text = SplashForm._Serial;
            label_CodeValue.Text = HomePage.TAG_CODE;
            label_NetworkValue.Text = SplashForm._Network ? "شبکه" : "تک کاربره";
            label_FewTabletValue.Text = SplashForm._FewTablet.ToString();
            label_TolidDateValue.Text = SplashForm._TolidDate;
            label_GarantiValue.Text = "";
            if (SplashForm._TolidDate != "")
                label_GarantiValue.Text = m_CommonDA.MiladiToShamsi(m_CommonDA.ShamsiToMiladi(SplashForm._TolidDate).AddYears(1));
            label_DataBaseValue.Text = SplashForm.myDataBase;
            label_MyNameValue.Text = m_SoftwareSettingDA.GetStringByName("MyName");
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
