/*
 * Shows one row for each entry in the array's first dimension, as column 0 and column 1 joined by
 * two spaces, and selects the first row when there is one. When the form closes, the selected
 * index goes into _IndexSelector, and with no selection the result becomes Cancel.
 */
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// SplashForm's choice of branch: one row of RemoteConfig.bin's list (name, IP, port, …); _IndexSelector is the picked row.
    /// </summary>
    public class SelectRemoteShobehForm : Form
    {
        public int _IndexSelector;
        ListBox ShobehLST = new ListBox { Dock = DockStyle.Fill };

        public SelectRemoteShobehForm(string[,] RemoteIpList)
        {
            Text = "انتخاب شعبه";
            Button OkBTN = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { ShobehLST, OkBTN });
            AcceptButton = OkBTN;
            for (int i = 0; i < RemoteIpList.GetLength(0); i++)
                ShobehLST.Items.Add(RemoteIpList[i, 0] + "  " + RemoteIpList[i, 1]);
            if (ShobehLST.Items.Count > 0)
                ShobehLST.SelectedIndex = 0;
            FormClosing += delegate
            {
                // Rows are added in order from i = 0, so this index is also the row's index in
                // RemoteIpList.
                if (ShobehLST.SelectedIndex >= 0) _IndexSelector = ShobehLST.SelectedIndex;
                else DialogResult = DialogResult.Cancel;
            };
        }
    }
}
