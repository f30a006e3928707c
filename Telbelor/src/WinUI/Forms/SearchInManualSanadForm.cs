using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Finds the next line of the open manual voucher (ManualSanadForm.GridEXStatic) whose
    /// account name (or code, by the SearchByName setting the caller also reads) holds the typed
    /// text. Each search starts after the last line found; ManualSanadForm moves to _LastIndex
    /// (counted from 1, 0 when nothing was found) after the form closes.
    /// </summary>
    public partial class SearchInManualSanadForm : BaseForm1
    {
        public int _LastIndex = 0;
        private string ColName;

        public SearchInManualSanadForm()
        {
            InitializeComponent();
            this.Text = "جستجو در سند";
            SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
            if (m_SoftwareSettingDA.GetBoolByName("SearchByName"))
            {
                ColName = "SarfaslName";
                label1.Text = "نام حساب :";
            }
            else
            {
                ColName = "SarfaslCode";
                label1.Text = "کد حساب :";
            }
            textBox_Search.Select();
        }

        private void SearchInManualSanadForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Search.Text.Trim() != "")
                errorProvider1.SetError(textBox_Search, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            string searchText = SafeFarsiStr(textBox_Search.Text.Trim());
            if (searchText == "")
            {
                errorProvider1.SetError(textBox_Search, "لطفا عبارت جستجو را وارد کنید");
                return;
            }
            Janus.Windows.GridEX.GridEX grid = ManualSanadForm.GridEXStatic;
            if (grid == null)
                return;
            for (int i = _LastIndex; i < grid.RowCount; i++)
            {
                object cellValue = grid.GetRow(i).Cells[ColName].Value;
                if (cellValue != null && cellValue.ToString().Contains(searchText))
                {
                    _LastIndex = i + 1;
                    grid.Row = i;
                    return;
                }
            }
            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nمورد دیگری یافت نشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
