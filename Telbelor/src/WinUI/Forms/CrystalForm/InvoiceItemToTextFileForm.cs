/*
 * Builds a small right-to-left dialog entirely in code: a file-type list, a folder box with a
 * browse button, and a file-name box. The OK button copies the three inputs into the public fields
 * when it is clicked. Closed any other way, the fields keep their defaults, 0 and null.
 */
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Asks where a list is saved as text: the file type (0 .txt, 1 .csv), the folder and the file
    /// name. UsersForoshPreviewForm opens it and writes the file itself.
    /// </summary>
    public class InvoiceItemToTextFileForm : Form
    {
        /// <summary>
        /// Index of the chosen type, in list order: 0 for .txt, 1 for .csv.
        /// </summary>
        public int _FileType;
        public string _CSVFolderPath, _CSVFileName;

        public InvoiceItemToTextFileForm()
        {
            var comboBox_FileType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
            comboBox_FileType.Items.AddRange(new object[] { ".txt", ".csv" });
            // Preselects .txt, so _FileType is 0 unless the user changes it.
            comboBox_FileType.SelectedIndex = 0;
            var textBox_FilePath = new TextBox { Dock = DockStyle.Top };
            var textBox_FileName = new TextBox { Dock = DockStyle.Top };
            var button_Browse = new Button { Text = "...", Dock = DockStyle.Top };
            // The folder dialog is disposed after use. A cancelled browse leaves the path box
            // unchanged.
            button_Browse.Click += (s, e) =>
            {
                using (var dlg = new FolderBrowserDialog())
                    if (dlg.ShowDialog() == DialogResult.OK) textBox_FilePath.Text = dlg.SelectedPath;
            };
            var button_OK = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // Values are trimmed but not checked, so an empty folder or name reaches the caller as
            // an empty string.
            button_OK.Click += (s, e) =>
            {
                _FileType = comboBox_FileType.SelectedIndex;
                _CSVFolderPath = textBox_FilePath.Text.Trim();
                _CSVFileName = textBox_FileName.Text.Trim();
            };
            // Controls docked Top stack in reverse order of adding, so the type list, added last,
            // lands at the top and the path label under it. OK docks to the bottom.
            Controls.AddRange(new Control[] { button_OK, textBox_FileName, new Label { Text = "نام فایل :", Dock = DockStyle.Top },
                button_Browse, textBox_FilePath, new Label { Text = "مسير ذخيره فایل :", Dock = DockStyle.Top }, comboBox_FileType });
            Text = "ذخیره در فایل";
            RightToLeft = RightToLeft.Yes;
            // Enter clicks OK, so the Click handler fills the fields on Enter too.
            AcceptButton = button_OK;
            ClientSize = new System.Drawing.Size(300, 170);
        }
    }
}
