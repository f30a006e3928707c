/*
 * Adds or edits one remote printer record and keeps the shared grid RemotePrinterList.dv in step
 * with it. Each constructor sets NewMode and RemotePrinter_Data. The navigation buttons move the
 * grid and reload the record by id through ShowRecord. Save checks the name, writes through
 * RemotePrinterDA (Insert when NewMode is true, Update otherwise), then re-queries the grid with
 * the list's filter and sort and selects the saved row. The grid is reached through the
 * RemotePrinterList type, so it is shared with the list and must be bound before navigation or
 * Save use it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی چاپگر راه دور (نام ، چاپگر و اندازه کاغذ آن و تعداد چاپ) (RemotePrinterList): one form adds (parameterless constructor) and edits (constructor taking a
    /// record). The navigation buttons move the shared grid RemotePrinterList.dv and reload each record from the
    /// database by its id.
    /// </summary>
    public partial class RemotePrinterForm : BaseForm1
    {
        private RemotePrinterDA m_RemotePrinterDA;
        /// <summary>
        /// In edit mode this is the caller's own object, and Save writes the edited values straight
        /// into it.
        /// </summary>
        public RemotePrinterDATA RemotePrinter_Data;
        private bool _Error = false;
        /// <summary>
        /// True makes Save insert and false makes it update. ShowRecord sets it to false, and Save
        /// sets it back to true after an update so the next save on a cleared form inserts.
        /// </summary>
        private Boolean NewMode;

        public RemotePrinterForm()
        {
            InitializeComponent();
            NewMode = true;
            RemotePrinter_Data = new RemotePrinterDATA();
            m_RemotePrinterDA = new RemotePrinterDA();
            this.Text = "معرفی چاپگر";
            // New records default to one copy, the same value ClearMyForm restores.
            integerUpDown_FewPrint.Value = 1;
            this.textBox_RemotePrinterName.Select();
        }

        public RemotePrinterForm(RemotePrinterDATA myRemotePrinterDATA)
        {
            InitializeComponent();
            NewMode = false;
            m_RemotePrinterDA = new RemotePrinterDA();
            RemotePrinter_Data = myRemotePrinterDATA;
            this.Text = "اصلاح چاپگر";
            // FillForm replaces this default with the record's FewPrint, so the argument must not
            // be null.
            integerUpDown_FewPrint.Value = 1;
            FillForm(this.RemotePrinter_Data);
            this.textBox_RemotePrinterName.Select();
        }

        private void FillForm(RemotePrinterDATA myRemotePrinterDATA)
        {
            textBox_RemotePrinterName.Text = myRemotePrinterDATA.RemotePrinterName;
            textBox_PrinterName.Text = myRemotePrinterDATA.PrinterName;
            textBox_PaperName.Text = myRemotePrinterDATA.PaperName;
            // The up-down's Maximum is 99.
            integerUpDown_FewPrint.Value = myRemotePrinterDATA.FewPrint;
            textBox_Description.Text = myRemotePrinterDATA.Description;
        }

        private void ClearMyForm()
        {
            this.textBox_RemotePrinterName.Text = "";
            textBox_PrinterName.Text = "";
            textBox_PaperName.Text = "";
            integerUpDown_FewPrint.Value = 1;
            textBox_Description.Text = "";
        }

        /// <summary>
        /// Setting CurrentCell also makes this row the grid's CurrentRow, which Next and Previous
        /// read to find their neighbour. The id comes from the RemotePrinterId cell, and the record
        /// is then fetched from the database rather than taken from the grid.
        /// </summary>
        private void ShowRecord(int _GridIndex)
        {
            NewMode = false;
            RemotePrinterList.dv.CurrentCell = RemotePrinterList.dv.Rows[_GridIndex].Cells[RemotePrinterList.ColumnSearch];
            int _ID = Convert.ToInt32(RemotePrinterList.dv.CurrentRow.Cells["RemotePrinterId"].Value);
            RemotePrinter_Data = m_RemotePrinterDA.GetById(_ID);
            FillForm(RemotePrinter_Data);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // This guard keeps an empty grid from producing index -1.
            if (RemotePrinterList.dv.RowCount > 0)
            {
                ShowRecord(RemotePrinterList.dv.RowCount - 1);
            }
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // Example with 5 rows: from row 2, ShowRecord(3) runs; at row 4 the test 4 < 4 fails
            // and nothing moves.
            if (RemotePrinterList.dv.CurrentRow != null && RemotePrinterList.dv.CurrentRow.Index < RemotePrinterList.dv.RowCount - 1)
            {
                ShowRecord(RemotePrinterList.dv.CurrentRow.Index + 1);
            }
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RemotePrinterList.dv.CurrentRow != null && RemotePrinterList.dv.CurrentRow.Index > 0)
            {
                ShowRecord(RemotePrinterList.dv.CurrentRow.Index - 1);
            }
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RemotePrinterList.dv.RowCount > 0)
            {
                ShowRecord(0);
            }
        }

        private void textBox_RemotePrinterName_TextChanged(object sender, EventArgs e)
        {
            // Only a non-blank name clears the error, so text made only of spaces leaves the error
            // icon in place.
            if (textBox_RemotePrinterName.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_RemotePrinterName, "");
            }
        }

        private void button_PrinterSetting_Click(object sender, EventArgs e)
        {
            // The printer and paper boxes are ReadOnly, so this dialog is the only way to fill
            // them. Cancel leaves both unchanged.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                // The paper name comes from the chosen printer's default page settings.
                textBox_PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        /// <summary>
        /// Checks and saves the record; returns false when nothing was saved. A duplicate name of a
        /// new record is only a question. The list is reloaded and the saved row selected.
        /// </summary>
        private bool Save()
        {
            // A blank or whitespace name stops Save before any database call.
            if (textBox_RemotePrinterName.Text.Trim() != "")
            { _Error = false; }
            else
            { _Error = true; errorProvider1.SetError(textBox_RemotePrinterName, "لطفا نام چاپگر را وارد کنید"); return false; }


            // The duplicate test compares the same converted string that is stored.
            string name = SafeFarsiStr(textBox_RemotePrinterName.Text);
            // Only new records are checked. FindDTO("") loads every record, and the match is exact
            // string equality.
            if (NewMode == true && m_RemotePrinterDA.FindDTO("").Any(s => s.RemotePrinterName == name))
            {
                // OK goes on to save the duplicate. Any other answer returns false, and nothing is
                // written.
                if (MsgBox.ShowMessage(0, "نام چاپگر تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                {
                    return false;
                }
            }

            // In edit mode this keeps the existing id. In new mode Insert's return value replaces
            // it. Either way it locates the row after the reload.
            int _ID = RemotePrinter_Data.RemotePrinterId;
            RemotePrinter_Data.RemotePrinterName = name;
            RemotePrinter_Data.PrinterName = textBox_PrinterName.Text.Trim();
            RemotePrinter_Data.PaperName = textBox_PaperName.Text.Trim();
            RemotePrinter_Data.FewPrint = integerUpDown_FewPrint.Value;
            RemotePrinter_Data.Description = SafeFarsiStr(textBox_Description.Text);
            if (NewMode == true)
            {
                _ID = m_RemotePrinterDA.Insert(RemotePrinter_Data);
            }
            else
            {
                int NetWorkCode = 0;
                m_RemotePrinterDA.Update(RemotePrinter_Data, out NetWorkCode);
                // A nonzero code only shows a message. Save still reloads the grid and returns
                // true.
                if (NetWorkCode != 0)
                { System.Windows.Forms.MessageBox.Show("چاپگر مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح چاپگر ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه "); }
                NewMode = true;
            }

            // The query reuses the list's where string and sort column. No space is inserted
            // before _SortMode, so any text it holds must carry its own leading space.
            RemotePrinterList.dv.DataSource = m_RemotePrinterDA.FindDTO(RemotePrinterList.myWhereStr + " Order by " + RemotePrinterList.ColumnSearch + RemotePrinterList._SortMode);
            // This is a linear search for the saved id. If the list's filter excludes the record,
            // no row matches and the grid selection is left as it was.
            for (int i = 0; i < RemotePrinterList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(RemotePrinterList.dv.Rows[i].Cells["RemotePrinterId"].Value) == _ID)
                {
                    RemotePrinterList.dv.CurrentCell = RemotePrinterList.dv.Rows[i].Cells[RemotePrinterList.ColumnSearch];
                    // This scrolls the grid so the saved row is the first one visible.
                    RemotePrinterList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open for another record.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // After a successful save, NewMode is always true and a fresh empty record replaces
            // the old one, so the next save inserts instead of overwriting.
            if (Save())
            {
                ClearMyForm();
                RemotePrinter_Data = new RemotePrinterDATA();
                this.textBox_RemotePrinterName.Select();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                // When Save returns false the form stays open, so the name can be corrected.
                this.Close();
            }
        }
    }
}
