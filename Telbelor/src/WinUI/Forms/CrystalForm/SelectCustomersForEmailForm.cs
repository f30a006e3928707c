/*
 * Loads the customers whose Email is not empty into a DataTable and shows each one as "name :
 * email" in a checked list, with a body box and an OK button under it. When OK is clicked, the
 * e-mails of the checked rows, how many there are and the typed body are copied into public
 * fields. The list index must match the DataTable row index, because the OK handler uses it to
 * find each row.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Picks the customers (those with an e-mail address) a message goes to, and its body.
    /// ProductPreviewForm reads EmailList, _Count and _Body after OK.
    /// </summary>
    public class SelectCustomersForEmailForm : Form
    {
        /// <summary>
        /// Starts as an empty array, not null, so reading it after Cancel gives zero addresses.
        /// </summary>
        public string[] EmailList = new string[0];
        public int _Count;
        public string _Body;

        public SelectCustomersForEmailForm()
        {
            var customers = new DataTable();
            using (var adapter = new SqlDataAdapter("select FullName, Email from Customer where Email <> ''", SplashForm.ConStr))
                adapter.Fill(customers);
            // Items are added in the same order as customers.Rows, so a checked index is also a
            // row index.
            var checkedListBox_Customers = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (DataRow row in customers.Rows)
                checkedListBox_Customers.Items.Add(row["FullName"] + " : " + row["Email"]);
            var textBox_Body = new TextBox { Dock = DockStyle.Bottom, Multiline = true, Height = 80 };
            // The Click handler runs before the button's DialogResult ends ShowDialog, so the
            // fields are already filled when the caller sees OK.
            var button_OK = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            button_OK.Click += (s, e) =>
            {
                // Turns checked indices back into rows, e.g. checking the first and third items
                // gives the Email values of rows 0 and 2.
                EmailList = checkedListBox_Customers.CheckedIndices.Cast<int>().Select(i => customers.Rows[i]["Email"].ToString()).ToArray();
                _Count = EmailList.Length;
                _Body = textBox_Body.Text;
            };
            Controls.AddRange(new Control[] { checkedListBox_Customers, textBox_Body, button_OK });
            RightToLeft = RightToLeft.Yes;
            ClientSize = new System.Drawing.Size(400, 400);
        }
    }
}
