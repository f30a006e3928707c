/*
 * Lists database names from DataBaseDA up to FewWelvevik of them and preselects the first; on
 * closing it copies the selected name into myDataBase or turns the result into Cancel.
 */
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// SplashForm's choice of company database: the first FewWelvevik company databases on the server.
    /// </summary>
    public class DatabaseSelectForm : Form
    {
        public string myDataBase = "";
        public bool IsFromRemoteComputer;
        public string ShobehIP = "";
        public string ShobePortNumber = "";
        ListBox DbLST = new ListBox { Dock = DockStyle.Fill };

        public DatabaseSelectForm(int FewWelvevik)
        {
            Text = "انتخاب شرکت";
            Button OkBTN = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { DbLST, OkBTN });
            AcceptButton = OkBTN;
            // Every name is still fetched and walked, because the cap only stops adding; a
            // FewWelvevik of zero or less leaves the list empty.
            foreach (string Db in new DataBaseDA().GetmyDBList())
                if (DbLST.Items.Count < FewWelvevik)
                    DbLST.Items.Add(Db);
            if (DbLST.Items.Count > 0)
                DbLST.SelectedIndex = 0;
            // Setting DialogResult on a modal form closes it, so a double-click acts like the OK
            // button.
            DbLST.DoubleClick += delegate { DialogResult = DialogResult.OK; };
            // Runs however the form closes; with an empty list nothing is selected, so even OK
            // ends as Cancel and myDataBase stays empty.
            FormClosing += delegate
            {
                if (DbLST.SelectedItem != null) myDataBase = DbLST.SelectedItem.ToString();
                else DialogResult = DialogResult.Cancel;
            };
        }
    }
}
