using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// علت برگشت سفارش ، از لیست ارجاعات سفارش چاپ (برگشت سفارش) باز می شود : on OK the list records the
    /// return with _ReasonOfBargashti.
    /// </summary>
    public partial class EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm : BaseForm1
    {
        public string _ReasonOfBargashti;

        public EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm()
        {
            InitializeComponent();
            this.Text = "علت برگشت سفارش";
            textBox_ReasonOfBargashti.Select();
        }

        private void EdariSectionErjaaatOfSefareshChapReasonOfBargashtiForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Hiding the toolstrip alone would leave an empty band, so the form shrinks by its
            // height.
            Height -= toolStrip1.Height;
        }

        /// <summary>
        /// An empty reason keeps the form open; otherwise the reason is kept for the list and the
        /// form closes with OK.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_ReasonOfBargashti.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(textBox_ReasonOfBargashti, "لطفا علت برگشت را وارد نمایید");
                return;
            }
            _ReasonOfBargashti = SafeFarsiStr(textBox_ReasonOfBargashti.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }

        private void textBox_ReasonOfBargashti_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ReasonOfBargashti.Text.Trim().Length != 0)
            {
                errorProvider1.SetError(textBox_ReasonOfBargashti, "");
            }
        }
    }
}
