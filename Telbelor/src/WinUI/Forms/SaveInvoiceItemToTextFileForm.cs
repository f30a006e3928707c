/*
 * Exports the items of either an invoice or an AnbarGardaniDATA record as comma-separated lines to
 * a text file. Either constructor fills in a default folder from the
 * InvoiceItemDefaultSaveTextFile setting and builds a time-stamped file name. button2_Click can
 * change the folder and writes the choice back to that setting. uiButton1_Click validates the
 * inputs, checks that every item has a product code, writes one line per item and closes the form.
 * Which record was passed to the constructor decides the line layout.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Telbelor.WinUI.Forms
{
    public partial class SaveInvoiceItemToTextFileForm : BaseForm1
    {
        private readonly DA.SoftwareSettingDA m_SoftwareSettingDA;
        private readonly DA.CommonDA m_CommonDA;
        /// <summary>
        /// Exactly one of these two is set, depending on which constructor ran; uiButton1_Click
        /// chooses its branch by testing whether _MyInvoice is null.
        /// </summary>
        private readonly InvoiceData _MyInvoice;
        private readonly Model.Data.AnbarGardaniDATA _myAnbarGardani;

        public SaveInvoiceItemToTextFileForm(InvoiceData myInvoice)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_CommonDA = new DA.CommonDA();
            _MyInvoice = myInvoice;

            comboBox_FileType.SelectedIndex = 0;

            // An empty setting falls back to the application's startup folder. A missing folder is
            // created, and if creating it fails the error is only shown, leaving the path in the
            // box.
            string defaultFolder = m_SoftwareSettingDA.GetStringByName("InvoiceItemDefaultSaveTextFile");
            if (defaultFolder == "")
                defaultFolder = Application.StartupPath;

            textBox_FilePath.Text = defaultFolder;
            if (!Directory.Exists(textBox_FilePath.Text))
            {
                try
                {
                    Directory.CreateDirectory(textBox_FilePath.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            string tempSaveTextFileName = SplashForm.myDataBase + "_";
            string Date = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // Padding to two digits keeps the time part six characters long, e.g. hour 7 becomes
            // "07", so 7:05:09 gives "070509".
            string Hour = DateTime.Now.Hour.ToString();
            if (Hour.Length == 1)
                Hour = "0" + Hour;
            string Minutes = DateTime.Now.Minute.ToString();
            if (Minutes.Length == 1)
                Minutes = "0" + Minutes;
            string Second = DateTime.Now.Second.ToString();
            if (Second.Length == 1)
                Second = "0" + Second;
            // Characters 0-3, 5-6 and 8-9 of the converted date are joined into eight digits,
            // dropping whatever sits at positions 4 and 7; a string shorter than ten characters
            // makes Substring throw.
            string Miladi_Date = Date.Substring(0, 4) + Date.Substring(5, 2) + Date.Substring(8, 2);

            // The name is database, serial, eight-digit date and HHmmss time joined by
            // underscores, without an extension; uiButton1_Click adds the extension from the combo
            // box when saving.
            tempSaveTextFileName += HomePage.mySerial + "_" + Miladi_Date + "_" + Hour + Minutes + Second;

            textBox_FileName.Text = tempSaveTextFileName;

        }

        /// <summary>
        /// Same setup as the invoice constructor, but it keeps the AnbarGardaniDATA record, so
        /// uiButton1_Click takes the two-column branch.
        /// </summary>
        public SaveInvoiceItemToTextFileForm(Model.Data.AnbarGardaniDATA myAnbarGardani)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_CommonDA = new DA.CommonDA();
            _myAnbarGardani = myAnbarGardani;

            comboBox_FileType.SelectedIndex = 0;

            string defaultFolder = m_SoftwareSettingDA.GetStringByName("InvoiceItemDefaultSaveTextFile");
            if (defaultFolder == "")
                defaultFolder = Application.StartupPath;

            textBox_FilePath.Text = defaultFolder;
            if (!Directory.Exists(textBox_FilePath.Text))
            {
                try
                {
                    Directory.CreateDirectory(textBox_FilePath.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            string tempSaveTextFileName = SplashForm.myDataBase + "_";
            string Date = m_CommonDA.MiladiToShamsi(DateTime.Now);

            string Hour = DateTime.Now.Hour.ToString();
            if (Hour.Length == 1)
                Hour = "0" + Hour;
            string Minutes = DateTime.Now.Minute.ToString();
            if (Minutes.Length == 1)
                Minutes = "0" + Minutes;
            string Second = DateTime.Now.Second.ToString();
            if (Second.Length == 1)
                Second = "0" + Second;
            string Miladi_Date = Date.Substring(0, 4) + Date.Substring(5, 2) + Date.Substring(8, 2);

            tempSaveTextFileName += HomePage.mySerial + "_" + Miladi_Date + "_" + Hour + Minutes + Second;

            textBox_FileName.Text = tempSaveTextFileName;

        }

        /// <summary>
        /// Hides toolStrip1 and shrinks the form by the toolbar's height, so no empty strip is left
        /// where it was.
        /// </summary>
        private void SaveInvoiceItemToTextFileForm_Load(object sender, EventArgs e)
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
                // Storing the chosen folder in the setting makes it the default the next time
                // either constructor runs; cancelling the dialog changes nothing.
                m_SoftwareSettingDA.UpdateString("InvoiceItemDefaultSaveTextFile", textBox_FilePath.Text);
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Each validation failure returns without closing the form, so the user can correct
            // the entry and press the button again.
            if (textBox_FilePath.Text.Trim() == "")
            {
                MessageBox.Show("لطفا مسیر ذخیره فایل را وارد نمایید");
                return;
            }
            if (textBox_FileName.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام فایل را وارد نمایید");
                return;
            }
            // The extension only changes the file name; the content is the same comma-separated
            // lines for both choices.
            string m_FileType = ".txt";
            if (comboBox_FileType.SelectedIndex == 1)
                m_FileType = ".csv";

            try
            {
                if (_MyInvoice != null)
                {
                    // All product codes are checked before the file is opened. An item without a
                    // code stops the export with a message naming the product and its 1-based row,
                    // and no file is created or overwritten.
                    for (int i = 0; i < _MyInvoice.InvoiceItem.Count; i++)
                    {
                        string pcode = _MyInvoice.InvoiceItem[i].ProductCode;
                        string UserName = _MyInvoice.InvoiceItem[i].TheProduct.ProductName;
                        if (pcode == "")
                        {

                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nکالای " + UserName + "\nدر ردیف " + (i + 1).ToString() + " فاقد کد می باشد \nلطفا اصلاح فرمایید ",
     " ",
     "تایید", "");
                            return;
                        }
                    }
                    // The path is folder + backslash + name + extension. Passing false overwrites
                    // any existing file of that name, and Encoding.UTF8 writes a byte-order mark
                    // at the start.
                    using (var sw = new System.IO.StreamWriter(textBox_FilePath.Text.Trim() + "\\" + textBox_FileName.Text.Trim() + m_FileType, false, System.Text.Encoding.UTF8))
                    {
                        for (int i = 0; i < _MyInvoice.InvoiceItem.Count; i++)
                        {
                            string pcode = _MyInvoice.InvoiceItem[i].ProductCode;
                            string Misl2 = string.Format("{0:G0}", _MyInvoice.InvoiceItem[i].price);
                            // The quantity has '/' turned into '.', goes through FixedMyNumber,
                            // and then has its commas removed, so a grouped number cannot add
                            // extra columns to the line.
                            string Tedad = m_CommonDA.FixedMyNumber(_MyInvoice.InvoiceItem[i].Few.ToString().Replace('/', '.'));
                            Tedad = Tedad.Replace(",", "");
                            string UserName = _MyInvoice.InvoiceItem[i].TheProduct.ProductName;
                            string TedadBox = _MyInvoice.InvoiceItem[i].FewBox.ToString();
                            // Invoice line layout: product code, quantity, price, product name,
                            // box count.
                            string line = string.Format("{0},{1},{2},{3},{4}", pcode, Tedad, Misl2, UserName, TedadBox);
                            sw.WriteLine(line);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < _myAnbarGardani.TheAnbarGardaniItem.Count; i++)
                    {
                        string pcode = _myAnbarGardani.TheAnbarGardaniItem[i].ProductCode;
                        string UserName = _myAnbarGardani.TheAnbarGardaniItem[i].TheProduct_Anbar.TheProduct.ProductName;
                        if (pcode == "")
                        {

                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nکالای " + UserName + "\nدر ردیف " + (i + 1).ToString() + " فاقد کد می باشد \nلطفا اصلاح فرمایید ",
     " ",
     "تایید", "");
                            return;
                        }
                    }
                    using (var sw = new System.IO.StreamWriter(textBox_FilePath.Text.Trim() + "\\" + textBox_FileName.Text.Trim() + m_FileType, false, System.Text.Encoding.UTF8))
                    {
                        for (int i = 0; i < _myAnbarGardani.TheAnbarGardaniItem.Count; i++)
                        {
                            string pcode = _myAnbarGardani.TheAnbarGardaniItem[i].ProductCode;
                            // Same quantity clean-up as the invoice branch, applied to Shomaresh.
                            string Tedad = m_CommonDA.FixedMyNumber(_myAnbarGardani.TheAnbarGardaniItem[i].Shomaresh.ToString().Replace('/', '.'));
                            Tedad = Tedad.Replace(",", "");
                            // Stock-count line layout: only the product code and the count.
                            string line = string.Format("{0},{1}", pcode, Tedad);
                            sw.WriteLine(line);
                        }
                    }
                }
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفایل درخواستی در مسیر مورد نظر ایجاد شد",
      " ",
      "تایید", "");
            }
            catch (Exception ex)
            {
                // Any exception from the validation loops or the file writing is shown here, and
                // the form still closes below.
                MessageBox.Show(ex.Message);
            }
            // Reached after a successful export or a caught exception, but not after a validation
            // return.
            Close();
        }
    }
}
