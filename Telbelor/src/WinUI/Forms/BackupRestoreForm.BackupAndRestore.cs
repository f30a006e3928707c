/*
 * Runs the database backup on a worker thread while the UI thread loops on Application.DoEvents,
 * so the window keeps repainting and timer1 keeps moving the progress bar until the thread ends.
 * Both buttons stay disabled for that time, so a second backup or a restore cannot start
 * meanwhile. A restore copies nothing here: it passes the chosen file to
 * m_DataBaseDA.setRestoreDatabase after the user confirms, then exits the application.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Telbelor.WinUI.Forms
{
    // The backup and restore screen of HomePage's and the first period's menus: a backup of the current company's
    // database written to the file chosen, or a backup chosen to replace it, which the start (SplashForm) restores the
    // next time the company is opened (Alias_Welvevik's DatabasePath ending in BAK); the program then closes.
    public partial class BackupRestoreForm
    {
        public BackupRestoreForm()
        {
            InitializeComponent();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
        }

        private void BackupRestoreForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The tool strip is hidden and its height taken off the form, so no empty band is
            // left.
            this.Height = this.Height - toolStrip1.Height;
            CheckTinyHID();
        }

        private void button_GetBackup_Click(object sender, EventArgs e)
        {
            // The suggested name is the database name, an underscore and the Shamsi date with its
            // slashes removed, since a slash cannot appear in a file name.
            saveFileDialog1.FileName = SplashForm.myDataBase + "_" + new DA.CommonDA().MiladiToShamsi(DateTime.Now).Replace("/", "") + ".bak";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            textBox1.Text = saveFileDialog1.FileName;

            // The backup runs beside the screen, which shows its wait until it ends.
            bool done = false;
            // The path and database name are copied into locals first, so the worker thread never
            // reads a control that belongs to the UI thread.
            string file = textBox1.Text, database = SplashForm.myDataBase;
            Thread backup = new Thread(() => done = m_DataBaseDA.GetBackup(file, database));
            button_GetBackup.Enabled = false;
            button_Restore.Enabled = false;
            label_Wait.Visible = true;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            timer1.Start();
            backup.Start();
            // Pumping messages with a short sleep keeps the form responsive without blocking on
            // Join.
            while (backup.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            timer1.Stop();
            progressBar1.Visible = false;
            label_Wait.Visible = false;
            button_GetBackup.Enabled = true;
            button_Restore.Enabled = true;

            // A false return from GetBackup shows no message here.
            if (done)
                MsgBox.ShowMessage(0, "كپي پشتيبان با موفقيت تهيه شد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

        private void button_Restore_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            textBox1.Text = openFileDialog1.FileName;

            if (MsgBox.ShowMessage(0, "با بازيابي ، اطلاعات فعلي شركت با اطلاعات كپي پشتيبان جايگزين مي شود \nآیا از بازيابي مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                return;

            m_DataBaseDA.setRestoreDatabase(SplashForm.myDataBase, textBox1.Text);
            MsgBox.ShowMessage(0, "كپي پشتيبان در اجراي بعدي نرم افزار بازيابي مي شود \nنرم افزار بسته مي شود", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            _ExitYes = true;
            System.Windows.Forms.Application.Exit();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The bar grows by 5 each tick and restarts at 0 once it reaches Maximum, so with a
            // Maximum of 100 it refills every 20 ticks.
            progressBar1.Value = progressBar1.Value >= progressBar1.Maximum ? 0 : progressBar1.Value + 5;
        }
    }
}
