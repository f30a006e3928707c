/*
 * Edits an invoice's extra comment. The constructor fills the text box from the given value. The
 * OK click stores the trimmed, SafeFarsiStr-processed text in the public _ExtraComment, which the
 * caller reads after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceExtraCommentForm : BaseForm1
    {
        public string _ExtraComment;
        public InvoiceExtraCommentForm(string ExtraComment)
        {
            InitializeComponent();
            _ExtraComment = ExtraComment;
            textBox_ExtraComment.Text = _ExtraComment;
        }

        private void InvoiceExtraCommentForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // On Cancel this line is skipped, so _ExtraComment keeps the value given to the
            // constructor.
            _ExtraComment = SafeFarsiStr(textBox_ExtraComment.Text.Trim());
        }

    }
}
