using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Asks for the name a print setup is saved (or renamed) under; the name typed is _ReportName.
    /// </summary>
    public class AdvancedPrintSetupSaveasEditForm : Form
    {
        public string _ReportName = "";
        TextBox NameTXT = new TextBox { Dock = DockStyle.Top };

        public AdvancedPrintSetupSaveasEditForm() : this("") { }

        public AdvancedPrintSetupSaveasEditForm(string ReportName)
        {
            Text = "نام تنظیمات چاپ";
            RightToLeft = RightToLeft.Yes;
            NameTXT.Text = ReportName;
            Button OkBTN = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { NameTXT, OkBTN });
            AcceptButton = OkBTN;
            Height = 120;
            FormClosing += delegate
            {
                if (DialogResult != DialogResult.OK) return;
                if (NameTXT.Text.Trim() == "") DialogResult = DialogResult.Cancel;
                else _ReportName = NameTXT.Text.Trim();
            };
        }
    }
}
