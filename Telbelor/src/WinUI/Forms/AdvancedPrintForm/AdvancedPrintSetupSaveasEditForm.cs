using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Asks for the name a print setup is saved under, or its new name when one is edited; _ReportName is the name typed,
    /// with ی and ک in the form the program stores names in (CommonDA.SafeFarsiStr).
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
            Text = "نام تنظیمات چاپ";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 50);
            textBox_ReportName.Text = ReportName;
            textBox_ReportName.Dock = DockStyle.Top;
            Button button_OK = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            AcceptButton = button_OK;
            Controls.AddRange(new Control[] { textBox_ReportName, button_OK });
            FormClosing += delegate
            {
                if (DialogResult != DialogResult.OK) return;
                if (textBox_ReportName.Text.Trim() == "") DialogResult = DialogResult.Cancel;
                else _ReportName = new Telbelor.DA.CommonDA().SafeFarsiStr(textBox_ReportName.Text.Trim());
            };
        }
    }
}
