using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// ثبت و اصلاح پوشه بایگانی در کارتن پرونده ، از لیست کارتن پرونده ها باز می شود : the carton, its
    /// number, the folder's number, name and contents. The form saves (KartonParvandehDA) and reloads the list.
    /// </summary>
    public partial class KartonParvandehForm : BaseForm1
    {
        private KartonParvandehDATA KartonParvandeh_Data;
        private KartonParvandehDA m_KartonParvandehDA;
        private MozoDA m_MozoDA;
        private CommonDA m_CommonDA;
        //Add true/false
        private bool NewMode;

        //دراین تابع پوشه جدید ایجاد می گردد
        public KartonParvandehForm()
        {
            InitializeComponent();
            Prepare();
            NewMode = true;
            this.Text = "ثبت پوشه در کارتن پرونده";
            KartonParvandeh_Data = new KartonParvandehDATA();
            ClearMyForm();
        }

        //دراین تابع پوشه ارسالی اصلاح می گردد
        public KartonParvandehForm(KartonParvandehDATA myKartonParvandeh)
        {
            InitializeComponent();
            Prepare();
            NewMode = false;
            this.Text = "اصلاح پوشه کارتن پرونده";
            KartonParvandeh_Data = myKartonParvandeh;
            comboBox_MozoId.SelectedValue = myKartonParvandeh.MozoId;
            numericEditBox_Radif.Value = myKartonParvandeh.Radif;
            numericEditBox_KartonNumber1.Value = myKartonParvandeh.KartonNumber1;
            numericEditBox_KartonNumber2.Value = myKartonParvandeh.KartonNumber2;
            numericEditBox_PooshehNo.Value = myKartonParvandeh.PooshehNo;
            textBox_Sharh.Text = myKartonParvandeh.Sharh;
            textBox_PooshehItems.Text = myKartonParvandeh.PooshehItems;
            textBox_Sharh.Select();
        }

        private void Prepare()
        {
            m_KartonParvandehDA = new KartonParvandehDA();
            m_MozoDA = new MozoDA();
            m_CommonDA = new CommonDA();
            comboBox_MozoId.DataSource = m_MozoDA.FindAllMozo().Tables["Mozo"];
            comboBox_MozoId.DisplayMember = "MozoName";
            comboBox_MozoId.ValueMember = "MozoId";
        }

        // A new folder: the next row number, and the carton's number and next folder number from the chosen carton.
        private void ClearMyForm()
        {
            numericEditBox_Radif.Value = m_KartonParvandehDA.MAX_KartonParvandehRadif();
            numericEditBox_KartonNumber2.Value = 0;
            SetKarton();
            textBox_Sharh.Text = "";
            textBox_PooshehItems.Text = "";
            textBox_Sharh.Select();
        }

        // The carton's number is its code (as the import from Excel matches them), the folder number the next free one in it.
        private void SetKarton()
        {
            if (comboBox_MozoId.SelectedValue == null) return;
            MozoDATA Mozo = m_MozoDA.GetById(Convert.ToInt32(comboBox_MozoId.SelectedValue));
            int KartonNumber1 = 0;
            if (Mozo != null && int.TryParse(Mozo.MozoCode, out KartonNumber1))
                numericEditBox_KartonNumber1.Value = KartonNumber1;
            SetPooshehNo();
        }

        private void SetPooshehNo()
        {
            if (comboBox_MozoId.SelectedValue == null) return;
            numericEditBox_PooshehNo.Value = m_KartonParvandehDA.MAX_PooshehNoByMozoIdKartonNumber1(Convert.ToInt32(comboBox_MozoId.SelectedValue), Convert.ToInt32(numericEditBox_KartonNumber1.Value));
        }

        private void comboBox_MozoId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            errorProvider1.SetError(comboBox_MozoId, "");
            if (NewMode) SetKarton();
        }

        private void numericEditBox_KartonNumber1_Leave(object sender, EventArgs e)
        {
            if (NewMode) SetPooshehNo();
        }

        /// <summary>
        /// Saves the folder; false when nothing was saved (no carton or an empty folder name). The
        /// list is reloaded and the saved row selected.
        /// </summary>
        private bool Save()
        {
            if (comboBox_MozoId.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_MozoId, "لطفا نام کارتن را انتخاب کنید");
                return false;
            }
            if (textBox_Sharh.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_Sharh, "لطفا نام پوشه را وارد کنید");
                textBox_Sharh.Select();
                return false;
            }

            KartonParvandeh_Data.MozoId = Convert.ToInt32(comboBox_MozoId.SelectedValue);
            KartonParvandeh_Data.Radif = Convert.ToInt32(numericEditBox_Radif.Value);
            KartonParvandeh_Data.KartonNumber1 = Convert.ToInt32(numericEditBox_KartonNumber1.Value);
            KartonParvandeh_Data.KartonNumber2 = Convert.ToInt32(numericEditBox_KartonNumber2.Value);
            KartonParvandeh_Data.PooshehNo = Convert.ToInt32(numericEditBox_PooshehNo.Value);
            KartonParvandeh_Data.Sharh = SafeFarsiStr(textBox_Sharh.Text.Trim());
            KartonParvandeh_Data.PooshehItems = SafeFarsiStr(textBox_PooshehItems.Text.Trim());

            int id = KartonParvandeh_Data.KartonParvandehId;
            if (NewMode)
            {
                KartonParvandeh_Data.SabtDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                KartonParvandeh_Data.SabtTime = m_CommonDA.CurrentTimeLong();
                KartonParvandeh_Data.SabtDay = m_CommonDA.RetDayOfWeak(KartonParvandeh_Data.SabtDate);
                KartonParvandeh_Data.UserId = HomePage.CurrentUser_Data.UserId;
                id = m_KartonParvandehDA.Insert(KartonParvandeh_Data);
            }
            else
            {
                int Err = 0;
                m_KartonParvandehDA.Update(KartonParvandeh_Data, out Err);
                if (Err != 0)
                {
                    MessageBox.Show("کارتن پرونده مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کارتن پرونده ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                NewMode = true;
            }

            //بعد از ثبت یا آپدیت اطلاعات لیست کارتن پرونده ها مجددا پر می شود
            DataGridView dv = KartonParvandehList.dv;
            if (dv != null && !dv.IsDisposed)
            {
                dv.DataSource = m_KartonParvandehDA.FindDTO(KartonParvandehList.myWhereStr + KartonParvandehList.WhereMozoId + " Order by " + KartonParvandehList.ColumnSearch + KartonParvandehList._SortMode);
                for (int i = 0; i < dv.RowCount; i++)
                {
                    if (Convert.ToInt32(dv.Rows[i].Cells["KartonParvandehId"].Value) == id)
                    {
                        dv.CurrentCell = dv.Rows[i].Cells[KartonParvandehList.ColumnSearch];
                        dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open, cleared for the next folder.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                KartonParvandeh_Data = new KartonParvandehDATA();   //مهم
                ClearMyForm();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (Save())
                this.Close();
        }

        private void textBox_Sharh_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Sharh.Text.Trim() != "")
                errorProvider1.SetError(textBox_Sharh, "");
        }
    }
}
