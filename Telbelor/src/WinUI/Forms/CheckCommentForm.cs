/*
 * Shows the current cheque description in a box limited to 255 characters. On confirm, it stores
 * the trimmed text, passed through SafeFarsiStr, in _Comment and closes with OK. Cancel closes
 * without touching _Comment, which still holds the text passed in.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Edits a cheque's description for EditCheck_In_OutList, which stores _Comment when the form
    /// returns OK.
    /// </summary>
    public partial class CheckCommentForm : BaseForm1
    {
        public string _Comment;

        public CheckCommentForm(string Comment)
        {
            InitializeComponent();
            this.Text = "توضیحات چک";
            _Comment = Comment;
            textBox_Comment.Text = Comment;
        }

        private void CheckCommentForm_Load(object sender, EventArgs e)
        {
            textBox_Comment.Select();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Comment = SafeFarsiStr(textBox_Comment.Text.Trim());
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
