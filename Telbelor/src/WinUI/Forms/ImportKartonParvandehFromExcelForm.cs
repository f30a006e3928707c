/*
 * Lets the user pick an .xls or .xlsx file, reads one named sheet into a DataTable and shows it in
 * a grid with a check column appended. For each of four titles the user then gives the zero-based
 * number of the sheet column that holds it. OK renames those grid columns to the field names and
 * copies the checked rows into a new KartonParvandeh_DataSet. filePath and fileExt are set only by
 * the file picker and read by the read button, so each read uses the last accepted file.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// ورود پوشه های کارتن پرونده از فایل اکسل ، از KartonParvandehList باز می شود : a sheet of an Excel file read (OleDb, as
    /// ImportProductFromExcelForm reads it), its rows shown to be chosen, and the chosen rows handed back in
    /// my_KartonParvandeh_DS (the columns taken by the numbers given for each title) for the list to save.
    /// </summary>
    public partial class ImportKartonParvandehFromExcelForm : BaseForm1
    {
        /// <summary>
        /// This stays null until OK succeeds. Each OK builds a fresh data set that holds only the
        /// checked rows, as trimmed strings.
        /// </summary>
        public Telbelor.WinUI.Forms.DataSet.KartonParvandeh_DataSet my_KartonParvandeh_DS;
        private string filePath = string.Empty;
        private string fileExt = string.Empty;

        public ImportKartonParvandehFromExcelForm()
        {
            InitializeComponent();
            this.Text = "ورود پوشه های کارتن پرونده از فایل اکسل";
            toolStrip1.Visible = false;
            textBox_SheetName.Text = "Sheet1";
        }

        private void button_ExcelPath_Click(object sender, EventArgs e)
        {
            string pickedPath = string.Empty;
            string pickedExt = string.Empty;
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.Filter = "EXCEL(97-2003) FILE (*.xls)|*.xls" + "|EXCEL(+2007) FILE (*.xlsx)|*.xlsx";
            if (theDialog.ShowDialog() == DialogResult.OK)
            {
                pickedPath = theDialog.FileName;
                pickedExt = Path.GetExtension(pickedPath);
                // Only an extension exactly equal to .xls or .xlsx replaces the stored path; for
                // any other file the previous choice stays.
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

        public DataTable ReadExcel(string fileName, string fileExt)
        {
            string conn = string.Empty;
            DataTable dtexcel = new DataTable();
            // The .xls format goes through the Jet 4.0 provider and anything else through ACE
            // 12.0. IMEX=1 makes the driver read mixed-type columns as text.
            if (fileExt.CompareTo(".xls") == 0)
                conn = @"provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HRD=Yes;IMEX=1';";
            else
                conn = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=yes;IMEX=1';";
            using (OleDbConnection con = new OleDbConnection(conn))
            {
                try
                {
                    // Any ] is removed from the sheet name so it cannot close the bracketed name
                    // early, and $ is appended because the Excel OleDb provider names worksheets
                    // that way. For example, Sheet1 becomes [Sheet1$].
                    OleDbDataAdapter oleAdpt = new OleDbDataAdapter("select * from [" + textBox_SheetName.Text.Trim().Replace("]", "") + "$]", con);
                    oleAdpt.Fill(dtexcel);
                }
                catch (Exception ex)
                {
                    // Any failure while filling is shown, and the empty table is still returned,
                    // so ShowRows then reports the sheet-name message.
                    MessageBox.Show(ex.Message);
                }
            }
            return dtexcel;
        }

        private void button_ReadFromExcelFile_Click(object sender, EventArgs e)
        {
            if (textBox_SheetName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_SheetName, "لطفا نام شیت را وارد نمایید");
                return;
            }
            errorProvider1.SetError(textBox_SheetName, "");
            ShowRows(ReadExcel(filePath, fileExt));
        }

        // The sheet's rows, each with a check box (all chosen at first).
        private void ShowRows(DataTable dt)
        {
            // The check column is not bound to the table, so it survives a DataSource reset.
            // Removing it first keeps a second read from adding a duplicate.
            dataGridView1.DataSource = null;
            if (dataGridView1.Columns["Selected"] != null)
                dataGridView1.Columns.Remove("Selected");
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("لطفا صحت نام شیت در فایل اکسل را بررسی فرمایید ");
                return;
            }
            // Because it is added after binding, the check column is always the last grid column,
            // which Mapped relies on.
            dataGridView1.DataSource = dt;
            DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
            checkColumn.Name = "Selected";
            checkColumn.HeaderText = "انتخاب";
            dataGridView1.Columns.Add(checkColumn);
            for (int i = 0; i < dataGridView1.RowCount; i++)
                dataGridView1.Rows[i].Cells["Selected"].Value = true;
        }

        // The grid column at the number given for a title is named after its field; false (said) when it has none.
        private bool Mapped(Janus.Windows.GridEX.EditControls.IntegerUpDown colIndex, string name, string title)
        {
            int i = colIndex.Value;
            // Valid numbers run from 0 to the sheet's column count minus one, since the last grid
            // column is the check column. With four sheet columns ColumnCount is 5, so 0 to 3
            // pass, while -1 (the control's minimum) or 4 is refused.
            if (i < 0 || i >= dataGridView1.ColumnCount - 1)
            {
                MessageBox.Show("شماره ستون " + title + " مشخص نشده است");
                return false;
            }
            // Renaming lets the copy loop read cells by field name, whatever headers the sheet
            // has.
            dataGridView1.Columns[i].Name = name;
            return true;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // If nothing has been read yet, OK does nothing and the dialog stays open.
            if (dataGridView1.RowCount == 0)
            {
                return;
            }
            if (!Mapped(integerUpDown_RadifColIndex, "Radif", "ردیف")) return;
            if (!Mapped(integerUpDown_KartonNumber1ColIndex, "KartonNumber1", "شماره کارتن")) return;
            if (!Mapped(integerUpDown_PooshehNoColIndex, "PooshehNo", "شماره پوشه")) return;
            if (!Mapped(integerUpDown_SharhColIndex, "Sharh", "نام پوشه")) return;
            // EndEdit commits a check box that is still being edited, so the last click counts.
            dataGridView1.EndEdit();
            my_KartonParvandeh_DS = new Telbelor.WinUI.Forms.DataSet.KartonParvandeh_DataSet();
            DataTable dt = my_KartonParvandeh_DS.Tables["KartonParvandehDT"];
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Convert.ToBoolean treats a null cell as false, so such a row is skipped.
                if (!Convert.ToBoolean(r.Cells["Selected"].Value)) continue;
                DataRow DR = dt.NewRow();
                // Convert.ToString turns an empty (DBNull) cell into an empty string, so blank
                // cells become empty fields, not nulls.
                DR["Radif"] = Convert.ToString(r.Cells["Radif"].Value).Trim();
                DR["KartonNumber1"] = Convert.ToString(r.Cells["KartonNumber1"].Value).Trim();
                DR["PooshehNo"] = Convert.ToString(r.Cells["PooshehNo"].Value).Trim();
                DR["Sharh"] = Convert.ToString(r.Cells["Sharh"].Value).Trim();
                dt.Rows.Add(DR);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
