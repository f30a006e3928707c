namespace Telbelor.WinUI.Forms
{
    partial class BackupRestoreForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_GetBackup = new System.Windows.Forms.Button();
            this.button_Restore = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_Wait = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.myBook = new AxTINYLib.AxTiny();
            this.myBookPlus = new AxTINYLib.AxTinyPlusCtrl();
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBookPlus)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox1);
            this.uiGroupBox1.Controls.Add(this.progressBar1);
            this.uiGroupBox1.Controls.Add(this.label_Wait);
            this.uiGroupBox1.Controls.Add(this.myBook);
            this.uiGroupBox1.Controls.Add(this.myBookPlus);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(410, 36);
            this.label1.Text = "از اطلاعات شركت جاري كپي پشتيبان تهيه كنيد ، يا اطلاعات آن را از يك كپي پشتيبان بازيابي نماييد";
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.button_GetBackup);
            this.uiGroupBox3.Controls.Add(this.button_Restore);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 48);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(410, 60);
            this.uiGroupBox3.TabIndex = 0;
            // 
            // button_GetBackup
            // 
            this.button_GetBackup.Location = new System.Drawing.Point(218, 14);
            this.button_GetBackup.Name = "button_GetBackup";
            this.button_GetBackup.Size = new System.Drawing.Size(170, 35);
            this.button_GetBackup.TabIndex = 0;
            this.button_GetBackup.Text = "تهيه كپي پشتيبان";
            this.button_GetBackup.Click += new System.EventHandler(this.button_GetBackup_Click);
            // 
            // button_Restore
            // 
            this.button_Restore.Location = new System.Drawing.Point(22, 14);
            this.button_Restore.Name = "button_Restore";
            this.button_Restore.Size = new System.Drawing.Size(170, 35);
            this.button_Restore.TabIndex = 1;
            this.button_Restore.Text = "بازيابي كپي پشتيبان";
            this.button_Restore.Click += new System.EventHandler(this.button_Restore_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(322, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "فايل پشتيبان :";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 116);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox1.Size = new System.Drawing.Size(304, 22);
            this.textBox1.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 148);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(304, 20);
            this.progressBar1.Visible = false;
            // 
            // label_Wait
            // 
            this.label_Wait.Location = new System.Drawing.Point(322, 148);
            this.label_Wait.Name = "label_Wait";
            this.label_Wait.Size = new System.Drawing.Size(100, 20);
            this.label_Wait.Text = "لطفا صبر كنيد ...";
            this.label_Wait.Visible = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "bak";
            this.saveFileDialog1.Filter = "Backup (*.bak)|*.bak";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "bak";
            this.openFileDialog1.Filter = "Backup (*.bak)|*.bak";
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // myBook
            // 
            this.myBook.Enabled = true;
            this.myBook.Location = new System.Drawing.Point(12, 174);
            this.myBook.Name = "myBook";
            this.myBook.Size = new System.Drawing.Size(100, 20);
            this.myBook.Visible = false;
            // 
            // myBookPlus
            // 
            this.myBookPlus.Enabled = true;
            this.myBookPlus.Location = new System.Drawing.Point(118, 174);
            this.myBookPlus.Name = "myBookPlus";
            this.myBookPlus.Size = new System.Drawing.Size(100, 20);
            this.myBookPlus.Visible = false;
            // 
            // uiButton1
            // 
            this.uiButton1.Visible = false;
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "خروج";
            // 
            // BackupRestoreForm
            // 
            this.CancelButton = this.uiButton2;
            this.Name = "BackupRestoreForm";
            this.Text = "تهيه و بازيابي كپي پشتيبان";
            this.Load += new System.EventHandler(this.BackupRestoreForm_Load);
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.uiGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBookPlus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
