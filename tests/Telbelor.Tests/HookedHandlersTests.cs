using System;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Xunit;

namespace Telbelor.Tests
{
    // The handlers that the written InitializeComponents hook to their controls, reached as a user reaches them: keys
    // typed into a box and a column header clicked reach the control as its window's messages.
    [Collection("db")]
    public class HookedHandlersTests : ScreenTests
    {
        public HookedHandlersTests(CompanyDatabase db) : base(db) { }

        // A window message (a key typed, a mouse button pressed or let go) handled by the control as its window
        // handles it.
        static void Send(Control c, int msg, int w, int l = 0)
        {
            object[] m = { Message.Create(c.Handle, msg, (IntPtr)w, (IntPtr)l) };
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, m);
        }
        // The box's text selected and typed over, a key after another (WM_CHAR); a key pressed (WM_KEYDOWN, WM_KEYUP).
        static void Typed(TextBoxBase box, string text)
        {
            box.Focus();
            box.SelectAll();
            foreach (char ch in text) Send(box, 0x102, ch);
        }
        static void Key(Control c, Keys k) { Send(c, 0x100, (int)k); Send(c, 0x101, (int)k); }
        static decimal Amount(Form f, string box) => Convert.ToDecimal(Get<NumericEditBox>(f, box).Value);

        // AutoMaliForm as HomePage's toolbar opens it: a receipt from a customer of 1,200,000 typed in, Enter, and
        // 1,000,000 typed in the cash box it moves to: the remainder and the parts' total follow the amounts as they
        // are typed, and the receipt is refused with the remainder's message; 1,200,000 typed in cash, it balances and
        // makes its voucher.
        [Fact]
        public void AutoMaliReceiptTyped()
        {
            string tafzili;
            do tafzili = new Random().Next(1000, 9999).ToString();
            while ((int)db.Scalar("SELECT COUNT(*) FROM Customer WHERE Tafzili_Code_Bes = @p0", tafzili) > 0);
            int customer = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive) VALUES (@p0, N'سارا', N'كريمي', N'سارا كريمي', '', '', '', '103', '0001', @p0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", tafzili);
            string mark = Unique("دريافت");
            Func<object> saved = () => db.Scalar("SELECT MAX(SanadId) FROM Sanad WHERE Comment LIKE @p0", "%" + mark + "%");
            (decimal, decimal) typed = default;
            string refusal = null;
            bool movedToCash = false;
            object savedWhenRefused = null;
            AutoMaliTests.OnAutoMaliForm(() => new AutoMaliForm().ShowDialog(), f =>
            {
                Get<ComboBox>(f, "comboBox_FromSarfasl").SelectedValue = customer;
                Get<TextBox>(f, "textBox_Description").Text = mark;
                var total = Get<NumericEditBox>(f, "numericEditBox_MablaghDaryafti");
                var naghd = Get<NumericEditBox>(f, "numericEditBox_Naghd");
                Typed(total, "1200000");
                Key(total, Keys.Enter);
                movedToCash = f.ActiveControl == naghd;
                Typed(naghd, "1000000");
                typed = (Amount(f, "numericEditBox_Mandeh"), Amount(f, "numericEditBox_Total"));
                Get<Button>(f, "uiButton1").PerformClick();
                refusal = Error(f, "numericEditBox_Mandeh");
                savedWhenRefused = saved();

                Typed(naghd, "1200000");
                Answer<AutoMaliAcceptForm>(a => { Answer<SabtSanadForm>(s => s.Close()); Click(a, "uiButton1"); });
                Get<Button>(f, "uiButton1").PerformClick();
            });
            Assert.True(movedToCash);
            Assert.Equal((200000m, 1000000m), typed);
            Assert.Equal(("باقیمانده باید صفر شود", (object)DBNull.Value), (refusal, savedWhenRefused));
            var sanad = new SanadDA().GetById(Convert.ToInt32(saved()));
            Assert.Contains(sanad.SanadDetails, d => d.Col_Code == "101" && d.Bed == 1200000m);
            Assert.Contains(sanad.SanadDetails, d => d.Col_Code + d.Moien_Code + d.Tafzili_Code == "1030001" + tafzili && d.Bes == 1200000m);
        }

        // ManualSanadForm as HomePage opens it: a click on the account name column's header opens the font dialog; the
        // size chosen there is the column's font, kept for the user.
        [Fact]
        public void ManualSanadColumnFontChosenAtItsHeader()
        {
            var f = new ManualSanadForm();
            f.Show();
            Application.DoEvents();
            var grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX1");
            var name = grid.RootTable.Columns["SarfaslName"];
            var header = grid.GetCellDisplayRectangle(((DataGridView)grid).Columns["SarfaslName"].Index, -1, false);
            int at = (header.Top + header.Height / 2) << 16 | (header.Left + header.Width / 2);
            FontSized(14);
            Send(grid, 0x201, 1, at);
            Send(grid, 0x202, 0, at);
            float shown = name.CellStyle.Font?.Size ?? 0;
            AnswerMessage(DialogResult.Yes);
            f.Close();
            Assert.Equal((14f, 14m), (shown, new SetupNetDA().GetDecimalByName(HomePage.CurrentUser_Data.UserId, "ManualSanadFormSarfaslNameFontSize")));
        }
    }
}
