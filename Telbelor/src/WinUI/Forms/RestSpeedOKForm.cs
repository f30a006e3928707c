using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تایید ذخیره فاکتور رستوران (RestaurantForoshForm): shows the table (or the takeaway label)
    /// and asks for the number of guests and how to save. The caller reads _Ret and _FewGuest:
    /// 0 saves and prints, 1 saves without printing, 2 leaves the order pending on its table,
    /// -1 (closed or cancelled) saves nothing.
    /// </summary>
    public partial class RestSpeedOKForm : BaseForm1
    {
        #region Variables
        public int _FewGuest;
        public int _Ret;
        #endregion

        public RestSpeedOKForm(string MizTitle, bool BiroonBar)
        {
            InitializeComponent();
            _Ret = -1;
            _FewGuest = 0;
            label_MizTitle.Text = MizTitle;
            // A takeaway order has no table, so there are no guests to count.
            if (BiroonBar)
            {
                label_FewGuest.Visible = false;
                textBox_FewGuest.Visible = false;
            }
            textBox_FewGuest.Text = "0";
        }

        private void RestSpeedOKForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height = Height - toolStrip1.Height;
        }

        private void textBox_FewGuest_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void SetRet(int Ret)
        {
            int few = 0;
            if (textBox_FewGuest.Visible && textBox_FewGuest.Text.Trim() != "")
            {
                few = Convert.ToInt32(textBox_FewGuest.Text.Trim());
            }
            _FewGuest = few;
            _Ret = Ret;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_SabtVaChap_Click(object sender, EventArgs e)
        {
            SetRet(0);
        }

        private void button_SabtBedooneChap_Click(object sender, EventArgs e)
        {
            SetRet(1);
        }

        private void button_DarEntezar_Click(object sender, EventArgs e)
        {
            SetRet(2);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Ret = -1;
            Close();
        }
    }
}
