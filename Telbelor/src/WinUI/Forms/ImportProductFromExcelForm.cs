/*
 * Imports products from an Excel worksheet and, depending on how the form was built, either
 * defines them in the catalogue or turns them into invoice lines for the caller. The worksheet is
 * read through OLE DB into a DataTable, bound to the grid, and given an extra check column. The
 * user ticks rows and sets spinners that map spreadsheet column indices to product fields.
 * uiButton1_Click then renames the mapped grid columns, validates the selected rows and combo
 * choices, and processes each selected row inside its own try block. The bool constructor gives
 * product mode, which inserts new codes and can update existing ones; the string constructor gives
 * invoice mode, which inserts missing products and fills _ProductListWithFewAfterLoadExcellFile
 * before returning OK. The warehouse, main group, subgroup and unit combos are filled by the
 * data-access helpers and reloaded after the key-press lookup forms, and window bounds are stored
 * per user between sessions.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using Keys = System.Windows.Forms.Keys;
using MessageBox = System.Windows.Forms.MessageBox;
#endregion

namespace Telbelor.WinUI.Forms
{
    public partial class ImportProductFromExcelForm : BaseForm1
    {
        #region property

        /// <summary>
        /// Set together with fileExt only when the file dialog returns a path ending in lower-case
        /// .xls or .xlsx. Until a file has been picked, both fields keep their null default.
        /// button_ReadFromExcelFile_Click passes them unchanged to ReadExcel.
        /// </summary>
        private string filePath;
        /// <summary>
        /// Holds the extension exactly as Path.GetExtension returned it, dot included. ReadExcel
        /// compares it with ".xls" to choose between the two provider strings.
        /// </summary>
        private string fileExt;
        /// <summary>
        /// Each data-access helper is created once per constructor and kept for the life of the
        /// form. The per-user window bounds are read through this one in Load and written through
        /// it in FormClosed.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        private CommonDA m_CommonDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Set only by the bool constructor and read only after Insert1 in product mode. When true,
        /// the opening-quantity and average-price update that would normally follow an insert is
        /// skipped.
        /// </summary>
        private bool _IsFirstDoreh;
        private AnbarDA m_AnbarDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private UOMDA m_UOMDA;
        /// <summary>
        /// Defaults to an empty string, which uiButton1_Click reads as product mode. Only the
        /// string constructor assigns it. Its value is used only in that emptiness test, so any
        /// non-empty string selects invoice mode, and passing "" to the string constructor also
        /// gives product mode.
        /// </summary>
        private string _InvoiceType = "";
        /// <summary>
        /// Filled only in invoice mode, one entry per processed row, for the caller to read after
        /// the dialog closes.
        /// </summary>
        public IList<ProductListWithFewAfterLoadExcellFileDTO> _ProductListWithFewAfterLoadExcellFile;
        #endregion
        #region ctor

        /// <summary>
        /// Product mode: selected rows create products or update existing ones. IsFirstDoreh
        /// decides whether opening quantities and average prices are also posted after an insert.
        /// </summary>
        public ImportProductFromExcelForm(bool IsFirstDoreh)
        {
            // Must run first, because every line below touches designer-created controls such as
            // the combos, the check box and the progress label.
            InitializeComponent();
            // The same set of helpers is built in both constructors, so every handler can use them
            // whichever mode the form was opened in.
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_SarfaslDA = new SarfaslDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_UOMDA = new UOMDA();

            // Stored before any data is loaded. It is only read later, when a confirmed
            // product-mode run inserts a new product.
            _IsFirstDoreh = IsFirstDoreh;
            // In product mode, existing codes are updated by default.
            checkBox_UpdateJustProductFromExcelFile.Checked = true;

            // Update forces the emptied label to repaint at once instead of waiting for the next
            // message-loop pass. The row loop in uiButton1_Click uses the same pairing to show
            // progress while it blocks the UI thread.
            label_Progress.Text = "";
            label_Progress.Update();

            //پر کردن لیست انبارها
            System.Data.DataSet ds;
            // FindAllAnbar returns a DataSet, and the combo binds to its "Anbar" table. AnbarName
            // is displayed and AnbarId becomes SelectedValue, which is later converted to the
            // warehouse id of every imported row.
            ds = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = ds.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            ds = null;

            //پر کردن لیست گروههای محصول
            if (comboBox_Anbar.SelectedValue != null)
            {
                System.Data.DataSet ds2;
                ds2 = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds2.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                ds2 = null;

                if (comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet ds3;
                    // Subgroups depend on the main group's id. The initial load therefore uses
                    // whichever main group the combo selected after binding, and
                    // SelectionChangeCommitted or the main-group key handler reloads the list
                    // later.
                    ds3 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = ds3.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    ds3 = null;
                }
            }

            //پر کردن لیست واحد سنجش
            System.Data.DataSet ds1;
            // Units are loaded whether or not a warehouse was found. The chosen UOMId becomes the
            // base unit of every product this form creates.
            ds1 = m_UOMDA.FindUOM();
            comboBox_BaseUOM.DataSource = ds1.Tables["UOM"];
            comboBox_BaseUOM.DisplayMember = "UOMName";
            comboBox_BaseUOM.ValueMember = "UOMId";
            ds1 = null;
        }

        /// <summary>
        /// Invoice mode: selected rows are collected as invoice lines, and missing products are
        /// created on the way. _IsFirstDoreh keeps its default false here.
        /// </summary>
        public ImportProductFromExcelForm(string InvoiceType)
        {
            // Same setup as the product-mode constructor. What differs follows: the mode string,
            // the result list, the button's DialogResult and the visible controls.
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_SarfaslDA = new SarfaslDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_UOMDA = new UOMDA();

            // Any non-empty value stored here sends uiButton1_Click down the invoice branch.
            _InvoiceType = InvoiceType;
            // The list is created only in this constructor. After the bool constructor the field
            // stays null, so a caller must read it only from a form built with an invoice type.
            _ProductListWithFewAfterLoadExcellFile =
                new List<ProductListWithFewAfterLoadExcellFileDTO>();
            // In invoice mode the form returns DialogResult.OK once the confirmed run completes,
            // so the caller gets OK back and then reads _ProductListWithFewAfterLoadExcellFile.
            uiButton1.DialogResult = DialogResult.None;

            // In invoice mode existing products are never updated, so the update option is hidden,
            // and the quantity label reads as a line count instead of opening stock.
            checkBox_UpdateJustProductFromExcelFile.Visible = false;
            label_Exist.Text = "تعداد";

            // Cleared here as in the product constructor. The invoice loop later writes "row of
            // total" into it and clears it again when done.
            label_Progress.Text = "";
            label_Progress.Update();

            //پر کردن لیست انبارها
            System.Data.DataSet ds;
            // The warehouse, group and unit combos are filled exactly as in the product
            // constructor, with the same dependency of groups on a selected warehouse.
            ds = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = ds.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            ds = null;

            //پر کردن لیست گروههای محصول
            if (comboBox_Anbar.SelectedValue != null)
            {
                System.Data.DataSet ds2;
                ds2 = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds2.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                ds2 = null;

                if (comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet ds3;
                    // Loads the subgroups of the first bound main group. They stay in place until
                    // the user commits another main group or uses the key-press lookup.
                    ds3 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = ds3.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    ds3 = null;
                }
            }

            //پر کردن لیست واحد سنجش
            System.Data.DataSet ds1;
            // The unit list is loaded unconditionally, as in the other constructor.
            ds1 = m_UOMDA.FindUOM();
            comboBox_BaseUOM.DataSource = ds1.Tables["UOM"];
            comboBox_BaseUOM.DisplayMember = "UOMName";
            comboBox_BaseUOM.ValueMember = "UOMId";
            ds1 = null;
        }
        #endregion

        #region Event
        /// <summary>
        /// Runs once when the form is first shown in either mode. It adjusts the layout, restores
        /// saved bounds, attaches the grid menu and hides the options that must not show yet.
        /// </summary>
        private void ImportProductFromExcelForm_Load(object sender, EventArgs e)
        {
            // The toolbar is hidden before the height is adjusted, so the subtraction below
            // removes exactly its band.
            toolStrip1.Visible = false;
            // The form is shrunk by the hidden toolbar's height so no empty band remains.
            Height = Height - toolStrip1.Height;

            // Each call returns the integer stored for this user under one key. These are the same
            // four keys that FormClosed writes, so position and size survive from one session to
            // the next.
            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ImportProductFromExcelFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ImportProductFromExcelFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ImportProductFromExcelFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ImportProductFromExcelFormWidth");

            // Saved bounds are applied only when both saved height and width are positive.
            // Otherwise the designer size and position stay.
            if (height > 0 && width > 0)
            {
                // Left and Top are applied only inside this branch. A saved position is therefore
                // ignored unless a valid size was also saved.
                Left = left;
                Top = top;
                Height = height;
                Width = width;
            }

            // The context menu holds the select-all, invert, clear-all and delete-row items
            // handled further down. Those items act on the grid's "Selected" check column.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            // PLU stays hidden until the scale option is ticked.
            checkBox_PLU.Visible = false;

            // Without "ProductFanniCode" in the kit string, the technical-code mapping is hidden,
            // and its spinner keeps −1.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                // SplashForm._Kit is searched as a plain substring. When it is absent, both the
                // label and the spinner are hidden but still read by uiButton1_Click, where their
                // default keeps the field unmapped.
                label_ProductFanniCode.Visible = false;
                integerUpDown_ProductFanniCodeColIndex.Visible = false;
            }
        }

        /// <summary>
        /// Lets the user pick the workbook. A cancelled dialog leaves filePath, fileExt and the
        /// text box exactly as they were.
        /// </summary>
        private void button_ExcelPath_Click(object sender, EventArgs e)
        {
            string pickedPath = string.Empty;
            string pickedExt = string.Empty;
            OpenFileDialog theDialog = new OpenFileDialog();
            // The filter offers the two workbook types as separate entries. The extension is still
            // checked below, because the user can type any file name into the dialog.
            theDialog.Filter = "EXCEL(97-2003) FILE (*.xls)|*.xls" + "|EXCEL(+2007) FILE (*.xlsx)|*.xlsx";
            // The dialog opens in the root of drive C on every click.
            theDialog.InitialDirectory = @"c:\";

            if (theDialog.ShowDialog() == DialogResult.OK)
            {
                pickedPath = theDialog.FileName;
                pickedExt = Path.GetExtension(pickedPath);
                // The match is case-sensitive, so only lower-case .xls and .xlsx pass.
                if (pickedExt.CompareTo(".xls") == 0 || pickedExt.CompareTo(".xlsx") == 0)
                {
                    // Both fields change only on an accepted pick. The text box only displays the
                    // path; editing it by hand has no effect on which file is read.
                    filePath = pickedPath;
                    fileExt = pickedExt;
                    textBox_ExcelPath.Text = filePath;
                }
                else
                {
                    // A rejected extension shows a warning and keeps any earlier valid path, so a
                    // later read still uses the previous file.
                    MessageBox.Show("Please choose .xls or .xlsx file only.", "Warning",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Returns the contents of the worksheet named in textBox_SheetName from the given
        /// workbook. The sheet name comes from the text box, not from a parameter. On any failure
        /// it returns an empty table after showing the error text, so callers test the row count
        /// rather than catching exceptions.
        /// </summary>
        public DataTable ReadExcel(string fileName, string fileExt)
        {
            // The connection string is built by plain concatenation of the path and fixed provider
            // settings. The two provider branches differ only in provider name, Excel version and
            // extended properties.
            string conn = string.Empty;
            // Created before the connection so that a failed Fill still returns this empty,
            // non-null table.
            DataTable dtexcel = new DataTable();
            // .xls files open through Jet 4.0 and everything else through ACE 12.0. IMEX=1 reads
            // mixed-type columns as text, and the numeric parsing below relies on that.
            if (fileExt.CompareTo(".xls") == 0)
                conn = @"provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HRD=Yes;IMEX=1';";
            else
                conn = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=yes;IMEX=1';"; //for above excel 2007

            // The using block disposes the connection when the method leaves. Fill opens a closed
            // connection itself and closes it again, so no explicit Open call is needed.
            using (OleDbConnection con = new OleDbConnection(conn))
            {

                try
                {
                    // OLE DB addresses a worksheet as [Name$]. The name is trimmed and any "]"
                    // removed so the bracket stays closed.
                    OleDbDataAdapter oleAdpt = new OleDbDataAdapter("select * from [" + textBox_SheetName.Text.Trim().Replace("]", "") + "$]", con);
                    // Every worksheet column becomes a DataTable column in sheet order. That order
                    // is what the index spinners in uiButton1_Click count from zero.
                    oleAdpt.Fill(dtexcel); //fill excel data into dataTable  
                }
                catch (Exception ex)
                {
                    // On failure the error is shown and an empty table is returned. The caller
                    // treats that as a wrong sheet name.
                    MessageBox.Show(ex.Message);
                }
            }
            // After a failure the table has no rows and no columns.
            return dtexcel;
        }

        /// <summary>
        /// Loads the named sheet into the grid and appends the check column. It rebuilds the grid
        /// from scratch on every click, so it can be repeated after changing the sheet name or
        /// file.
        /// </summary>
        private void button_ReadFromExcelFile_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only sheet name puts an error mark on the text box and stops.
            // The mark is cleared by TextChanged once the name is non-blank.
            if (textBox_SheetName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_SheetName, "لطفا نام شیت را وارد نمایید");
                return;
            }

            try
            {
                dataGridView1.DataSource = null;

                // The check column is removed before rebinding so a reload does not add a second
                // "Selected" column. The loop stops at the first match because Remove shifts the
                // indices.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    if (dataGridView1.Columns[i].Name == "Selected")
                    {
                        dataGridView1.Columns.Remove("Selected");
                        break;
                    }
                }
                DataTable ds = new DataTable();
                // filePath and fileExt are passed as they stand. Any error from ReadExcel has
                // already been shown there, and the empty result is handled below.
                ds = ReadExcel(filePath, fileExt);

                // An empty result covers both a failed read and a sheet whose data area has no
                // rows. In both cases the user is asked to check the sheet name.
                if (ds.Rows.Count != 0)
                {
                    dataGridView1.Visible = true;
                    // Binding generates one grid column per table column, in the same order. Any
                    // names given to columns by an earlier import run are lost, which is why
                    // uiButton1_Click renames the mapped columns on every run.
                    dataGridView1.DataSource = ds;


                    // The check column is appended after the sheet's columns, so column indices 0
                    // and up still match the spreadsheet.
                    DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
                    checkColumn.Name = "Selected";
                    checkColumn.HeaderText = "انتخاب";
                    // New cells in this unbound column start with a null value. The row loops and
                    // the invert handler therefore treat them as unticked.
                    dataGridView1.Columns.Add(checkColumn);

                }
                else
                {
                    MessageBox.Show("لطفا صحت نام شیت در فایل اکسل را بررسی فرمایید ");
                }
            }
            catch (Exception e1)
            {
                // Errors outside ReadExcel, such as a binding failure, are shown as a message. The
                // grid then stays as far as it had been rebuilt.
                MessageBox.Show(e1.Message.ToString());
            }
        }

        /// <summary>
        /// Ticks every grid row. It looks the cell up by the name "Selected", so it needs a sheet
        /// to have been loaded first.
        /// </summary>
        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int Cntr = 0; Cntr < dataGridView1.RowCount; Cntr++)
            {
                // Only the cell value changes. Nothing is processed until the import button is
                // clicked.
                dataGridView1.Rows[Cntr].Cells["Selected"].Value = true;
            }
        }

        /// <summary>
        /// Flips every row's check cell using the current values. It runs as a single pass, so
        /// applying it twice restores the original selection.
        /// </summary>
        private void انتخابمعکوسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int Cntr = 0; Cntr < dataGridView1.RowCount; Cntr++)
            {
                // Cells never set read as false, so inverting them selects them.
                bool Tmp = Convert.ToBoolean(dataGridView1.Rows[Cntr].Cells["Selected"].Value);
                dataGridView1.Rows[Cntr].Cells["Selected"].Value = !Tmp;
            }
        }

        /// <summary>
        /// Unticks every row by setting the cell to false rather than back to null. Both values
        /// count as unselected in uiButton1_Click.
        /// </summary>
        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int Cntr = 0; Cntr < dataGridView1.RowCount; Cntr++)
            {
                dataGridView1.Rows[Cntr].Cells["Selected"].Value = false;
            }
        }

        /// <summary>
        /// Removes the focused row from the grid only. The workbook on disk is untouched, and
        /// reading the sheet again brings the row back.
        /// </summary>
        private void حذفیکسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes only the current row. Row numbers in later messages follow the grid after
            // removal.
            if (dataGridView1.CurrentRow != null)
                dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
        }

        /// <summary>
        /// Clears the error set by the read handler as soon as the sheet name holds a non-space
        /// character.
        /// </summary>
        private void textBox_SheetName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_SheetName.Text.Trim() != "")
                errorProvider1.SetError(textBox_SheetName, "");
        }

        /// <summary>
        /// Closes without importing anything. FormClosed still runs and saves the window bounds.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Paints a one-based row number on every grid row after the row itself is drawn. The
        /// number reflects the current grid position, matching the row numbers used in the import
        /// messages.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush takes the row-header text colour and is disposed after each row is
            // painted.
            using (SolidBrush b = new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws the one-based row number 60 pixels in from the grid's right edge.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Writes the current position and size under the four per-user keys that Load reads,
        /// whether the form was closed by a button, by setting DialogResult, or by the window
        /// frame.
        /// </summary>
        private void ImportProductFromExcelForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Bounds are saved per user on close and restored in Load.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ImportProductFromExcelFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ImportProductFromExcelFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ImportProductFromExcelFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ImportProductFromExcelFormWidth", this.Width);

            // The grid is disposed explicitly, together with the table it was displaying, once the
            // bounds have been saved.
            dataGridView1.Dispose();
        }

        /// <summary>
        /// Runs the import in whichever mode the constructor chose. Both branches confirm with the
        /// user, rename the mapped columns, check names, selection and combo choices, fetch account
        /// ids once, and then handle each selected row inside its own try block. A failing row is
        /// reported and skipped, and the loop moves on.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to map, and the click does nothing silently, without
            // even a confirmation prompt.
            if (dataGridView1.RowCount == 0)
            {
                return;
            }

            // These hold the spinner values for one click. Each branch reads them afresh, so
            // changing a spinner between runs changes the mapping.
            int ProductCodeColumnIndex;
            int ProductFanniCodeColumnIndex;
            int ProductNameColumnIndex;
            int AddToProductNameColumnIndex;
            int FirstExistColumnIndex;
            int PurchasePriceColumnIndex;
            int SalePriceColumnIndex;
            int PercentDiscountColumnIndex;
            int SalePriceAfterDiscountColumnIndex;

            // An empty _InvoiceType means the product-definition mode of the bool constructor. Any
            // other value selects the invoice mode of the string constructor.
            if (_InvoiceType == "")// Not is Selected To Next Actions
            {

                // Any answer other than Yes ends the click with no column renamed and nothing
                // written.
                if (MsgBox.ShowMessage(0, "آیا از تعریف کالاهای انتخاب شده ، اطمینان دارید ؟ ", " ", "بله", "خیر", "",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    // Spinner values are decimals and are converted to int here. Any index at or
                    // above the grid's column count throws from the Columns indexer before the
                    // first row is read.
                    ProductCodeColumnIndex = Convert.ToInt32(integerUpDown_ProductCodeColIndex.Value);
                    // −1, the spinner minimum and default, means the field is not mapped and its
                    // value falls back to empty or zero.
                    if (ProductCodeColumnIndex >= 0)
                    {
                        // Mapping works by renaming the grid column at the chosen index, so cells
                        // can be read by field name below. Indices count from zero over the
                        // spreadsheet columns. Each mapped field needs its own index; a second
                        // rename of the same column removes the first name, and the later by-name
                        // lookup then throws.
                        dataGridView1.Columns[ProductCodeColumnIndex].Name = "ProductCode";
                    }
                    ProductFanniCodeColumnIndex = Convert.ToInt32(integerUpDown_ProductFanniCodeColIndex.Value);
                    if (ProductFanniCodeColumnIndex >= 0)
                    {
                        dataGridView1.Columns[ProductFanniCodeColumnIndex].Name = "ProductFanniCode";
                    }

                    // The name column is the only mandatory mapping. When it is unmapped the run
                    // stops, but renames already applied to earlier fields stay on the grid.
                    ProductNameColumnIndex = Convert.ToInt32(integerUpDown_ProductNameColIndex.Value);
                    if (ProductNameColumnIndex >= 0)
                    {
                        dataGridView1.Columns[ProductNameColumnIndex].Name = "ProductName";
                    }
                    else
                    {
                        MessageBox.Show("شماره ستون نام کالا مشخص نشده است");
                        return;
                    }

                    // The suffix column exists only in product mode. The invoice branch never
                    // reads this spinner.
                    AddToProductNameColumnIndex = Convert.ToInt32(integerUpDown_AddToProductNameColIndex.Value);
                    if (AddToProductNameColumnIndex >= 0)
                    {
                        dataGridView1.Columns[AddToProductNameColumnIndex].Name = "AddToProductName";
                    }

                    FirstExistColumnIndex = Convert.ToInt32(integerUpDown_ExistColIndex.Value);
                    if (FirstExistColumnIndex >= 0)
                    {
                        dataGridView1.Columns[FirstExistColumnIndex].Name = "FirstExist";
                    }

                    PurchasePriceColumnIndex = Convert.ToInt32(integerUpDown_PurchasePriceColIndex.Value);
                    if (PurchasePriceColumnIndex >= 0)
                    {
                        dataGridView1.Columns[PurchasePriceColumnIndex].Name = "PurchasePrice";
                    }

                    SalePriceColumnIndex = Convert.ToInt32(integerUpDown_SalePriceColIndex.Value);
                    if (SalePriceColumnIndex >= 0)
                    {
                        dataGridView1.Columns[SalePriceColumnIndex].Name = "SalePrice";
                    }

                    PercentDiscountColumnIndex = Convert.ToInt32(integerUpDown_PercentDiscountColIndex.Value);
                    if (PercentDiscountColumnIndex >= 0)
                    {
                        dataGridView1.Columns[PercentDiscountColumnIndex].Name = "PercentDiscount";
                    }

                    SalePriceAfterDiscountColumnIndex = Convert.ToInt32(integerUpDown_SalePriceAfterDiscount.Value);
                    if (SalePriceAfterDiscountColumnIndex >= 0)
                    {
                        dataGridView1.Columns[SalePriceAfterDiscountColumnIndex].Name = "SalePriceAfterDiscount";
                    }
                    // Counts the selected rows during the validation pass, so a run with nothing
                    // ticked can be refused before any write.
                    int Cntr1 = 0;

                    // Every selected row is checked for a name before anything is written, so a
                    // missing name aborts the run with no partial save.
                    for (int Cntr = 0; Cntr < dataGridView1.RowCount; Cntr++)
                    {
                        // Convert.ToBoolean on an untouched check cell returns false, so rows
                        // never ticked count as unselected.
                        bool Selected =
                            Convert.ToBoolean(dataGridView1.Rows[Cntr].Cells["Selected"].Value);
                        if (Selected == true)
                        {
                            Cntr1++;
                            // Convert.ToString turns a DBNull cell into an empty string, so an
                            // empty spreadsheet cell counts as a missing name.
                            string ProductName = Convert.ToString(dataGridView1.Rows[Cntr].Cells["ProductName"].Value);
                            if (ProductName.Length == 0)
                            {
                                MessageBox.Show("ردیف " + (Cntr + 1).ToString() + " نام کالا تعریف نشده است ");
                                return;
                            }
                        }
                    }

                    // This check comes after the name check. A run with no ticked rows passes the
                    // name loop untouched and is refused here.
                    if (Cntr1 == 0)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nهیچ سطری انتخاب نشده است ");
                        return;
                    }


                    // The four combo checks follow the row checks, so a missing warehouse, group,
                    // subgroup or unit is reported only once the selected rows have valid names.
                    if (comboBox_Anbar.SelectedValue == null)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nهیچ انباری انتخاب نشده است ");
                        return;
                    }

                    if (comboBox_MainGroup.SelectedValue == null)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nهیچ گروه اصلی انتخاب نشده است ");
                        return;
                    }

                    if (comboBox_SubGroup.SelectedValue == null)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nهیچ گروه فرعی انتخاب نشده است ");
                        return;
                    }

                    if (comboBox_BaseUOM.SelectedValue == null)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nهیچ واحد سنجشی انتخاب نشده است ");
                        return;
                    }

                    // Account ids are looked up once per click by fixed codes and reused for every
                    // row. The Masrafi account gets the same id as the HazinehZayeat one.
                    SarfaslDATA Sarfasl_Data1 = m_SarfaslDA.GetSarfaslByCode("9010001");
                    int SarfaslIdForForosh = Sarfasl_Data1.SarfaslId;

                    SarfaslDATA Sarfasl_Data2 = m_SarfaslDA.GetSarfaslByCode("8010001");
                    int SarfaslIdForKharid = Sarfasl_Data2.SarfaslId;

                    SarfaslDATA Sarfasl_Data3 = m_SarfaslDA.GetSarfaslByCode("9020001");
                    int SarfaslIdForBarForosh = Sarfasl_Data3.SarfaslId;

                    SarfaslDATA Sarfasl_Data4 = m_SarfaslDA.GetSarfaslByCode("8020001");
                    int SarfaslIdForBarKharid = Sarfasl_Data4.SarfaslId;

                    SarfaslDATA Sarfasl_Data5 = m_SarfaslDA.GetSarfaslByCode("6010006");
                    int SarfaslIdForHazinehZayeat = Sarfasl_Data5.SarfaslId;


                    // Second pass over the same rows. The ticks and names checked above are read
                    // again here, now to build and save each product.
                    for (int Cntr = 0; Cntr < dataGridView1.RowCount; Cntr++)
                    {
                        bool Selected =
                            Convert.ToBoolean(dataGridView1.Rows[Cntr].Cells["Selected"].Value);
                        if (Selected == true)
                        {
                            // Shows the one-based grid row against the total grid row count, not
                            // against the number of selected rows. For row 3 of a 10-row grid it
                            // reads "3 از 10" even if only two rows are ticked.
                            label_Progress.Text = (Cntr + 1).ToString() + " از " + dataGridView1.RowCount.ToString();
                            label_Progress.Update();

                            try
                            {
                                // Fresh objects are built for every row, so no mapped value or
                                // flag from one row carries over into the next.
                                Product_AnbarDATA Product_Anbar_Data = new Product_AnbarDATA();

                                ProductDA theproductDa = new ProductDA();
                                ProductData productData = new ProductData();

                                // FirstDate is today's date after a round trip through the Shamsi
                                // conversion in CommonDA.
                                string date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                // The same value is stored as the opening date of the warehouse
                                // row of every product inserted in this run.
                                Product_Anbar_Data.FirstDate = m_CommonDA.ShamsiToMiladi(date);

                                // The warehouse id is written both on the stock row and on the
                                // product, because Insert1 receives the stock row with the product
                                // attached to it.
                                Product_Anbar_Data.AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);


                                productData.AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
                                productData.ProductSubGroupId = Convert.ToInt32(comboBox_SubGroup.SelectedValue);
                                // The subgroup record is fetched again for every row even though
                                // the id is the same for the whole run.
                                productData.theProductSubGroup = m_ProductSubGroupDA.GetById(productData.ProductSubGroupId);
                                productData.UOMId = Convert.ToInt32(comboBox_BaseUOM.SelectedValue);
                                // New products start active, and every descriptive text field is
                                // an empty string rather than null.
                                productData.IsActive = true;
                                productData.Model = "";
                                productData.P_Country = "";
                                productData.Description = "";
                                productData.BarcodeForScale = "";
                                productData.Makan = "";
                                productData.ProductSize = "";
                                productData.ProductColor = "";
                                productData.TaminkonandehBarcode = "";
                                productData.Taminkonandehcode = "";
                                productData.SarfaslIdForForosh = SarfaslIdForForosh;
                                productData.SarfaslIdForKharid = SarfaslIdForKharid;
                                productData.SarfaslIdForBarForosh = SarfaslIdForBarForosh;
                                productData.SarfaslIdForBarKharid = SarfaslIdForBarKharid;
                                productData.SarfaslIdForHazinehZayeat = SarfaslIdForHazinehZayeat;
                                productData.SarfaslIdForMasrafi = SarfaslIdForHazinehZayeat;
                                productData.Jens = "";


                                if (ProductCodeColumnIndex >= 0)
                                {
                                    // A DBNull cell becomes an empty string here. An empty code
                                    // later skips the database lookup entirely.
                                    string ProductCode = Convert.ToString(dataGridView1.Rows[Cntr].Cells["ProductCode"].Value);
                                    ProductCode = ProductCode.Trim();
                                    // Code is trimmed, then cut to 50 characters. The technical
                                    // code below is cut to 30 and the name to 255.
                                    if (ProductCode.Length > 50)
                                    {
                                        ProductCode = ProductCode.Substring(0, 50);
                                    }
                                    productData.ProductCode = ProductCode;
                                }
                                else
                                {
                                    productData.ProductCode = "";
                                }

                                // Read only when its spinner is mapped. When the kit hides the
                                // spinner it stays unmapped, and the field is saved as an empty
                                // string.
                                if (ProductFanniCodeColumnIndex >= 0)
                                {
                                    string ProductFanniCode = Convert.ToString(dataGridView1.Rows[Cntr].Cells["ProductFanniCode"].Value);
                                    ProductFanniCode = ProductFanniCode.Trim();
                                    if (ProductFanniCode.Length > 30)
                                    {
                                        ProductFanniCode = ProductFanniCode.Substring(0, 30);
                                    }
                                    productData.ProductFanniCode = ProductFanniCode;
                                }
                                else
                                {
                                    productData.ProductFanniCode = "";
                                }



                                // A code of exactly five characters, with the scale option on,
                                // marks the product as a scale item with WeightUnit 0. With the
                                // PLU option also on, "12345" becomes PluNo 12345; a non-digit
                                // code throws and the row is reported.
                                if ((productData.ProductCode.Trim().Length == 5) && (checkBox_Tarazoee.Checked == true))
                                {
                                    productData.Tarazoee = true;
                                    productData.WeightUnit = 0;
                                    if (checkBox_PLU.Checked == true)
                                    {
                                        productData.PluNo = Convert.ToInt32(productData.ProductCode.Trim());
                                    }
                                }

                                // Unlike the code fields, the name column is always read, because
                                // a mapped name column was required above.
                                string ProductName = Convert.ToString(dataGridView1.Rows[Cntr].Cells["ProductName"].Value);
                                ProductName = ProductName.Trim();
                                if (ProductName.Length > 255)
                                {
                                    ProductName = ProductName.Substring(0, 255);
                                }

                                if (AddToProductNameColumnIndex >= 0)
                                {
                                    string AddToProductName = Convert.ToString(dataGridView1.Rows[Cntr].Cells["AddToProductName"].Value);
                                    // Joined with " - ", so "Tea" and "500g" give "Tea - 500g".
                                    // The join is cut again to 255 because the suffix can push a
                                    // name that was already at 255 over the limit.
                                    ProductName = ProductName + " - " + AddToProductName.Trim();

                                    if (ProductName.Length > 255)
                                    {
                                        ProductName = ProductName.Substring(0, 255);
                                    }
                                }
                                productData.ProductName = ProductName;

                                // In product mode, a mapped quantity column sets both the opening
                                // quantity and the current stock of a newly inserted warehouse
                                // row.
                                if (FirstExistColumnIndex >= 0) //ستون موجودی اول دوره انتخاب شده است
                                {
                                    string FirstExist =
                                        Convert.ToString(dataGridView1.Rows[Cntr].Cells["FirstExist"]
                                                             .Value);
                                    // Commas and slashes are stripped before parsing, so "1,250"
                                    // becomes 1250, and an empty cell counts as 0. Any other
                                    // non-numeric text makes Convert.ToDecimal throw, which the
                                    // row's catch reports.
                                    FirstExist = FirstExist.Replace(",", "").Replace("/", "");
                                    if (FirstExist == "")
                                    {
                                        FirstExist = "0";
                                    }
                                    decimal FirstExistNumeric = Convert.ToDecimal(FirstExist);

                                    Product_Anbar_Data.FirstExist = FirstExistNumeric;
                                    // A new product's current stock starts equal to its opening
                                    // quantity.
                                    Product_Anbar_Data.Exist = FirstExistNumeric;
                                }
                                else //ستون موجودی اول دوره انتخاب نشده است
                                {
                                    Product_Anbar_Data.FirstExist = 0;
                                    Product_Anbar_Data.Exist = 0;
                                }

                                // Unmapped purchase prices stay 0. Combined with a positive
                                // opening quantity, that zero price triggers the stop check
                                // further down.
                                if (PurchasePriceColumnIndex >= 0)//قیمت خرید کالا وارد شده است
                                {
                                    string PurchasePrice = Convert.ToString(dataGridView1.Rows[Cntr].Cells["PurchasePrice"].Value);
                                    PurchasePrice = PurchasePrice.Replace(",", "").Replace("/", "");
                                    if (PurchasePrice == "")
                                    {
                                        PurchasePrice = "0";
                                    }
                                    decimal PurchasePriceNumeric = Convert.ToDecimal(PurchasePrice);
                                    productData.PurchasePrice = PurchasePriceNumeric;
                                    // Last, average and first purchase price all start from the
                                    // same sheet value.
                                    productData.AvePurchasePrice = PurchasePriceNumeric;
                                    productData.FirstPurchasePrice = PurchasePriceNumeric;
                                }
                                else //قیمت خرید کالا وارد نشده است
                                {
                                    productData.PurchasePrice = 0;
                                    productData.AvePurchasePrice = 0;
                                    productData.FirstPurchasePrice = 0;
                                }
                                decimal SalePriceNumeric;

                                // Kept outside the branch because the after-discount calculation
                                // below needs the sale price, which stays 0 when unmapped.
                                SalePriceNumeric = 0;
                                if (SalePriceColumnIndex >= 0)
                                {
                                    string SalePrice =
                                        Convert.ToString(dataGridView1.Rows[Cntr].Cells["SalePrice"].Value);
                                    SalePrice = SalePrice.Replace(",", "").Replace("/", "");
                                    if (SalePrice == "")
                                    {
                                        SalePrice = "0";
                                    }
                                    SalePriceNumeric = Convert.ToDecimal(SalePrice);
                                    productData.SalePrice = SalePriceNumeric;
                                }
                                else
                                {
                                    productData.SalePrice = 0;
                                }

                                // Read from its own column first. The after-discount block below
                                // may then overwrite it.
                                if (PercentDiscountColumnIndex >= 0)
                                {
                                    string PercentDiscount = Convert.ToString(dataGridView1.Rows[Cntr].Cells["PercentDiscount"].Value);
                                    PercentDiscount = PercentDiscount.Replace(",", "").Replace("/", "");
                                    if (PercentDiscount == "")
                                    {
                                        PercentDiscount = "0";
                                    }

                                    decimal PercentDiscountNumeric = Convert.ToDecimal(PercentDiscount);
                                    productData.PercentDiscount = PercentDiscountNumeric;
                                }
                                else
                                {
                                    productData.PercentDiscount = 0;
                                }

                                // Reading the after-discount cell follows the same rules as the
                                // other numbers: commas and slashes are stripped, and an empty
                                // cell counts as 0.
                                if (SalePriceAfterDiscountColumnIndex >= 0)
                                {
                                    string SalePriceAfterDiscount = Convert.ToString(dataGridView1.Rows[Cntr].Cells["SalePriceAfterDiscount"].Value);
                                    SalePriceAfterDiscount = SalePriceAfterDiscount.Replace(",", "").Replace("/", "");
                                    if (SalePriceAfterDiscount == "")
                                    {
                                        SalePriceAfterDiscount = "0";
                                    }
                                    decimal SalePriceAfterDiscountNumeric =
                                        Convert.ToDecimal(SalePriceAfterDiscount);
                                    decimal PercentDiscountNumeric = 0;
                                    decimal SalePrice1 = SalePriceNumeric;
                                    decimal SalePriceAfterDiscount1 = SalePriceAfterDiscountNumeric;
                                    if ((SalePrice1 > 0) && (SalePriceAfterDiscount1 > 0) &&
                                        (SalePriceAfterDiscount1 < SalePrice1))
                                    {
                                        // Discount percent is derived from the two prices, rounded
                                        // by nothing: sale 200 and after-discount 150 give (200 −
                                        // 150) / 200 × 100 = 25. It stays 0 unless both prices are
                                        // above zero and the after-discount price is strictly
                                        // lower, so 0, equal or higher prices yield no discount.
                                        PercentDiscountNumeric = ((SalePrice1 - SalePriceAfterDiscount1) / SalePrice1) * 100;

                                    }
                                    // When the after-discount column is mapped, its result
                                    // replaces any value read from the discount-percent column, so
                                    // the mapped percent column has no effect in that case.
                                    productData.PercentDiscount = PercentDiscountNumeric;
                                }
                                else if (PercentDiscountColumnIndex < 0)
                                {
                                    productData.PercentDiscount = 0;
                                }

                                // The product travels inside the stock row, and Insert1 receives
                                // only Product_Anbar_Data.
                                Product_Anbar_Data.TheProduct = productData;

                                // With the quantity column mapped, a positive opening quantity
                                // requires a non-zero purchase price. break stops the whole run at
                                // this row. Rows before it have already been saved.
                                if ((FirstExistColumnIndex >= 0) && (Product_Anbar_Data.FirstExist > 0) && (productData.FirstPurchasePrice == 0))
                                {
                                    MessageBox.Show("در ردیف " + (Cntr + 1).ToString() +
                                                    "\n با توجه به انتخاب ستون موجودی اول دوره ، قیمت خرید نمی تواند صفر باشد " +
                                                    "\nعملیات لغو گردید");
                                    break;
                                }

                                // aTmpProduct starts as a fresh non-null object, so a row with a
                                // blank code skips the lookup and never reaches the insert branch.
                                // Such a row ends in the existing-product branch, where a blank
                                // code only shows a message.
                                ProductData aTmpProduct = new ProductData();
                                if (productData.ProductCode != "")
                                {
                                    // GetByCode is the only duplicate check, so matching is by
                                    // code alone. Two selected rows with the same new code give
                                    // one insert for the first row and the existing-product branch
                                    // for the second.
                                    aTmpProduct = theproductDa.GetByCode(productData.ProductCode);
                                }

                                // A null from GetByCode means the code is not yet in the database,
                                // and only then is a new product and warehouse row inserted.
                                if (aTmpProduct == null)//چنانچه بارکد کالا در بانک تعریف نشده باشد
                                {
                                    // Insert1 returns the new warehouse row's id. That id is
                                    // passed to GetById so the comparison below works on the
                                    // stored values rather than on the objects built here.
                                    int i = m_Product_AnbarDA.Insert1(Product_Anbar_Data);
                                    // The opening-quantity and average-price update runs only when
                                    // Insert1 returned a positive id and the form was not opened
                                    // for the first period.
                                    if ((i > 0) && (_IsFirstDoreh == false))
                                    {
                                        // The just-inserted row is read back. Its stored Exist,
                                        // FirstExist and prices are the "old" side of the update
                                        // below, while Product_Anbar_Data supplies the "new" side.
                                        Product_AnbarDATA Product_Anbar_Data1 = m_Product_AnbarDA.GetById(i);

                                        // The stock may not go negative: stored Exist plus the
                                        // change in opening quantity must stay at least zero.
                                        // Stored Exist 10, stored FirstExist 4, new FirstExist 2
                                        // gives 10 + (2 − 4) = 8, so it applies silently. New
                                        // FirstExist 0 against Exist 3 and FirstExist 5 gives −2,
                                        // so the user is asked first.
                                        if (Product_Anbar_Data1.Exist + (Product_Anbar_Data.FirstExist - Product_Anbar_Data1.FirstExist) >= 0)
                                        {
                                            // Arguments in order: warehouse id and product id of
                                            // the stored row, stored stock, stored opening
                                            // quantity and stored average price, then the sheet's
                                            // opening quantity and average price, and last the
                                            // stored first purchase price.
                                            m_Product_AnbarDA.UpdateFirstFewAvePrice(Product_Anbar_Data1.AnbarId, Product_Anbar_Data1.ProductId,
                                                                             Product_Anbar_Data1.Exist, Product_Anbar_Data1.FirstExist,
                                                                             Product_Anbar_Data1.TheProduct.AvePurchasePrice,
                                                                             Product_Anbar_Data.FirstExist,
                                                                             Product_Anbar_Data.TheProduct.AvePurchasePrice,
                                                                             Product_Anbar_Data1.TheProduct
                                                                                 .FirstPurchasePrice);
                                        }
                                        else
                                        {
                                            // Answering No leaves the product as Insert1 saved it,
                                            // without the follow-up update. The loop goes on with
                                            // the next row.
                                            if (MessageBox.Show("در ردیف " + (Cntr + 1).ToString() + " بیشتر از مقدار موجودی نمیتوان کسر کرد ، زیرا موجودی منفی میشود."
                                                                   + "آیا ادامه میدهید ؟", "", MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                            {
                                                m_Product_AnbarDA.UpdateFirstFewAvePrice(Product_Anbar_Data1.AnbarId, Product_Anbar_Data1.ProductId,
                                                                                 Product_Anbar_Data1.Exist,
                                                                                 Product_Anbar_Data1.FirstExist,
                                                                                 Product_Anbar_Data1.TheProduct.AvePurchasePrice,
                                                                                 Product_Anbar_Data.FirstExist,
                                                                                 Product_Anbar_Data.TheProduct.AvePurchasePrice,
                                                                                 Product_Anbar_Data1.TheProduct
                                                                                     .FirstPurchasePrice);
                                            }
                                        }
                                    }
                                }
                                else//چنانچه بارکد کالا در بانک تعریف شده باشد
                                {
                                    // With the update option on, an existing product gets only its
                                    // code, technical code, name, discount percent and sale price
                                    // from the sheet. Stock, purchase prices, group and unit stay
                                    // as stored.
                                    if (checkBox_UpdateJustProductFromExcelFile.Checked)
                                    {
                                        // An existing product can only be reached with a non-empty
                                        // code here. The blank-code case is the fresh object
                                        // created before the lookup, and it gets only the message
                                        // below.
                                        if (productData.ProductCode != "")
                                        {
                                            aTmpProduct.ProductCode = productData.ProductCode;
                                            aTmpProduct.ProductFanniCode = productData.ProductFanniCode;
                                            aTmpProduct.ProductName = productData.ProductName;
                                            aTmpProduct.PercentDiscount = productData.PercentDiscount;
                                            aTmpProduct.SalePrice = productData.SalePrice;

                                            int TmpRetVal = 0;
                                            // Only the five fields copied just above differ from
                                            // the stored record. All other properties are sent
                                            // back exactly as GetByCode returned them.
                                            theproductDa.UpdateJustProductFromExcelFile(aTmpProduct, out TmpRetVal);
                                            // A non-zero TmpRetVal is reported as the product
                                            // having been changed by another user. The row is left
                                            // unsaved and the loop goes on.
                                            if (TmpRetVal != 0)
                                            {
                                                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                                                "\nلطفا فرم را بسته و جهت اصلاح کالا ، فرم مربوطه را مجددا باز نمایید" +
                                                                "\nکد : " + productData.ProductCode + "\nخطا در ردیف  " +
                                                                (Cntr + 1).ToString(), "خطای شبکه ");
                                            }
                                        }
                                        else
                                        {
                                            // A row with no code, when the update option is on, is
                                            // reported with its one-based row number and written
                                            // nowhere.
                                            MessageBox.Show("کد کالا مشخص نشده است " + "\nخطا در ردیف  " + (Cntr + 1).ToString(), "خطای شبکه ");
                                        }
                                    }
                                    else
                                    {
                                        // With the update option off, an existing code is reported
                                        // and the row is skipped. Nothing is written for it.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\nکد " + productData.ProductCode + " قبلا در سیستم تعریف شده است \nاین کد تعریف نشد \nخطا در ردیف  " + (Cntr + 1).ToString() + "\n ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1);
                                    }
                                }

                            }
                            catch (Exception err)
                            {
                                // Any exception in the row, such as an unparsable number or a
                                // non-digit five-character code with PLU on, shows the row number
                                // and message. The loop then continues with the next row.
                                MessageBox.Show("خطا در ردیف  " + (Cntr + 1).ToString() + "\n " + err.Message);
                            }

                        }
                    }

                    // Reached after the loop ends, either normally or through the break on a zero
                    // purchase price.
                    label_Progress.Text = "";
                    label_Progress.Update();
                    // After a product run the grid is unbound and the check column removed, so the
                    // sheet must be loaded again before another run. Invoice mode leaves the grid
                    // as it is.
                    dataGridView1.DataSource = null;
                    // Removes the check column, just as the read handler does, so the next read
                    // starts with the sheet's own columns only.
                    for (int i = 0; i < dataGridView1.ColumnCount; i++)
                    {
                        if (dataGridView1.Columns[i].Name == "Selected")
                        {
                            dataGridView1.Columns.Remove("Selected");
                            break;
                        }
                    }

                }
            }
            else//Invoice
            {
                // Is Selected To Next
                if (MsgBox.ShowMessage(0, "آیا از تعریف و ثبت کالاهای انتخاب شده ، اطمینان دارید ؟ ", " ", "بله", "خیر", "",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    // Mapping follows the product branch, except that no suffix column is renamed,
                    // since invoice rows never extend the name.
                    ProductCodeColumnIndex = Convert.ToInt32(integerUpDown_ProductCodeColIndex.Value);
                    if (ProductCodeColumnIndex >= 0)
                    {
                        dataGridView1.Columns[ProductCodeColumnIndex].Name = "ProductCode";
                    }
                    ProductFanniCodeColumnIndex = Convert.ToInt32(integerUpDown_ProductFanniCodeColIndex.Value);
                    if (ProductFanniCodeColumnIndex >= 0)
                    {
                        dataGridView1.Columns[ProductFanniCodeColumnIndex].Name = "ProductFanniCode";
                    }

                    // Here too the name column must be mapped. A missing mapping returns before
                    // any row is read or DialogResult is set, so the form stays open.
                    ProductNameColumnIndex = Convert.ToInt32(integerUpDown_ProductNameColIndex.Value);
                    if (ProductNameColumnIndex >= 0)
                    {
                        dataGridView1.Columns[ProductNameColumnIndex].Name = "ProductName";
                    }
                    else
                    {
                        MessageBox.Show("شماره ستون نام کالا مشخص نشده است");
                        return;
                    }

                    // The same spinner maps the quantity column. Its label was changed to a count
                    // in the invoice constructor.
                    FirstExistColumnIndex = Convert.ToInt32(integerUpDown_ExistColIndex.Value);
                    if (FirstExistColumnIndex >= 0)
                    {
                        dataGridView1.Columns[FirstExistColumnIndex].Name = "FirstExist";
                    }

                    PurchasePriceColumnIndex = Convert.ToInt32(integerUpDown_PurchasePriceColIndex.Value);
                    if (PurchasePriceColumnIndex >= 0)
                    {
                        dataGridView1.Columns[PurchasePriceColumnIndex].Name = "PurchasePrice";
                    }

                    SalePriceColumnIndex = Convert.ToInt32(integerUpDown_SalePriceColIndex.Value);
                    if (SalePriceColumnIndex >= 0)
                    {
                        dataGridView1.Columns[SalePriceColumnIndex].Name = "SalePrice";
                    }

                    PercentDiscountColumnIndex = Convert.ToInt32(integerUpDown_PercentDiscountColIndex.Value);
                    if (PercentDiscountColumnIndex >= 0)
                    {
                        dataGridView1.Columns[PercentDiscountColumnIndex].Name = "PercentDiscount";
                    }

                    SalePriceAfterDiscountColumnIndex = Convert.ToInt32(integerUpDown_SalePriceAfterDiscount.Value);
                    if (SalePriceAfterDiscountColumnIndex >= 0)
                    {
                        dataGridView1.Columns[SalePriceAfterDiscountColumnIndex].Name = "SalePriceAfterDiscount";
                    }
                    int Cntr1 = 0;

                    // Same validation pass as in product mode. It stops at the first selected row
                    // with an empty name and reports its row number.
                    for (int Cntr = 0; Cntr < dataGridView1.RowCount; Cntr++)
                    {
                        bool Selected =
                            Convert.ToBoolean(dataGridView1.Rows[Cntr].Cells["Selected"].Value);
                        if (Selected == true)
                        {
                            Cntr1++;
                            string ProductName = Convert.ToString(dataGridView1.Rows[Cntr].Cells["ProductName"].Value);
                            if (ProductName.Length == 0)
                            {
                                MessageBox.Show("ردیف " + (Cntr + 1).ToString() + " نام کالا تعریف نشده است ");
                                return;
                            }
                        }
                    }

                    // Refuses an invoice with no selected rows before any product can be created.
                    if (Cntr1 == 0)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nهیچ سطری انتخاب نشده است ");
                        return;
                    }


                    // The combos still matter in invoice mode, because missing products are
                    // created with this warehouse, subgroup and unit.
                    if (comboBox_Anbar.SelectedValue == null)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nهیچ انباری انتخاب نشده است ");
                        return;
                    }

                    if (comboBox_MainGroup.SelectedValue == null)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nهیچ گروه اصلی انتخاب نشده است ");
                        return;
                    }

                    if (comboBox_SubGroup.SelectedValue == null)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nهیچ گروه فرعی انتخاب نشده است ");
                        return;
                    }

                    if (comboBox_BaseUOM.SelectedValue == null)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nهیچ واحد سنجشی انتخاب نشده است ");
                        return;
                    }

                    // Same fixed-code lookups as product mode. The ids only reach products created
                    // for codes that are not found.
                    SarfaslDATA Sarfasl_Data1 = m_SarfaslDA.GetSarfaslByCode("9010001");
                    int SarfaslIdForForosh = Sarfasl_Data1.SarfaslId;

                    SarfaslDATA Sarfasl_Data2 = m_SarfaslDA.GetSarfaslByCode("8010001");
                    int SarfaslIdForKharid = Sarfasl_Data2.SarfaslId;

                    SarfaslDATA Sarfasl_Data3 = m_SarfaslDA.GetSarfaslByCode("9020001");
                    int SarfaslIdForBarForosh = Sarfasl_Data3.SarfaslId;

                    SarfaslDATA Sarfasl_Data4 = m_SarfaslDA.GetSarfaslByCode("8020001");
                    int SarfaslIdForBarKharid = Sarfasl_Data4.SarfaslId;

                    SarfaslDATA Sarfasl_Data5 = m_SarfaslDA.GetSarfaslByCode("6010006");
                    int SarfaslIdForHazinehZayeat = Sarfasl_Data5.SarfaslId;


                    // Processes the selected rows in grid order. That order is the order of the
                    // entries in the result list.
                    for (int Cntr = 0; Cntr < dataGridView1.RowCount; Cntr++)
                    {
                        bool Selected =
                            Convert.ToBoolean(dataGridView1.Rows[Cntr].Cells["Selected"].Value);
                        if (Selected == true)
                        {
                            label_Progress.Text = (Cntr + 1).ToString() + " از " + dataGridView1.RowCount.ToString();
                            label_Progress.Update();

                            try
                            {
                                // Built fresh for each row, as in product mode. These objects are
                                // saved only when the code is missing or blank.
                                Product_AnbarDATA Product_Anbar_Data = new Product_AnbarDATA();

                                ProductDA theproductDa = new ProductDA();
                                ProductData productData = new ProductData();

                                // Today's date after the Shamsi round trip, used as the opening
                                // date of any warehouse row inserted here.
                                string date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                Product_Anbar_Data.FirstDate = m_CommonDA.ShamsiToMiladi(date);

                                Product_Anbar_Data.AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);


                                // Warehouse, subgroup and unit come from the combos for every new
                                // product, exactly as in product mode.
                                productData.AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
                                productData.ProductSubGroupId = Convert.ToInt32(comboBox_SubGroup.SelectedValue);
                                productData.theProductSubGroup = m_ProductSubGroupDA.GetById(productData.ProductSubGroupId);
                                productData.UOMId = Convert.ToInt32(comboBox_BaseUOM.SelectedValue);
                                productData.IsActive = true;
                                productData.Model = "";
                                productData.P_Country = "";
                                productData.Description = "";
                                productData.BarcodeForScale = "";
                                productData.Makan = "";
                                productData.ProductSize = "";
                                productData.ProductColor = "";
                                productData.TaminkonandehBarcode = "";
                                productData.Taminkonandehcode = "";
                                productData.SarfaslIdForForosh = SarfaslIdForForosh;
                                productData.SarfaslIdForKharid = SarfaslIdForKharid;
                                productData.SarfaslIdForBarForosh = SarfaslIdForBarForosh;
                                productData.SarfaslIdForBarKharid = SarfaslIdForBarKharid;
                                productData.SarfaslIdForHazinehZayeat = SarfaslIdForHazinehZayeat;
                                productData.SarfaslIdForMasrafi = SarfaslIdForHazinehZayeat;
                                productData.Jens = "";


                                if (ProductCodeColumnIndex >= 0)
                                {
                                    // The code is trimmed and cut to 50 characters before the
                                    // lookup, so the lookup uses the shortened code.
                                    string ProductCode = Convert.ToString(dataGridView1.Rows[Cntr].Cells["ProductCode"].Value);
                                    ProductCode = ProductCode.Trim();
                                    if (ProductCode.Length > 50)
                                    {
                                        ProductCode = ProductCode.Substring(0, 50);
                                    }
                                    productData.ProductCode = ProductCode;
                                }
                                else
                                {
                                    productData.ProductCode = "";
                                }

                                if (ProductFanniCodeColumnIndex >= 0)
                                {
                                    string ProductFanniCode = Convert.ToString(dataGridView1.Rows[Cntr].Cells["ProductFanniCode"].Value);
                                    ProductFanniCode = ProductFanniCode.Trim();
                                    if (ProductFanniCode.Length > 30)
                                    {
                                        ProductFanniCode = ProductFanniCode.Substring(0, 30);
                                    }
                                    productData.ProductFanniCode = ProductFanniCode;
                                }
                                else
                                {
                                    productData.ProductFanniCode = "";
                                }



                                // The scale rule is the same as in product mode: a five-character
                                // code with the scale option marks a scale item, and PLU parses
                                // the code as an int.
                                if ((productData.ProductCode.Trim().Length == 5) && (checkBox_Tarazoee.Checked == true))
                                {
                                    productData.Tarazoee = true;
                                    productData.WeightUnit = 0;
                                    if (checkBox_PLU.Checked == true)
                                    {
                                        productData.PluNo = Convert.ToInt32(productData.ProductCode.Trim());
                                    }
                                }

                                // Only the name column is used. Unlike product mode, no suffix
                                // column is added.
                                string ProductName = Convert.ToString(dataGridView1.Rows[Cntr].Cells["ProductName"].Value);
                                ProductName = ProductName.Trim();
                                if (ProductName.Length > 255)
                                {
                                    ProductName = ProductName.Substring(0, 255);
                                }

                                productData.ProductName = ProductName;

                                // In invoice mode the quantity column is the line quantity for the
                                // invoice. It is never written as stock, so a new product is
                                // always inserted with FirstExist and Exist of zero.
                                decimal NumericFewOfProductFromExcell = 0;
                                Product_Anbar_Data.FirstExist = 0;
                                Product_Anbar_Data.Exist = 0;

                                if (FirstExistColumnIndex >= 0) //ستون موجودی اول دوره انتخاب شده است
                                {
                                    string FirstExist =
                                        Convert.ToString(dataGridView1.Rows[Cntr].Cells["FirstExist"]
                                                             .Value);
                                    FirstExist = FirstExist.Replace(",", "").Replace("/", "");
                                    if (FirstExist == "")
                                    {
                                        FirstExist = "0";
                                    }
                                    // Stored only in the local variable for the result entry. For
                                    // "1,250" the entry's Few becomes 1250, and an empty cell
                                    // gives 0.
                                    NumericFewOfProductFromExcell = Convert.ToDecimal(FirstExist);
                                }

                                // Set only when the purchase column is mapped, otherwise 0. The
                                // entry carries this sheet value even when the product already
                                // exists with another stored price.
                                decimal NumericPurchasePriceFromExcell = 0;
                                if (PurchasePriceColumnIndex >= 0)//قیمت خرید کالا وارد شده است
                                {
                                    string PurchasePrice = Convert.ToString(dataGridView1.Rows[Cntr].Cells["PurchasePrice"].Value);
                                    PurchasePrice = PurchasePrice.Replace(",", "").Replace("/", "");
                                    if (PurchasePrice == "")
                                    {
                                        PurchasePrice = "0";
                                    }
                                    // For a newly created product, the last, average and first
                                    // purchase prices all take this sheet price.
                                    decimal PurchasePriceNumeric = Convert.ToDecimal(PurchasePrice);
                                    productData.PurchasePrice = PurchasePriceNumeric;
                                    productData.AvePurchasePrice = PurchasePriceNumeric;
                                    productData.FirstPurchasePrice = PurchasePriceNumeric;
                                    NumericPurchasePriceFromExcell = PurchasePriceNumeric;
                                }
                                else //قیمت خرید کالا وارد نشده است
                                {
                                    productData.PurchasePrice = 0;
                                    productData.AvePurchasePrice = 0;
                                    productData.FirstPurchasePrice = 0;
                                }
                                // Declared with 0 so that the entry and the discount calculation
                                // both see 0 when the sale column is unmapped.
                                decimal SalePriceNumeric = 0;

                                if (SalePriceColumnIndex >= 0)
                                {
                                    string SalePrice =
                                        Convert.ToString(dataGridView1.Rows[Cntr].Cells["SalePrice"].Value);
                                    SalePrice = SalePrice.Replace(",", "").Replace("/", "");
                                    if (SalePrice == "")
                                    {
                                        SalePrice = "0";
                                    }
                                    SalePriceNumeric = Convert.ToDecimal(SalePrice);
                                    productData.SalePrice = SalePriceNumeric;
                                }
                                else
                                {
                                    productData.SalePrice = 0;
                                }

                                // The discount only affects a product created here. It is not put
                                // into the result entry.
                                if (PercentDiscountColumnIndex >= 0)
                                {
                                    string PercentDiscount = Convert.ToString(dataGridView1.Rows[Cntr].Cells["PercentDiscount"].Value);
                                    PercentDiscount = PercentDiscount.Replace(",", "").Replace("/", "");
                                    if (PercentDiscount == "")
                                    {
                                        PercentDiscount = "0";
                                    }

                                    decimal PercentDiscountNumeric = Convert.ToDecimal(PercentDiscount);
                                    productData.PercentDiscount = PercentDiscountNumeric;
                                }
                                else
                                {
                                    productData.PercentDiscount = 0;
                                }

                                // As in product mode, a mapped after-discount column decides the
                                // discount percent. Sale 200 and after-discount 150 gives 25.
                                if (SalePriceAfterDiscountColumnIndex >= 0)
                                {
                                    string SalePriceAfterDiscount = Convert.ToString(dataGridView1.Rows[Cntr].Cells["SalePriceAfterDiscount"].Value);
                                    SalePriceAfterDiscount = SalePriceAfterDiscount.Replace(",", "").Replace("/", "");
                                    if (SalePriceAfterDiscount == "")
                                    {
                                        SalePriceAfterDiscount = "0";
                                    }
                                    decimal SalePriceAfterDiscountNumeric =
                                        Convert.ToDecimal(SalePriceAfterDiscount);
                                    decimal PercentDiscountNumeric = 0;
                                    decimal SalePrice1 = SalePriceNumeric;
                                    decimal SalePriceAfterDiscount1 = SalePriceAfterDiscountNumeric;
                                    if ((SalePrice1 > 0) && (SalePriceAfterDiscount1 > 0) &&
                                        (SalePriceAfterDiscount1 < SalePrice1))
                                    {
                                        PercentDiscountNumeric = ((SalePrice1 - SalePriceAfterDiscount1) / SalePrice1) * 100;

                                    }
                                    productData.PercentDiscount = PercentDiscountNumeric;
                                }
                                else if(PercentDiscountColumnIndex<0)
                                {
                                    productData.PercentDiscount = 0;
                                }

                                // Attached before the lookup so that Insert1 can save the product
                                // together with its warehouse row if the code is missing.
                                Product_Anbar_Data.TheProduct = productData;

                                // In invoice mode an existing product is only looked up; nothing
                                // on it is updated from the sheet.
                                ProductData aTmpProduct = null;
                                if (productData.ProductCode != "")
                                {

                                    // A blank code skips the lookup, and the null start value then
                                    // makes the row insert a new product, unlike product mode,
                                    // which never inserts for a blank code.
                                    aTmpProduct = theproductDa.GetByCode(productData.ProductCode);
                                }

                                // Each row with a missing or blank code inserts its own product.
                                // Two blank-code rows therefore create two separate products.
                                if (aTmpProduct == null)//چنانچه بارکد کالا در بانک تعریف نشده باشد
                                {
                                    // The product is re-read through the inserted warehouse row
                                    // because the DTO below needs its ProductId.
                                    int i = m_Product_AnbarDA.Insert1(Product_Anbar_Data);
                                    // The id returned by Insert1 is passed straight to GetById.
                                    // The product then comes from the stored row, so its ProductId
                                    // is the one saved in the database.
                                    aTmpProduct = m_Product_AnbarDA.GetById(i).TheProduct;
                                }

                                // One DTO per selected row, in grid order. Rows with the same code
                                // produce separate entries.
                                ProductListWithFewAfterLoadExcellFileDTO ProductListWithFewAfterLoadExcellFileItem = new ProductListWithFewAfterLoadExcellFileDTO();
                                // ProductId comes from the stored product. Few, PurchasePrice and
                                // SalePrice come from the sheet values parsed in this row, not
                                // from the stored product.
                                ProductListWithFewAfterLoadExcellFileItem.ProductId = aTmpProduct.ProductId;
                                ProductListWithFewAfterLoadExcellFileItem.Few = NumericFewOfProductFromExcell;
                                ProductListWithFewAfterLoadExcellFileItem.PurchasePrice = NumericPurchasePriceFromExcell;
                                ProductListWithFewAfterLoadExcellFileItem.SalePrice = SalePriceNumeric;
                                // Appended only after every earlier step in the row has succeeded.
                                // A row that throws adds no entry.
                                _ProductListWithFewAfterLoadExcellFile.Add(ProductListWithFewAfterLoadExcellFileItem);

                            }
                            catch (Exception err)
                            {
                                // A failed row is reported and left out of the list. The list can
                                // therefore hold fewer entries than there are selected rows.
                                MessageBox.Show("خطا در ردیف  " + (Cntr + 1).ToString() + "\n " + err.Message);
                            }
                        }
                    }

                    label_Progress.Text = "";
                    label_Progress.Update();
                    // Set once the loop finishes, even if some rows failed. Because the form is
                    // shown as a dialog, this closes it and the caller sees OK.
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Keeps the PLU option tied to the scale option. Ticking scale shows and ticks PLU, and
        /// clearing scale hides and clears it.
        /// </summary>
        private void checkBox_Tarazoee_CheckedChanged(object sender, EventArgs e)
        {
            // PLU is shown and ticked together with the scale option, and cleared when the scale
            // option is cleared.
            checkBox_PLU.Visible = checkBox_Tarazoee.Checked;
            checkBox_PLU.Checked = checkBox_Tarazoee.Checked;
        }

        /// <summary>
        /// Fires only on a user selection, not when SelectedValue is set in code. It reloads the
        /// subgroups for the new main group.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet ds3 = new System.Data.DataSet();
                // The empty DataSet created on the line above is replaced by FindAllSub's result,
                // and the subgroup combo is rebound to its "ProductSubGroup" table.
                ds3 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds3.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds3 = null;
            }
        }

        /// <summary>
        /// Turns typing in the warehouse combo into a lookup. The list form opens with the typed
        /// character, and the combo is reloaded whether the user confirms or cancels.
        /// </summary>
        private void comboBox_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through. Any other key is swallowed and opens the list form, seeded
            // with that key.
            if (e.KeyChar == (char)Keys.Return)
            {
                return;
            }

            e.Handled = true;
            // The form receives the typed char itself, while the main-group and subgroup lookups
            // pass it as a string.
            AnbarList aForm = new AnbarList(e.KeyChar);
            if (aForm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_AnbarDA.FindAllAnbar();
                comboBox_Anbar.DataSource = ds.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                ds = null;

                // The list is reloaded before the chosen id is set, so an entry just created in
                // the list form can be selected.
                comboBox_Anbar.SelectedValue = aForm.Anbar_Data.AnbarId;
            }
            else
            {
                // Cancel still reloads the list, so changes made inside the list form show up, and
                // the current selection falls back to whatever the rebinding picks.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_AnbarDA.FindAllAnbar();
                comboBox_Anbar.DataSource = ds.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                ds = null;
            }
        }

        /// <summary>
        /// Same lookup pattern as the warehouse combo, followed by a subgroup reload, because the
        /// main group may have changed.
        /// </summary>
        private void comboBox_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                return;
            }

            e.Handled = true;
            ProductMainGroupList aForm = new ProductMainGroupList(e.KeyChar.ToString());
            if (aForm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                ds = null;
                // The id comes from the list form's ProMain_Data after OK. The combo is rebound
                // just above, so a group created in the list form can be selected.
                comboBox_MainGroup.SelectedValue = aForm.ProMain_Data.ProductMainGroupId;
            }
            else
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                ds = null;
            }

            // Subgroups are reloaded here because setting SelectedValue in code does not raise
            // SelectionChangeCommitted.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet ds3 = new System.Data.DataSet();
                ds3 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds3.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds3 = null;
            }
        }

        /// <summary>
        /// Opens the subgroup list for the current main group, seeded with the typed key, and
        /// reloads subgroups of that same main group afterwards.
        /// </summary>
        private void comboBox_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                return;
            }

            e.Handled = true;
            // The subgroup list is opened for the currently selected main group.
            ProductMainGroupDATA ProMain_Data = m_ProductMainGroupDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
            ProductSubGroupList aForm = new ProductSubGroupList(ProMain_Data, e.KeyChar.ToString());
            if (aForm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds3 = new System.Data.DataSet();
                ds3 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds3.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds3 = null;
                // After OK the subgroup combo is rebound to the current main group's subgroups
                // before the chosen id is selected.
                comboBox_SubGroup.SelectedValue = aForm.ProSub_Data.ProductSubGroupId;
            }
            else
            {
                System.Data.DataSet ds3 = new System.Data.DataSet();
                ds3 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds3.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds3 = null;
            }
        }

        /// <summary>
        /// Same lookup pattern as the other combos for the base unit.
        /// </summary>
        private void comboBox_BaseUOM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                return;
            }

            e.Handled = true;
            // The unit list is opened with an empty string, so the typed key opens the form but is
            // not passed into it.
            UOMList aForm = new UOMList("");
            if (aForm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1 = m_UOMDA.FindUOM();
                comboBox_BaseUOM.DataSource = ds1.Tables["UOM"];
                comboBox_BaseUOM.DisplayMember = "UOMName";
                comboBox_BaseUOM.ValueMember = "UOMId";
                ds1 = null;
                // The unit list can return OK without a chosen unit, and then the current
                // selection is kept.
                if (aForm.UOM_Data != null)
                {
                    comboBox_BaseUOM.SelectedValue = aForm.UOM_Data.UOMId;
                }
            }
            else
            {
                // Cancel reloads the units without changing the selection explicitly, so new or
                // edited units still appear.
                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1 = m_UOMDA.FindUOM();
                comboBox_BaseUOM.DataSource = ds1.Tables["UOM"];
                comboBox_BaseUOM.DisplayMember = "UOMName";
                comboBox_BaseUOM.ValueMember = "UOMId";
                ds1 = null;
            }
        }
        #endregion

    }
}
