/*
 * Lets the user pick an .xls or .xlsx file and a sheet name, reads that sheet through OLE DB into
 * a DataTable, and turns each row into a DTO with a product code, an optional second code and a
 * decimal quantity. The picker button stores the path and extension in two fields, and the OK
 * handler later passes them to ReadExcel. Column indexes come from three up-down controls. The
 * second code's index becomes -1 whenever its control was hidden at load. Only a fully parsed
 * sheet replaces the public list and closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// مقایسه اقلام فاکتور با فایل اکسل (InvoiceForm): reads a sheet of an Excel file, as
    /// ImportProductFromExcelForm reads one, and takes from each row the product code (and the
    /// technical code where that kit is on) and the quantity from the chosen columns (counted from 0;
    /// -1 is not used). On OK the caller compares the invoice's lines with
    /// _ProductListWithFewAfterLoadExcellFile.
    /// </summary>
    public partial class CompareInvoiceItemWithExcellFileForm : BaseForm1
    {
        /// <summary>
        /// Set only by the picker, and only for an accepted extension. Both fields stay empty until
        /// then, and OK still passes the empty values to ReadExcel.
        /// </summary>
        private string filePath = string.Empty;
        private string fileExt = string.Empty;
        /// <summary>
        /// Starts as an empty list, so the caller can read it after Cancel too. A successful OK
        /// replaces it whole and never appends to it.
        /// </summary>
        public IList<CompareInvoiceItemWithExcellFileProductListDTO> _ProductListWithFewAfterLoadExcellFile;

        public CompareInvoiceItemWithExcellFileForm()
        {
            InitializeComponent();
            _ProductListWithFewAfterLoadExcellFile = new List<CompareInvoiceItemWithExcellFileProductListDTO>();
            // Defaults: product code in column 0 and quantity in column 1. The second code is off
            // at -1, which Cell turns into an empty string.
            integerUpDown_ProductCodeColIndex.Value = 0;
            integerUpDown_ProductFanniCodeColIndex.Value = -1;
            integerUpDown_FewColIndex.Value = 1;
        }

        private void CompareInvoiceItemWithExcellFileForm_Load(object sender, EventArgs e)
        {
            // The hidden toolbar's height is taken off the form, so no blank band is left where it
            // stood.
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
            // When the kit has no "ProductFanniCode" entry, the label and up-down are hidden.
            // uiButton1_Click reads Visible to decide whether that column is used at all.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                label_ProductFanniCodeColIndex.Visible = false;
                integerUpDown_ProductFanniCodeColIndex.Visible = false;
            }
        }

        private void button_ExcelPath_Click(object sender, EventArgs e)
        {
            string pickedPath = string.Empty;
            string pickedExt = string.Empty;
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.Filter = "EXCEL(97-2003) FILE (*.xls)|*.xls" + "|EXCEL(+2007) FILE (*.xlsx)|*.xlsx";
            theDialog.InitialDirectory = @"c:\";
            if (theDialog.ShowDialog() == DialogResult.OK)
            {
                pickedPath = theDialog.FileName;
                pickedExt = Path.GetExtension(pickedPath);
                // CompareTo is case-sensitive, so a name ending in upper-case .XLS or .XLSX gets
                // the warning and the previous path is kept.
                if (pickedExt.CompareTo(".xls") == 0 || pickedExt.CompareTo(".xlsx") == 0)
                {
                    filePath = pickedPath;
                    fileExt = pickedExt;
                    textBox_ExcelPath.Text = filePath;
                }
                else
                {
                    MessageBox.Show("Please choose .xls or .xlsx file only.", "Warning",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Uses the Jet 4.0 provider for .xls and the ACE 12.0 provider for any other extension,
        /// then fills a table with every row of the sheet named in textBox_SheetName. Any failure,
        /// such as a missing sheet or provider, is shown in a message box and an empty table is
        /// returned. The caller treats that table as a wrong sheet name.
        /// </summary>
        private DataTable ReadExcel(string fileName, string fileExt)
        {
            string conn = string.Empty;
            DataTable dtexcel = new DataTable();
            if (fileExt.CompareTo(".xls") == 0)
                conn = @"provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HRD=Yes;IMEX=1';";
            else
                conn = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=yes;IMEX=1';";
            using (OleDbConnection con = new OleDbConnection(conn))
            {
                try
                {
                    // Sheets are addressed as [name$], and any ] the user typed is removed so it
                    // cannot end the bracket early. "Sheet1" becomes [Sheet1$].
                    OleDbDataAdapter oleAdpt = new OleDbDataAdapter("select * from [" + textBox_SheetName.Text.Trim().Replace("]", "") + "$]", con);
                    // Fill opens the closed connection itself and closes it again afterwards.
                    oleAdpt.Fill(dtexcel);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return dtexcel;
        }

        /// <summary>
        /// Clears the marker uiButton1_Click sets, as soon as any non-blank text is typed.
        /// </summary>
        private void textBox_SheetName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_SheetName.Text.Trim() != "")
                errorProvider1.SetError(textBox_SheetName, "");
        }

        /// <summary>
        /// Returns the trimmed cell text. A negative index or one past the last column gives an
        /// empty string, so -1 never throws. A DBNull cell also gives an empty string through
        /// Convert.ToString.
        /// </summary>
        private static string Cell(DataRow row, int index)
        {
            return index >= 0 && index < row.Table.Columns.Count ? Convert.ToString(row[index]).Trim() : "";
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_SheetName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_SheetName, "لطفا نام شیت را وارد نمایید");
                return;
            }
            // ReadExcel reports its own error and returns an empty table, so a failed read also
            // ends in the zero-rows branch below.
            DataTable dt = ReadExcel(filePath, fileExt);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("لطفا صحت نام شیت در فایل اکسل را بررسی فرمایید ");
                return;
            }
            int codeIndex = integerUpDown_ProductCodeColIndex.Value;
            // If the kit hid the control at load, the index is -1 and every ProductFanniCode is
            // empty.
            int fanniIndex = integerUpDown_ProductFanniCodeColIndex.Visible ? integerUpDown_ProductFanniCodeColIndex.Value : -1;
            int fewIndex = integerUpDown_FewColIndex.Value;
            IList<CompareInvoiceItemWithExcellFileProductListDTO> list = new List<CompareInvoiceItemWithExcellFileProductListDTO>();
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    CompareInvoiceItemWithExcellFileProductListDTO item = new CompareInvoiceItemWithExcellFileProductListDTO();
                    item.ProductCode = Cell(row, codeIndex);
                    item.ProductFanniCode = Cell(row, fanniIndex);
                    // A slash becomes a dot before parsing, so "2/5" becomes "2.5".
                    // Convert.ToDecimal parses with the current culture.
                    string few = Cell(row, fewIndex).Replace('/', '.');
                    // A blank quantity cell gives 0. Text that is not a number throws and is
                    // caught below, so one bad row discards the whole list.
                    item.Few = few == "" ? 0 : Convert.ToDecimal(few);
                    list.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // The field is replaced only after every row parsed, so a failure leaves the previous
            // list in place.
            _ProductListWithFewAfterLoadExcellFile = list;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes without touching the list, so the caller does not get OK.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
