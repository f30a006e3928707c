/*
 * Lets the user choose between two radio options and hands the choice back through _PrintType.
 * Confirming, by the button or by F3, writes _PrintType and closes with DialogResult.OK. The
 * cancel button and Escape close without touching it.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Asks ProductCodeFromTXTFileList which products its stock difference report shows: those with an opening
    /// stock (_PrintType 0) or those without (_PrintType 1).
    /// </summary>
    public partial class RagaEkhtelafAnbarBeforPrintForm : BaseForm1
    {
        /// <summary>
        /// Stays 0 until a confirm writes it, so a caller should read it only after an OK result.
        /// </summary>
        public int _PrintType;

        public RagaEkhtelafAnbarBeforPrintForm()
        {
            InitializeComponent();
            this.Text = "چاپ مغایرت انبار";
            // Because one option starts checked, a confirm with no change gives 0.
            radioButton_HasFirstExist.Checked = true;
        }

        private void RagaEkhtelafAnbarBeforPrintForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
        }

        private void RagaEkhtelafAnbarBeforPrintForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 runs the same code as the confirm button, so both set _PrintType and the OK
                // result.
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _PrintType = radioButton_HasFirstExist.Checked ? 0 : 1;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
