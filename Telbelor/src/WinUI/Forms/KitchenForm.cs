/*
 * Adds and edits one kitchen record held in Kitchen_Data. FillForm copies a record into the
 * controls, and Save copies the controls back, writes through KitchenDA with Insert or Update
 * depending on NewMode, then rebinds the shared grid KitchenList.dv and selects the saved row. The
 * navigation overrides move that grid's current row and reload the record from the database. The
 * two footers' fonts are kept in private fields rather than controls and are saved as a name, a
 * style text and a whole-number size.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی آشپزخانه (چاپگر و کاغذ ، تعداد و اولویت چاپ و پاورقی های فیش آشپزخانه) (KitchenList): one form adds (parameterless constructor) and edits (constructor taking a
    /// record). The navigation buttons move the shared grid KitchenList.dv and reload each record from the
    /// database by its id.
    /// </summary>
    public partial class KitchenForm : BaseForm1
    {
        private KitchenDA m_KitchenDA;
        /// <summary>
        /// The record shown in the form; Save writes the control values into this same object
        /// before inserting or updating it.
        /// </summary>
        public KitchenDATA Kitchen_Data;
        /// <summary>
        /// Set true when Save finds the name empty; cleared once the name box has text again.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// True makes Save insert; false makes it update the record with Kitchen_Data's id.
        /// ShowRecord sets it false.
        /// </summary>
        private Boolean NewMode;

        public KitchenForm()
        {
            InitializeComponent();
            NewMode = true;
            Kitchen_Data = new KitchenDATA();
            m_KitchenDA = new KitchenDA();
            this.Text = "معرفی آشپزخانه";
            // A new kitchen starts at one print; ClearMyForm restores the same value.
            integerUpDown_FewPrint.Value = 1;
            this.textBox_KitchenName.Select();
        }

        public KitchenForm(KitchenDATA myKitchenDATA)
        {
            InitializeComponent();
            NewMode = false;
            m_KitchenDA = new KitchenDA();
            Kitchen_Data = myKitchenDATA;
            this.Text = "اصلاح آشپزخانه";
            integerUpDown_FewPrint.Value = 1;
            // Fills the controls from the passed record, including the footer font fields, so a
            // later Save writes them back unchanged unless the user picks new fonts.
            FillForm(this.Kitchen_Data);
            this.textBox_KitchenName.Select();
        }

        private void FillForm(KitchenDATA myKitchenDATA)
        {
            textBox_KitchenName.Text = myKitchenDATA.KitchenName;
            textBox_PrinterName.Text = myKitchenDATA.PrinterName;
            textBox_PaperName.Text = myKitchenDATA.PaperName;
            integerUpDown_FewPrint.Value = myKitchenDATA.FewPrint;
            integerUpDown_OrderPrint.Value = myKitchenDATA.OrderPrint;
            checkBox_PrintOtherOrder.Checked = myKitchenDATA.PrintOtherOrder;
            checkBox_JustPrintInvoiceNumber.Checked = myKitchenDATA.JustPrintInvoiceNumber;
            textBox_EndComment1.Text = myKitchenDATA.EndComment1;
            textBox_EndComment2.Text = myKitchenDATA.EndComment2;
            textBox_Description.Text = myKitchenDATA.Description;
            // Null font names and styles become "", so the font buttons' ToLower() calls have a
            // string to work on. An empty name also makes them fall back to Tahoma 10.
            _EndComment1FontName = myKitchenDATA.EndComment1FontName ?? "";
            _EndComment1FontStyle = myKitchenDATA.EndComment1FontStyle ?? "";
            _EndComment1FontSize = myKitchenDATA.EndComment1FontSize;
            _EndComment2FontName = myKitchenDATA.EndComment2FontName ?? "";
            _EndComment2FontStyle = myKitchenDATA.EndComment2FontStyle ?? "";
            _EndComment2FontSize = myKitchenDATA.EndComment2FontSize;
        }

        private void ClearMyForm()
        {
            // The footer font fields are not reset here, so the next new record keeps the last
            // font choice.
            this.textBox_KitchenName.Text = "";
            textBox_PrinterName.Text = "";
            textBox_PaperName.Text = "";
            integerUpDown_FewPrint.Value = 1;
            integerUpDown_OrderPrint.Value = 0;
            checkBox_PrintOtherOrder.Checked = false;
            checkBox_JustPrintInvoiceNumber.Checked = false;
            textBox_EndComment1.Text = "";
            textBox_EndComment2.Text = "";
            textBox_Description.Text = "";
        }

        private void ShowRecord(int _GridIndex)
        {
            NewMode = false;
            // The grid's current row serves both as the cursor for Next and Previous and as the
            // source of the id. Moving CurrentCell must therefore come before the id is read.
            KitchenList.dv.CurrentCell = KitchenList.dv.Rows[_GridIndex].Cells[KitchenList.ColumnSearch];
            // Loads a fresh copy from the database by id instead of using the grid row's values.
            Kitchen_Data = m_KitchenDA.GetById(Convert.ToInt32(KitchenList.dv.CurrentRow.Cells["KitchenId"].Value));
            FillForm(Kitchen_Data);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (KitchenList.dv.RowCount > 0)
            {
                ShowRecord(KitchenList.dv.RowCount - 1);
            }
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // Example: with 5 rows, Next from index 2 shows row 3, and at index 4 it does nothing.
            // A null CurrentRow, such as an empty grid, also does nothing.
            if (KitchenList.dv.CurrentRow != null && KitchenList.dv.CurrentRow.Index < KitchenList.dv.RowCount - 1)
            {
                ShowRecord(KitchenList.dv.CurrentRow.Index + 1);
            }
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (KitchenList.dv.CurrentRow != null && KitchenList.dv.CurrentRow.Index > 0)
            {
                ShowRecord(KitchenList.dv.CurrentRow.Index - 1);
            }
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (KitchenList.dv.RowCount > 0)
            {
                ShowRecord(0);
            }
        }

        private void textBox_KitchenName_TextChanged(object sender, EventArgs e)
        {
            // Only clears the error. Emptying the box again raises nothing until Save runs.
            if (textBox_KitchenName.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_KitchenName, "");
            }
        }

        // The end comments' fonts, chosen with the font dialog.
        private string _EndComment1FontName = "Tahoma", _EndComment1FontStyle = "Bold", _EndComment2FontName = "Tahoma", _EndComment2FontStyle = "Bold";
        private int _EndComment1FontSize = 10, _EndComment2FontSize = 10;

        private void button_PrinterSetting_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen printer's name is stored as text and is only shown in this read-only
                // box.
                textBox_PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                // The paper name comes from the chosen printer's default page settings.
                textBox_PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        private void button_EndComment1Font_Click(object sender, EventArgs e)
        {
            // Example: "Bold, Italic" gives Bold and then ORs in Italic. "" matches nothing and
            // stays Regular.
            FontStyle FStyle = FontStyle.Regular;
            // Read back as the kitchen slip reads it: "bold" sets Bold, "regular" resets to Regular,
            // and the other three are OR-ed in.
            if (_EndComment1FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FStyle = FontStyle.Bold;
            }
            if (_EndComment1FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FStyle = FontStyle.Regular;
            }
            if (_EndComment1FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FStyle |= FontStyle.Italic;
            }
            if (_EndComment1FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FStyle |= FontStyle.Strikeout;
            }
            if (_EndComment1FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FStyle |= FontStyle.Underline;
            }
            // A record with no saved font, such as an empty name or size 0, falls back to Tahoma
            // 10 Bold. FStyle has already been worked out from the old style text, so this
            // fallback changes the stored style but not the style the dialog opens with.
            if (_EndComment1FontName == "" || _EndComment1FontSize == 0)
            {
                _EndComment1FontName = "Tahoma";
                _EndComment1FontSize = 10;
                _EndComment1FontStyle = FontStyle.Bold.ToString();
            }
            fontDialog1.Font = new Font(_EndComment1FontName, _EndComment1FontSize, FStyle);
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                _EndComment1FontName = fontDialog1.Font.Name;
                // The size is rounded to a whole number. For example, 10.5 gives 10 and 11.5 gives
                // 12, since Convert.ToInt32 rounds halves to even.
                _EndComment1FontSize = Convert.ToInt32(fontDialog1.Font.Size);
                // Font.Style.ToString() gives text such as "Bold, Italic" or "Regular".
                _EndComment1FontStyle = fontDialog1.Font.Style.ToString();
            }
        }

        private void button_EndComment2Font_Click(object sender, EventArgs e)
        {
            // Same steps as the first footer's button, applied to the second footer's font fields.
            FontStyle FStyle = FontStyle.Regular;
            // Read back as the kitchen slip reads it: "bold" sets Bold, "regular" resets to Regular,
            // and the other three are OR-ed in.
            if (_EndComment2FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FStyle = FontStyle.Bold;
            }
            if (_EndComment2FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FStyle = FontStyle.Regular;
            }
            if (_EndComment2FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FStyle |= FontStyle.Italic;
            }
            if (_EndComment2FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FStyle |= FontStyle.Strikeout;
            }
            if (_EndComment2FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FStyle |= FontStyle.Underline;
            }
            // Same fallback to Tahoma 10 Bold as for the first footer, applied after FStyle is
            // already set.
            if (_EndComment2FontName == "" || _EndComment2FontSize == 0)
            {
                _EndComment2FontName = "Tahoma";
                _EndComment2FontSize = 10;
                _EndComment2FontStyle = FontStyle.Bold.ToString();
            }
            fontDialog1.Font = new Font(_EndComment2FontName, _EndComment2FontSize, FStyle);
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                _EndComment2FontName = fontDialog1.Font.Name;
                _EndComment2FontSize = Convert.ToInt32(fontDialog1.Font.Size);
                // Font.Style.ToString() gives text such as "Bold, Italic" or "Regular".
                _EndComment2FontStyle = fontDialog1.Font.Style.ToString();
            }
        }

        /// <summary>
        /// Checks and saves the record; returns false when nothing was saved. A duplicate name of a
        /// new record is only a question. The list is reloaded and the saved row selected.
        /// </summary>
        private bool Save()
        {
            // A name that is empty or only spaces shows the error icon and returns before anything
            // is written.
            if (textBox_KitchenName.Text.Trim() != "")
            { _Error = false; }
            else
            { _Error = true; errorProvider1.SetError(textBox_KitchenName, "لطفا نام آشپزخانه را وارد کنید"); return false; }


            // The duplicate check and the stored name both use this converted text, not the raw
            // box text.
            string name = SafeFarsiStr(textBox_KitchenName.Text);
            // Only new records are checked, by exact comparison against every kitchen FindDTO
            // returns for an empty filter. Edits skip the check.
            if (NewMode == true && m_KitchenDA.FindDTO("").Any(s => s.KitchenName == name))
            {
                if (MsgBox.ShowMessage(0, "نام آشپزخانه تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                {
                    // Answering no returns before Kitchen_Data is changed or written.
                    return false;
                }
            }

            // Keeps the edited record's id. For a new record it is replaced by Insert's return
            // value, and then used to find the saved row in the reloaded grid.
            int _ID = Kitchen_Data.KitchenId;
            Kitchen_Data.KitchenName = name;
            Kitchen_Data.PrinterName = textBox_PrinterName.Text.Trim();
            Kitchen_Data.PaperName = textBox_PaperName.Text.Trim();
            // The up-down controls limit both print values to 0–99.
            Kitchen_Data.FewPrint = integerUpDown_FewPrint.Value;
            Kitchen_Data.OrderPrint = integerUpDown_OrderPrint.Value;
            Kitchen_Data.PrintOtherOrder = checkBox_PrintOtherOrder.Checked;
            Kitchen_Data.JustPrintInvoiceNumber = checkBox_JustPrintInvoiceNumber.Checked;
            Kitchen_Data.EndComment1 = SafeFarsiStr(textBox_EndComment1.Text);
            Kitchen_Data.EndComment2 = SafeFarsiStr(textBox_EndComment2.Text);
            Kitchen_Data.Description = SafeFarsiStr(textBox_Description.Text);
            Kitchen_Data.EndComment1FontName = _EndComment1FontName;
            Kitchen_Data.EndComment1FontStyle = _EndComment1FontStyle;
            Kitchen_Data.EndComment1FontSize = _EndComment1FontSize;
            Kitchen_Data.EndComment2FontName = _EndComment2FontName;
            Kitchen_Data.EndComment2FontStyle = _EndComment2FontStyle;
            Kitchen_Data.EndComment2FontSize = _EndComment2FontSize;
            if (NewMode == true)
            {
                _ID = m_KitchenDA.Insert(Kitchen_Data);
            }
            else
            {
                int NetWorkCode = 0;
                // A nonzero NetWorkCode means the record was changed by another user, as the
                // message says.
                m_KitchenDA.Update(Kitchen_Data, out NetWorkCode);
                if (NetWorkCode != 0)
                { System.Windows.Forms.MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح آشپزخانه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه "); }
                NewMode = true;
            }

            // Rebinds the grid with the list's own filter and sort, so the saved record appears in
            // the same order as the list shows it.
            KitchenList.dv.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " Order by " + KitchenList.ColumnSearch + KitchenList._SortMode);
            // Finds the saved row by id. If the list's filter hides it, no row is selected here.
            for (int i = 0; i < KitchenList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(KitchenList.dv.Rows[i].Cells["KitchenId"].Value) == _ID)
                {
                    KitchenList.dv.CurrentCell = KitchenList.dv.Rows[i].Cells[KitchenList.ColumnSearch];
                    // Scrolls so the saved row is the first visible one.
                    KitchenList.dv.FirstDisplayedScrollingRowIndex = i;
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
            // When Save returns false, the entered values stay in the form so they can be
            // corrected.
            if (Save())
            {
                ClearMyForm();
                // Save leaves NewMode true in both branches, so with this fresh object the next
                // Save inserts a new kitchen.
                Kitchen_Data = new KitchenDATA();
                this.textBox_KitchenName.Select();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The form closes only after a successful save.
            if (Save())
            {
                this.Close();
            }
        }
    }
}
