/*
 * Sets the delete-row password on the software settings security page as a supervisor would. It
 * then signs in a new cashier and deletes an invoice line through that password prompt. The stored
 * settings and current user are saved first and put back in finally, so other tests see them
 * unchanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The passwords of SoftWareSettingForm's security page, typed there and saved through the screen, as the screens
    // that ask for them read them.
    [Collection("db")]
    public class SecuritySettingTests : ScreenTests
    {
        public SecuritySettingTests(CompanyDatabase db) : base(db) { }

        // The delete-row password (4321) set on the security page with deletion locked for users other than the
        // supervisor; a cashier deletes a line of a new sale invoice: a wrong password (1234) is refused and the line
        // stays, 4321 is accepted and the line goes.
        [Fact]
        public void DeleteRowPasswordTypedInTheSecurityPage()
        {
            // Assigns only when no value exists, so a value already set elsewhere is kept.
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var settings = new SoftwareSettingDA();
            // Saved here and written back in finally, since clicking save on the form changes
            // these stored settings.
            bool locked = settings.GetBoolByName("NotAlowForDelRow");
            string password = settings.GetStringByName("SecurityForDelRow");
            var (anbar, p) = InvoiceSaveTests.Product(db, Unique("برنج"), 2000);
            db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', @p0, @p0, '103', '0001', '', '', '', '', 1, 1, 1)", Unique("طرف حساب"));
            string cashier = Unique("صندوقدار");
            // A new user with NewFInvoice set, so the cashier can open a new sale invoice without
            // supervisor rights.
            new UserDA().Insert(MyClientDATests.Row(new UserDATA { UserName = cashier, UserPassword = "1", IsActive = true, NewFInvoice = true }));
            var user = HomePage.CurrentUser_Data;
            // Set only at the end of the invoice callback and asserted after finally, so the test
            // fails if the invoice form never opened and its checks never ran.
            bool answered = false;
            try
            {
                var form = new SoftWareSettingForm();
                Show(form, () =>
                {
                    var tree = Get<TreeView>(form, "treeView1");
                    // Selecting the node shows the security page; DoEvents lets that selection be
                    // handled before the page's controls are looked up.
                    tree.SelectedNode = tree.Nodes["Node7"];
                    Application.DoEvents();
                    var page = Get<Security_UserControl>(form, "m_Security_UserControl");
                    Get<CheckBox>(page, "checkBox_NotAlowForDelRow").Checked = true;
                    Get<TextBox>(page, "textBox_SecurityForDelRow").Text = "4321";
                    Click(form, "uiButton1");
                });
                // FindDTO("") lists users, the unique name picks out the cashier, and GetById
                // loads the full row used as the current user.
                HomePage.CurrentUser_Data = new UserDA().GetById(new UserDA().FindDTO("").Single(u => u.UserName == cashier).UserId);
                Assert.False(HomePage.CurrentUser_Data.SuperVisor);
                var list = new InvoiceList('F');
                InvoiceSaveTests.Show(list, () =>
                {
                    InvoiceSaveTests.AnswerInvoice(f =>
                    {
                        InvoiceSaveTests.Line(f, anbar, p, 3, 2000);
                        var grid = Get<GridEX>(f, "gridEX1");
                        Func<int> lines = () => grid.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells["ProductId"].Value) == p.ProductId.ToString());
                        void Delete(string typed)
                        {
                            // Putting the current cell on row 0 makes it the line that
                            // button_DelOneRow deletes.
                            grid.CurrentCell = grid.Rows[0].Cells["ProductCode"];
                            // Registers the answer for the password dialog before the click opens
                            // it; setting DialogResult to OK closes the dialog.
                            Answer<SecurityForDelRowForm>(s => { Get<TextBox>(s, "textBox_SecurityForDelRow").Text = typed; Click(s, "uiButton1"); s.DialogResult = DialogResult.OK; });
                            // Clearing first means the checks below see only the messages raised
                            // by this deletion.
                            Messages.Clear();
                            Click(f, "button_DelOneRow");
                        }
                        // A wrong password should raise the refusal message and keep the line, so
                        // the count stays 1.
                        Delete("1234");
                        Assert.Contains(Messages, m => m.Contains("رمز وارد شده صحیح نمی باشد"));
                        Assert.Equal(1, lines());
                        Delete("4321");
                        Assert.Empty(Messages);
                        Assert.Equal(0, lines());
                        answered = true;
                    });
                    // AnswerInvoice was registered above, so the new sale invoice this handler
                    // opens is caught and driven by that callback.
                    Call(list, "فاكتورفروشToolStripMenuItem_Click", Field(list, "NewFInvoice"), EventArgs.Empty);
                });
            }
            finally
            {
                HomePage.CurrentUser_Data = user;
                settings.UpdateBool("NotAlowForDelRow", locked);
                settings.UpdateString("SecurityForDelRow", password);
            }
            Assert.True(answered);
        }
    }
}
