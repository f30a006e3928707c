using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// نحوه چاپ فاکتور فروش فوری پرسیده می شود (تنظیم "نحوه چاپ پرسیده شود")
    /// _TypeOfPrint : 1 = فیش پرینتر ، 2 = رسمی ، همان مقادیر تنظیم TypeOfPrintFori
    /// </summary>
    public partial class QuestionFori_RasmiPrintForm : BaseForm1
    {
        /// <summary>
        /// The last answer; the next question starts on it.
        /// </summary>
        public static int _TypeOfPrint = 1;

        public QuestionFori_RasmiPrintForm()
        {
            InitializeComponent();
            if (_TypeOfPrint == 2)
                radioButton_RasmiPrint.Checked = true;
            else
                radioButton_FishPrint.Checked = true;
        }

        private void QuestionFori_RasmiPrintForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _TypeOfPrint = radioButton_RasmiPrint.Checked ? 2 : 1;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
        }
    }
}
