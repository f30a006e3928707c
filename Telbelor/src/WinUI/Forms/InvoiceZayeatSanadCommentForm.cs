using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Asks for the comment of the voucher of a waste or consumption invoice. InvoiceDA shows
    /// it while its transaction is open and reads mySanadComment after OK (an empty comment
    /// after Cancel).
    /// </summary>
    public partial class InvoiceZayeatSanadCommentForm : BaseForm1
    {
        public string mySanadComment = "";

        public InvoiceZayeatSanadCommentForm()
        {
            InitializeComponent();
            this.Text = "شرح سند";
            textBox_Comment.Select();
        }

        private void InvoiceZayeatSanadCommentForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            mySanadComment = SafeFarsiStr(textBox_Comment.Text.Trim());
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
        }
    }
}
