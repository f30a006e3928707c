using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// ثبت قیمت میانگین بین دو بانک اطلاعاتی ، از صفحه اصلی باز می شود : each product's price for the next
    /// year in the old year's database is written as its first purchase price in the new year's database
    /// (TransferInTwoDBDA, by warehouse and product).
    /// </summary>
    public partial class TransferInformationInTwoDBForm : BaseForm1
    {
        public TransferInformationInTwoDBForm()
        {
            InitializeComponent();
            this.Text = "ثبت قیمت میانگین بین دو بانک اطلاعاتی";
            toolStrip1.Visible = false;
            DataBaseDA m_DataBaseDA = new DataBaseDA();
            List<string> OldDBs = new List<string>(m_DataBaseDA.GetmyOldDBList());
            IList<string> DBs = m_DataBaseDA.GetmyDBList();
            OldDBs.AddRange(DBs);
            comboBox_OldDB.DataSource = OldDBs;
            comboBox_NewDB.DataSource = DBs;
            // The new year is the company open now.
            if (DBs.Contains(SplashForm.myDataBase))
                comboBox_NewDB.SelectedItem = SplashForm.myDataBase;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_OldDB.SelectedItem == null)
            {
                errorProvider1.SetError(comboBox_OldDB, "لطفا بانک اطلاعاتی سال قبل را انتخاب نمایید");
                return;
            }
            if (comboBox_NewDB.SelectedItem == null)
            {
                errorProvider1.SetError(comboBox_NewDB, "لطفا بانک اطلاعاتی سال جدید را انتخاب نمایید");
                return;
            }
            if (MsgBox.ShowMessage(0, "آیا از ثبت قیمتهای بانک اطلاعاتی " + comboBox_OldDB.SelectedItem + " به عنوان قیمت خرید اول دوره در بانک اطلاعاتی " + comboBox_NewDB.SelectedItem + " اطمینان دارید ؟",
                " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                return;

            IList<TransferInTwoDBDTO> OldList = new TransferInTwoDBDA(Convert.ToString(comboBox_OldDB.SelectedItem)).FindDTO("");
            new TransferInTwoDBDA(Convert.ToString(comboBox_NewDB.SelectedItem)).UpdateNextDB(OldList);
            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nقیمت " + OldList.Count + " کالا ثبت شد", " ", "تایید", "", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            this.DialogResult = DialogResult.OK;
        }
    }
}
