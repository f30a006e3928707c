/*
 * Corrects a saved till count: the constructor loads the record's note counts and card reader
 * figures into edit boxes. Each edit then recomputes the cash, card, received and balance totals
 * into that same record and its labels. The confirm button copies the box values into the record,
 * recomputes and saves through Update. Because CalcSum writes into the caller's record, the totals
 * there change as soon as a value is edited, even if the form is then closed without saving.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// اصلاح شمارش صندوق یک کاربر ، از لیست ذخیره های تایید صندوق باز می شود
    /// The saved count of a cashier's till (UserSaveTaeedDATA): the number of notes of each
    /// denomination and the card reader's start and end figures are edited; the cash total (count
    /// times face value), the card reader's total (end less start), the received total (cash plus
    /// card) and the balance against the till's total follow from them and are saved with
    /// UserSaveTaeedDA.Update.
    /// </summary>
    public partial class TaeedSandoghSumHelpForm : BaseForm1
    {
        public UserSaveTaeedDATA UserSaveTaeed_Data;
        private UserSaveTaeedDA m_UserSaveTaeedDA;
        /// <summary>
        /// Ten count boxes. Index i pairs with myFaceValues[i], and the same order is assumed by
        /// FillForm and by the Few(0)..Few(9) assignments on save.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox[] myFewBoxes;
        /// <summary>
        /// Face values ordered to match myFewBoxes, largest first.
        /// </summary>
        private static readonly int[] myFaceValues = { 1000000, 500000, 100000, 50000, 20000, 10000, 5000, 2000, 1000, 500 };

        public TaeedSandoghSumHelpForm(UserSaveTaeedDATA myUserSaveTaeed)
        {
            InitializeComponent();
            m_UserSaveTaeedDA = new UserSaveTaeedDA();
            UserSaveTaeed_Data = myUserSaveTaeed;
            this.Text = "اصلاح شمارش صندوق";
            // Built before FillForm, which indexes this array.
            myFewBoxes = new[] { numericEditBox_Few1000000, numericEditBox_Few500000, numericEditBox_Few100000, numericEditBox_Few50000,
                                 numericEditBox_Few20000, numericEditBox_Few10000, numericEditBox_Few5000, numericEditBox_Few2000,
                                 numericEditBox_Few1000, numericEditBox_Few500 };
            FillForm(UserSaveTaeed_Data);
            // Handlers are attached only after FillForm, so loading the ten values fires no
            // recalculation; the single CalcSum below covers the loaded state.
            foreach (Janus.Windows.GridEX.EditControls.NumericEditBox box in myFewBoxes)
                box.ValueChanged += new EventHandler(this.Sum_ValueChanged);
            numericEditBox_FirstPos.ValueChanged += new EventHandler(this.Sum_ValueChanged);
            numericEditBox_EndPos.ValueChanged += new EventHandler(this.Sum_ValueChanged);
            CalcSum();
        }

        private void FillForm(UserSaveTaeedDATA myData)
        {
            int[] Few = { myData.Few1000000, myData.Few500000, myData.Few100000, myData.Few50000, myData.Few20000,
                          myData.Few10000, myData.Few5000, myData.Few2000, myData.Few1000, myData.Few500 };
            for (int i = 0; i < myFewBoxes.Length; i++)
                myFewBoxes[i].Value = Few[i];
            numericEditBox_FirstPos.Value = myData.FirstPos;
            numericEditBox_EndPos.Value = myData.EndPos;
            label_TotalForoosh.Text = myData.TotalForoosh.ToString("#,0");
            label_TotalBargashti.Text = myData.TotalBargashti.ToString("#,0");
            label_TotalSandogh.Text = myData.TotalSandogh.ToString("#,0");
        }

        private int Few(int i)
        {
            return Convert.ToInt32(myFewBoxes[i].Value);
        }

        /// <summary>
        /// The totals that follow from the counts, written into UserSaveTaeed_Data and shown.
        /// </summary>
        private void CalcSum()
        {
            int TotalNaghdi = 0;
            for (int i = 0; i < myFewBoxes.Length; i++)
                TotalNaghdi += Few(i) * myFaceValues[i];
            // Card total is end minus start. With start 1,200,000 and end 1,950,000 it is 750,000;
            // an end below the start gives a negative total.
            int TotalPos = Convert.ToInt32(numericEditBox_EndPos.Value) - Convert.ToInt32(numericEditBox_FirstPos.Value);

            UserSaveTaeed_Data.TotalNaghdi = TotalNaghdi;
            UserSaveTaeed_Data.TotalPos = TotalPos;
            UserSaveTaeed_Data.TotalDaryafti = TotalNaghdi + TotalPos;
            // TotalSandogh comes from the record and is never edited here. Received 3,752,000
            // against a till total of 3,800,000 gives a balance of -48,000.
            UserSaveTaeed_Data.Taraz = UserSaveTaeed_Data.TotalDaryafti - UserSaveTaeed_Data.TotalSandogh;

            label_TotalNaghdi.Text = UserSaveTaeed_Data.TotalNaghdi.ToString("#,0");
            label_TotalPos.Text = UserSaveTaeed_Data.TotalPos.ToString("#,0");
            label_TotalDaryafti.Text = UserSaveTaeed_Data.TotalDaryafti.ToString("#,0");
            label_Taraz.Text = UserSaveTaeed_Data.Taraz.ToString("#,0");
        }

        private void Sum_ValueChanged(object sender, EventArgs e)
        {
            CalcSum();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            UserSaveTaeed_Data.Few1000000 = Few(0);
            UserSaveTaeed_Data.Few500000 = Few(1);
            UserSaveTaeed_Data.Few100000 = Few(2);
            UserSaveTaeed_Data.Few50000 = Few(3);
            UserSaveTaeed_Data.Few20000 = Few(4);
            UserSaveTaeed_Data.Few10000 = Few(5);
            UserSaveTaeed_Data.Few5000 = Few(6);
            UserSaveTaeed_Data.Few2000 = Few(7);
            UserSaveTaeed_Data.Few1000 = Few(8);
            UserSaveTaeed_Data.Few500 = Few(9);
            UserSaveTaeed_Data.FirstPos = Convert.ToInt32(numericEditBox_FirstPos.Value);
            UserSaveTaeed_Data.EndPos = Convert.ToInt32(numericEditBox_EndPos.Value);
            // Recomputed after copying the boxes so the saved totals match the saved counts.
            CalcSum();

            int Err = 0;
            // Err is the only failure signal here; the message shown for a nonzero value says
            // another user changed the record.
            m_UserSaveTaeedDA.Update(UserSaveTaeed_Data, out Err);
            if (Err != 0)
            {
                MessageBox.Show("ذخیره مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
            }
            // Reached whether or not Err was nonzero, so the caller receives OK in both cases.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TaeedSandoghSumHelpForm_Load(object sender, EventArgs e)
        {
            // Hides the toolbar and shrinks the form by its height so no empty strip remains.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }
    }
}
