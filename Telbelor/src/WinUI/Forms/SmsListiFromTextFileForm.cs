using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// ارسال اس ام اس لیستی از فایل متنی ، از لیست طرف حسابها باز می شود
    /// هر سطر فایل یک شماره موبایل است ؛ شماره ها و متن پیامک را لیست در صف ارسال ثبت می کند
    /// </summary>
    public partial class SmsListiFromTextFileForm : BaseForm1
    {
        /// <summary>
        /// After OK: the text and the mobiles read from the file.
        /// </summary>
        public string SmsBody;
        public IList<SmsListiFromTextFileDTO> myList;
        /// <summary>
        /// While true, FormClosing cancels the close that uiButton1's DialogResult.OK triggers.
        /// </summary>
        private bool _Error;

        public SmsListiFromTextFileForm()
        {
            InitializeComponent();
            myList = new List<SmsListiFromTextFileDTO>();
            label_FewValue.Text = "0";
        }

        private void SmsListiFromTextFileForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void button_SelectTextFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "TEXT Files(*.txt)|*.txt|CSV Files(*.csv)|*.csv|ALL Files(*.txt;*.csv)|*.txt;*.csv";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ReadTextFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Each file choice starts a new list: one mobile a line, empty lines skipped.
        /// </summary>
        private void ReadTextFile(string _FileName)
        {
            myList = new List<SmsListiFromTextFileDTO>();
            textBox_FileName.Text = _FileName;
            try
            {
                using (System.IO.StreamReader ts = System.IO.File.OpenText(_FileName))
                {
                    while (ts.Peek() != -1)
                    {
                        string Line = ts.ReadLine().Trim();
                        if (Line.Length == 0)  // خط خالی
                        {
                            continue;
                        }
                        SmsListiFromTextFileDTO _DTO = new SmsListiFromTextFileDTO();
                        _DTO.Mobile = Line;
                        myList.Add(_DTO);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = myList;
            label_FewValue.Text = myList.Count.ToString();
            if (myList.Count > 0)
                errorProvider1.SetError(textBox_FileName, "");
        }

        private void textBox_SmsBody_TextChanged(object sender, EventArgs e)
        {
            if (textBox_SmsBody.Text.Trim() != "")
                errorProvider1.SetError(textBox_SmsBody, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = true;
            if (myList.Count == 0)
            {
                errorProvider1.SetError(textBox_FileName, "لطفا فایل متنی شماره موبایلها را انتخاب کنید");
                return;
            }
            if (textBox_SmsBody.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_SmsBody, "لطفا متن پیامک را وارد کنید");
                return;
            }
            _Error = false;
            SmsBody = textBox_SmsBody.Text.Trim();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void SmsListiFromTextFileForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a failed confirm keeps the form open.
            e.Cancel = _Error;
            _Error = false;
        }
    }
}
