using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Asks for the name a print setup is saved under, or its new name when one is edited.
    /// </summary>
    public class AdvancedPrintSetupSaveasEditForm : Form
    {
        public string _ReportName = "";
        private TextBox textBox_ReportName = new TextBox();

        public AdvancedPrintSetupSaveasEditForm()
            : this("")
        {
        }

        public AdvancedPrintSetupSaveasEditForm(string ReportName)
        {
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 50);
            textBox_ReportName.Text = ReportName;
            textBox_ReportName.Dock = DockStyle.Top;
            Button button_OK = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            button_OK.Click += delegate { _ReportName = textBox_ReportName.Text; };
            AcceptButton = button_OK;
            Controls.AddRange(new Control[] { textBox_ReportName, button_OK });
        }
    }
}
