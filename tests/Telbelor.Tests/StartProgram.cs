using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.Tests
{
    // `mono Telbelor.Tests.exe` in the output folder stands where the program's exe stands (Application.StartupPath:
    // InitPrg.txt, DataSql.NULL, DATASQL): it shows the splash as Program.Main does, answers the company choice with
    // the first company, stops once SELDB has set SplashForm.ConStr and prints it. Message boxes are closed and printed.
    // `home` goes on as Program.Main does without a login: HomePage opened for user 1, then "closed" once it ends.
    // `lock stand-alone|network` and `card` run the closing form's lock check and the terminal form's purchases
    // instead, each in a process of its own (the lock check's Application.Exit would end later message boxes).
    static class StartProgram
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "lock") { StandInTests.LockCheck(args[1] == "network"); return; }
            if (args.Length == 1 && args[0] == "card") { StandInTests.CardPayment(); return; }
            var f = new SplashForm();
            var t = new Timer { Interval = 200, Enabled = true };
            t.Tick += delegate
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (d is DatabaseSelectForm) d.Controls.OfType<Button>().Single().PerformClick();
                    if (d.GetType().Name == "MessageBoxForm") { Console.WriteLine("MessageBox: " + d.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(d)); d.Close(); }
                }
                if (SplashForm.ConStr != "") f.Close();
            };
            f.ShowDialog();
            Console.WriteLine(SplashForm.ConStr);
            if (args.Length == 1 && args[0] == "home")
            {
                HomePage.CurrentUser_Data = new Telbelor.DA.UserDA().GetById(1);
                // As Program.Main: what Application.Run throws is shown (Mono throws when a form closes in its Load).
                try { Application.Run(new HomePage(HomePage.CurrentUser_Data)); }
                catch (Exception e) { Console.WriteLine("Program.Main shows: " + e.Message); }
                Console.WriteLine("closed");
            }
        }
    }
}
