/*
 * Lays out twenty numbered buttons, each with a delete button beneath; loading the form does
 * nothing further.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class ButtonSayerForm : BaseForm1
    {
        public ButtonSayerForm()
        {
            // Creates the buttons and hooks Load; the button fields stay null until this runs.
            InitializeComponent();
        }

        private void ButtonSayerForm_Load(object sender, EventArgs e)
        {

        }
    }
}
