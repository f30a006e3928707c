using System;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A new or edited stock comment of voucher lines. SanadDetailCommentsList reads
    /// mySanadDetailComment_Data after OK and inserts or updates it.
    /// </summary>
    public partial class SanadDetailCommentForm : BaseForm1
    {
        public SanadDetailCommentDATA mySanadDetailComment_Data;
        private bool _Error;

        public SanadDetailCommentForm()
        {
            InitializeComponent();
            this.Text = "تعريف توضيح سطري سند";
            mySanadDetailComment_Data = new SanadDetailCommentDATA();
            textBox_Comment.Select();
        }

        public SanadDetailCommentForm(SanadDetailCommentDATA MyData)
        {
            InitializeComponent();
            this.Text = "اصلاح توضيح سطري سند";
            mySanadDetailComment_Data = MyData;
            textBox_Comment.Text = MyData.SanadDetailComment;
            textBox_Comment.Select();
        }

        private void SanadDetailCommentForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// uiButton1 carries DialogResult.OK; a blank comment sets _Error, and FormClosing then
        /// cancels that close.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_Comment.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_Comment, "لطفا توضيح را وارد كنيد");
                _Error = true;
            }
            mySanadDetailComment_Data.SanadDetailComment = SafeFarsiStr(textBox_Comment.Text.Trim());
        }

        private void SanadDetailCommentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        private void textBox_Comment_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Comment.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_Comment, "");
                _Error = false;
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }
    }
}
