using System;
using System.IO;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// مسیر و نام فایل متنی شماره موبایلهای مشتریان فروش سریع ، از لیست موبایلها باز می شود ؛ فایل را لیست می نویسد
    /// </summary>
    public partial class DistinctMobileSaveForm : BaseForm1
    {
        private readonly DA.CommonDA m_CommonDA;
        /// <summary>
        /// While true, FormClosing cancels the close that uiButton1's DialogResult.OK triggers.
        /// </summary>
        private bool _Error;

        /// <summary>
        /// After OK: the folder and the file name (without ".txt") the list writes to.
        /// </summary>
        public string _SavePath;
        public string _FileName;

        public DistinctMobileSaveForm()
        {
            InitializeComponent();
            m_CommonDA = new DA.CommonDA();

            textBox_FilePath.Text = Application.StartupPath;

            // Name shape is database_Mobile_yyyymmdd, e.g. Welvevik1_Mobile_14020509.
            string Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
            textBox_FileName.Text = SplashForm.myDataBase + "_Mobile_" + Date.Replace("/", "");
        }

        private void DistinctMobileSaveForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height = Height - toolStrip1.Height;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = textBox_FilePath.Text;
            folderBrowserDialog1.Description = "انتخاب مسير ذخيره ";
            folderBrowserDialog1.ShowNewFolderButton = true;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_FilePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = true;
            if (textBox_FilePath.Text.Trim() == "" || !Directory.Exists(textBox_FilePath.Text.Trim()))
            {
                MessageBox.Show("لطفا مسیر ذخیره فایل را وارد نمایید");
                return;
            }
            if (textBox_FileName.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام فایل را وارد نمایید");
                return;
            }
            _Error = false;
            _SavePath = textBox_FilePath.Text.Trim();
            _FileName = textBox_FileName.Text.Trim();
        }

        private void DistinctMobileSaveForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a failed confirm keeps the form open.
            e.Cancel = _Error;
            _Error = false;
        }
    }
}
