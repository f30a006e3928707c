/*
 * Adds a new bank or edits an existing one, and keeps the shared BankList grid in step with the
 * saved data. The parameterless constructor starts in new mode with an empty BanksDATA, while the
 * other edits the passed object in place. The toolbar navigation buttons walk the grid rows,
 * loading each bank by its BankId through m_BanksDA and switching to edit mode. Save checks the
 * name, asks before storing a duplicate, inserts or updates, then rebinds the grid and reselects
 * the saved row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی و اصلاح بانک ، از لیست بانکها باز می شود
    /// </summary>
    public partial class BankForm : BaseForm1
    {
        /// <summary>
        /// In edit mode this is the caller's own object, so Save writes the new name straight into
        /// it.
        /// </summary>
        public BanksDATA Bank_Data;
        private BanksDA m_BanksDA;
        //Add true/false
        private bool NewMode;

        //دراین تابع بانک جدید ایجاد می گردد
        public BankForm()
        {
            InitializeComponent();
            NewMode = true;
            m_BanksDA = new BanksDA();
            Bank_Data = new BanksDATA();
            this.Text = "معرفی بانک";
            textBox_BankName.Select();
        }

        //دراین تابع بانک ارسالی اصلاح می گردد
        public BankForm(BanksDATA myBank)
        {
            InitializeComponent();
            NewMode = false;
            m_BanksDA = new BanksDA();
            Bank_Data = myBank;
            this.Text = "اصلاح بانک";
            FillForm(Bank_Data);
            textBox_BankName.Select();
        }

        private void FillForm(BanksDATA myBank)
        {
            textBox_BankName.Text = myBank.BankName;
        }

        private void ClearMyForm()
        {
            textBox_BankName.Text = "";
        }

        #region نویگیشن
        private void GoToRow(int rowIndex)
        {
            // Setting NewMode to false makes the next Save update this bank, and moving the grid's
            // current cell lets later Next or Previous clicks read their position from CurrentRow.
            NewMode = false;
            BankList.dv.CurrentCell = BankList.dv.Rows[rowIndex].Cells[BankList.ColumnSearch];
            int BankId = Convert.ToInt32(BankList.dv.CurrentRow.Cells["BankId"].Value);
            // The bank is reloaded from the data layer by the row's BankId rather than built from
            // the grid's cells.
            Bank_Data = m_BanksDA.GetById(BankId);
            FillForm(Bank_Data);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (BankList.dv.RowCount > 0)
                GoToRow(BankList.dv.RowCount - 1);
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // Both guards stop at the ends: with 10 rows and the current index at 9, Next does
            // nothing, and with no current row neither Next nor Previous moves.
            if (BankList.dv.CurrentRow != null && BankList.dv.CurrentRow.Index < BankList.dv.RowCount - 1)
                GoToRow(BankList.dv.CurrentRow.Index + 1);
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (BankList.dv.CurrentRow != null && BankList.dv.CurrentRow.Index > 0)
                GoToRow(BankList.dv.CurrentRow.Index - 1);
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (BankList.dv.RowCount > 0)
                GoToRow(0);
        }
        #endregion

        /// <summary>
        /// Saves the bank; false when nothing was saved (an empty name, or a repeated name the
        /// user did not confirm). The list is reloaded and the saved row selected.
        /// </summary>
        private bool Save()
        {
            if (textBox_BankName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_BankName, "لطفا نام بانک را وارد کنید");
                return false;
            }

            //اگر نام بانک وارد شده تكراري باشد , با اجازه كاربر ثبت مي كند
            string name = SafeFarsiStr(textBox_BankName.Text);
            IList<BanksDTO> lstBank = m_BanksDA.FindDTO("");
            // In edit mode the bank's own row is excluded, so saving bank 5 under its unchanged
            // name does not prompt, while in new mode any equal name does; the match is exact
            // against the converted name.
            if (lstBank.Any(b => b.BankName == name && (NewMode || b.BankId != Bank_Data.BankId)))
            {
                string message = "نام بانک تكراري است . آيا ثبت شود ؟";
                if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                    return false;
            }

            // id starts as the edited bank's id, is replaced by the value Insert returns for a new
            // bank, and is used below to find the saved row in the grid.
            int id = Bank_Data.BankId;
            Bank_Data.BankName = name;
            if (NewMode)
            {
                id = m_BanksDA.Insert(Bank_Data);
            }
            else
            {
                int Err = 0;
                m_BanksDA.Update(Bank_Data, out Err);
                if (Err != 0)
                {
                    MessageBox.Show("بانک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح بانک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // After either path NewMode is true, so a following Save inserts unless navigation
                // switches it back.
                NewMode = true;
            }

            //بعد از ثبت یا آپدیت اطلاعات لیست بانکها مجددا پر می شود
            if (BankList.dv != null && !BankList.dv.IsDisposed)
            {
                // The grid is rebound with the list's current filter and sort text, then scanned
                // for the row whose BankId equals id, which is selected and scrolled to the top of
                // the view.
                BankList.dv.DataSource = m_BanksDA.FindDTO(BankList.myWhereStr + " order by " + BankList.ColumnSearch + BankList._SortMode);
                for (int i = 0; i < BankList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(BankList.dv.Rows[i].Cells["BankId"].Value) == id)
                    {
                        BankList.dv.CurrentCell = BankList.dv.Rows[i].Cells[BankList.ColumnSearch];
                        BankList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open, cleared for the next bank.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ClearMyForm();
                // Save leaves NewMode true, so the next save inserts; starting from a new
                // BanksDATA keeps it from reusing the object just saved.
                Bank_Data = new BanksDATA();   //مهم
                textBox_BankName.Select();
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

        private void textBox_BankName_TextChanged(object sender, EventArgs e)
        {
            // The error set by Save is cleared only once the text is non-blank, so typing spaces
            // alone keeps it.
            if (textBox_BankName.Text.Trim() != "")
                errorProvider1.SetError(textBox_BankName, "");
        }

        private void textBox_BankName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to uiButton1 rather than saving directly.
            if (e.KeyCode == Keys.Enter)
                uiButton1.Select();
        }
    }
}
