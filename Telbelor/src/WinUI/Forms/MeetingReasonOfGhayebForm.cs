/*
 * Collects a non-blank reason in a modal dialog and stores it, trimmed, in _ReasonOfGhayeb. The OK
 * button validates the text, and FormClosing cancels the close while _Error is set, so a blank
 * entry keeps the dialog open with an error mark. The Cancel button clears _Error so the dialog
 * can close with nothing stored.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class MeetingReasonOfGhayebForm : BaseForm1
    {
        /// <summary>
        /// Set only by a successful OK click; it is left unset when the dialog is closed with
        /// Cancel.
        /// </summary>
        public string _ReasonOfGhayeb;
        bool _Error;
        public MeetingReasonOfGhayebForm()
        {
            InitializeComponent();
            textBox_ReasonOfGhayeb.Select();
        }

        private void MeetingReasonOfGhayebForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden tool strip's height so no empty band is left.
            Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (textBox_ReasonOfGhayeb.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(textBox_ReasonOfGhayeb, "لطفا علت غیبت را وارد نمایید");
                _Error = true;
                return;
            }
            _ReasonOfGhayeb = textBox_ReasonOfGhayeb.Text.Trim();
        }

        private void MeetingReasonOfGhayebForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;

        }

        private void textBox_ReasonOfGhayeb_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ReasonOfGhayeb.Text.Trim().Length != 0)
            {
                errorProvider1.SetError(textBox_ReasonOfGhayeb, "");
            }
        }
    }
}
