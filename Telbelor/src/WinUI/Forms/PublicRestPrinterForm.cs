/*
 * Creates or edits a PublicRestPrinterDATA record, which holds a display name, a printer and paper
 * picked through a print dialog, a print count, a print-type index and a grid of linked kitchens.
 * One constructor starts a blank record and, when NewForMain is true, hides the kitchen grid. The
 * other copies an existing record into the controls and fills the grid from its items. Kitchens
 * are added through PublicRestPrinterKitchenForm and removed after a confirmation. The OK button
 * writes the controls back into myPublicRestPrinter, and a blank name sets _Error so that
 * FormClosing keeps the form open.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class PublicRestPrinterForm : BaseForm1
    {
        #region Public Constructors

        /// <summary>
        /// Builds a blank record. Defaults are a print count of 1 and the first print type.
        /// </summary>
        public PublicRestPrinterForm(bool NewForMain)
        {
            InitializeComponent();
            _NewForMain = NewForMain;
            this.Text = "معرفی چاپگر عمومی";
            integerUpDown_FewPrintKitchen.Value = 1;
            comboBox_PrintTypeInPublicRestPrinter.SelectedIndex = 0;
            myPublicRestPrinter = new Model.Data.PublicRestPrinterDATA();
            AddKitchenColumns();
            // Hides the kitchen grid and shrinks the form by the panel's height, then gives back
            // 20 pixels. With the designed 206-pixel panel, the form ends up 186 pixels shorter.
            if (_NewForMain == true)
            {
                panel_Main.Visible = false;
                this.Height -= panel_Main.Height;
                this.Height += 20;
            }
            textBox_PublicRestPrinterName.Select();
        }

        /// <summary>
        /// Edit mode. The record passed in becomes myPublicRestPrinter, and uiButton1_Click writes
        /// to it. _NewForMain stays false, so the kitchen grid is always shown.
        /// </summary>
        public PublicRestPrinterForm(Telbelor.Model.Data.PublicRestPrinterDATA _myPublicRestPrinter)
        {
            InitializeComponent();
            this.Text = "اصلاح چاپگر عمومی";
            myPublicRestPrinter = _myPublicRestPrinter;
            textBox_PublicRestPrinterName.Text = myPublicRestPrinter.PublicRestPrinterName;
            textBox_PrinterName.Text = myPublicRestPrinter.PrinterName;
            textBox_PaperName.Text = myPublicRestPrinter.PaperName;
            integerUpDown_FewPrintKitchen.Value = myPublicRestPrinter.FewPrint;
            // The combo box has only two items, so any stored value other than 0 or 1 falls back
            // to index 0.
            switch (myPublicRestPrinter.PrintTypeInPublicRestPrinter)
            {
                case 0:
                    comboBox_PrintTypeInPublicRestPrinter.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox_PrintTypeInPublicRestPrinter.SelectedIndex = 1;
                    break;
                default:
                    comboBox_PrintTypeInPublicRestPrinter.SelectedIndex = 0;
                    break;
            }
            // The columns must exist before rows are added, because every cell below is looked up
            // by column name.
            AddKitchenColumns();
            for (int i = 0; i < myPublicRestPrinter.ThePublicRestPrinterItems.Count; i++)
            {
                dataGridView_Kitchens.Rows.Add();

                // Setting CurrentCell makes row i the CurrentRow, so the following lines write
                // into that row. Each item's TheKitchen must be set for its name to be read.
                dataGridView_Kitchens.CurrentCell = dataGridView_Kitchens.Rows[i].Cells["KitchenName"];
                dataGridView_Kitchens.CurrentRow.Cells["PublicRestPrinterItemId"].Value = myPublicRestPrinter.ThePublicRestPrinterItems[i].PublicRestPrinterItemId;
                dataGridView_Kitchens.CurrentRow.Cells["PublicRestPrinterId"].Value = myPublicRestPrinter.ThePublicRestPrinterItems[i].PublicRestPrinterId;
                dataGridView_Kitchens.CurrentRow.Cells["KitchenId"].Value = myPublicRestPrinter.ThePublicRestPrinterItems[i].KitchenId;
                dataGridView_Kitchens.CurrentRow.Cells["KitchenName"].Value =
                    myPublicRestPrinter.ThePublicRestPrinterItems[i].TheKitchen.KitchenName;
            }
        }

        #endregion Public Constructors

        #region Private Methods

        /// <summary>
        /// Adds four text columns. Only KitchenName is visible; the id columns stay hidden so that
        /// uiButton1_Click can read KitchenId back from each row.
        /// </summary>
        private void AddKitchenColumns()
        {
            dataGridView_Kitchens.Columns.Add("PublicRestPrinterItemId", "PublicRestPrinterItemId");
            dataGridView_Kitchens.Columns.Add("PublicRestPrinterId", "PublicRestPrinterId");
            dataGridView_Kitchens.Columns.Add("KitchenId", "KitchenId ");
            dataGridView_Kitchens.Columns.Add("KitchenName", "نام آشپزخانه مرتبط");
            dataGridView_Kitchens.Columns["PublicRestPrinterItemId"].Visible = false;
            dataGridView_Kitchens.Columns["PublicRestPrinterId"].Visible = false;
            dataGridView_Kitchens.Columns["KitchenId"].Visible = false;
            dataGridView_Kitchens.Columns["KitchenName"].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Hides the toolStrip1 inherited from BaseForm1 and removes its height from the form.
        /// </summary>
        private void PublicRestPrinterForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// Turns off the extended dialog set in the designer. If the dialog is cancelled, the
        /// read-only printer and paper boxes keep their old text.
        /// </summary>
        private void button_PrinterSetting_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textBox_PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        /// <summary>
        /// uiButton1 carries DialogResult.OK, so the form closes after its click unless that click
        /// left _Error true.
        /// </summary>
        private void PublicRestPrinterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Clears any error left by an earlier failed OK, so a cancel is never blocked.
            _Error = false;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;

            // Validation runs before any field is written, so a blank name leaves the record
            // untouched and keeps the form open.
            if (textBox_PublicRestPrinterName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_PublicRestPrinterName, "لطفا نام را وارد نمایید");
                _Error = true;
                return;
            }
            myPublicRestPrinter.PublicRestPrinterName = textBox_PublicRestPrinterName.Text.Trim();
            myPublicRestPrinter.PrinterName = textBox_PrinterName.Text.Trim();
            myPublicRestPrinter.PaperName = textBox_PaperName.Text.Trim();
            myPublicRestPrinter.FewPrint = Convert.ToInt32(integerUpDown_FewPrintKitchen.Value);
            myPublicRestPrinter.PrintTypeInPublicRestPrinter = comboBox_PrintTypeInPublicRestPrinter.SelectedIndex;
            // Rebuilds the items from the grid. Each row becomes a new item with only the record's
            // id and that row's KitchenId. An empty or hidden grid gives an empty list.
            myPublicRestPrinter.ThePublicRestPrinterItems.Clear();
            for (int i = 0; i < dataGridView_Kitchens.RowCount; i++)
            {
                Model.Data.PublicRestPrinterItemDATA myPublicRestPrinterItem = new Model.Data.PublicRestPrinterItemDATA();
                myPublicRestPrinterItem.PublicRestPrinterId = myPublicRestPrinter.PublicRestPrinterId;
                myPublicRestPrinterItem.KitchenId = Convert.ToInt32(dataGridView_Kitchens.Rows[i].Cells["KitchenId"].Value);
                myPublicRestPrinter.ThePublicRestPrinterItems.Add(myPublicRestPrinterItem);
            }
        }

        private void textBox_PublicRestPrinterName_TextChanged(object sender, EventArgs e)
        {
            // Removes the error icon once the name is non-blank. A blank name keeps any error
            // already shown.
            if (textBox_PublicRestPrinterName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_PublicRestPrinterName, "");
            }
        }

        private void button_DeleteKitchen_Click(object sender, EventArgs e)
        {
            // Acts only on a selected row, and removes it only after the user confirms with OK.
            if (dataGridView_Kitchens.CurrentRow != null)
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر",
                "",
                                MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question,
                                     MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    dataGridView_Kitchens.Rows.RemoveAt(dataGridView_Kitchens.CurrentRow.Index);
                }
        }

        private void button_NewKitchen_Click(object sender, EventArgs e)
        {
            PublicRestPrinterKitchenForm _PublicRestPrinterKitchenForm = new PublicRestPrinterKitchenForm();

            if (_PublicRestPrinterKitchenForm.ShowDialog() == DialogResult.OK)
            {
                // Adds a row only when the dialog returns OK and reports a positive kitchen id.
                if (_PublicRestPrinterKitchenForm._KitchenId > 0)
                {

                    dataGridView_Kitchens.Rows.Add();
                    dataGridView_Kitchens.CurrentCell = dataGridView_Kitchens.Rows[dataGridView_Kitchens.Rows.Count - 1].Cells["KitchenName"];
                    // An item id of 0 marks the row as new. The record's own id is copied so the
                    // row matches rows loaded in edit mode.
                    dataGridView_Kitchens.CurrentRow.Cells["PublicRestPrinterItemId"].Value = 0;
                    dataGridView_Kitchens.CurrentRow.Cells["PublicRestPrinterId"].Value = myPublicRestPrinter.PublicRestPrinterId;
                    dataGridView_Kitchens.CurrentRow.Cells["KitchenId"].Value = _PublicRestPrinterKitchenForm._KitchenId;
                    dataGridView_Kitchens.CurrentRow.Cells["KitchenName"].Value = _PublicRestPrinterKitchenForm._KitchenName;

                }
            }
        }
        #endregion Private Methods
    }
}
