/*
 * Shows a DataTable in a read-only grid and collects export settings: a target folder, a file
 * name, text or Excel file type with a matching extension, a one-character separator for text
 * output and a header option for Excel output. The text-file radio button decides which extensions
 * and controls are offered, and the constructor sets up the same starting state. Window position
 * and size are read per user on Load and written back on FormClosed through SetupNetDA under four
 * shared keys. The confirm button starts Excel through COM interop, writes a small grid of cells
 * into a new workbook, saves it, closes and quits Excel, then releases the COM objects.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Properties;
using Excel = Microsoft.Office.Interop.Excel;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Dialog built on BaseForm1, whose uiGroupBox1, uiGroupBox2, uiButton1, uiButton2 and
    /// toolStrip1 are laid out or hidden here rather than declared.
    /// </summary>
    public class CreateExcelFileFromDatasetForm : BaseForm1
    {
        #region Designer

        /// <summary>
        /// m_SetupNetDA must be created here, before Load runs, because Load reads the stored
        /// window geometry through it.
        /// </summary>
        public CreateExcelFileFromDatasetForm(DataTable _table)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            table = _table;
            // Starts in the same state as the text-file branch of
            // radioButton_TextFile_CheckedChanged, because the text-file option is checked at
            // design time. Keep the two in step.
            comboBox_FileExtention.Items.Add(".txt");
            comboBox_FileExtention.Items.Add(".csv");
            comboBox_FileExtention.SelectedIndex = 0;
            checkBox_HasHeader.Visible = false;
            textBox_FilePath.Text = @"c:\";
            textBox_FileName.Text = "";
            // Binding after InitializeComponent lets the grid build its columns from the table;
            // since AllowUserToAddRows is off, no blank new row appears.
            dataGridView1.DataSource = table;
        }

        #endregion

        #region my properties

        /// <summary>
        /// Data-access helper used for the per-user window geometry settings in Load and
        /// FormClosed.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        private DataTable table;

        #endregion

        #region Designer dispose

        private IContainer components;
        private Panel panel2;
        private Panel panel1;
        private TextBox textBox_FilePath;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private RadioButton radioButton_ExcelFile;
        private RadioButton radioButton_TextFile;
        private Button button_ChangeFilePath;
        private DataGridView dataGridView1;
        private Label label_FileName;
        private TextBox textBox_FileName;
        private ComboBox comboBox_FileExtention;
        private CheckBox checkBox_HasHeader;
        private TextBox textBox_Separator;
        private Label label_Separator;
        private FolderBrowserDialog folderBrowserDialog1;
        private Excel.Application excel;
        private Excel.Workbook worKbooK;
        private Excel.Worksheet worKsheeT;
        private Excel.Range celLrangE;

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose call, not from the
        /// finalizer; BaseForm1 then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// panel1 docks at the top with the export settings and panel2 fills the rest with the
        /// grid, both inside the base form's uiGroupBox1. Also wires the confirm, folder, radio,
        /// Load and FormClosed handlers, and maps ESC to uiButton2 through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            checkBox_HasHeader = new System.Windows.Forms.CheckBox();
            textBox_Separator = new System.Windows.Forms.TextBox();
            label_Separator = new System.Windows.Forms.Label();
            comboBox_FileExtention = new System.Windows.Forms.ComboBox();
            label_FileName = new System.Windows.Forms.Label();
            textBox_FileName = new System.Windows.Forms.TextBox();
            button_ChangeFilePath = new System.Windows.Forms.Button();
            textBox_FilePath = new System.Windows.Forms.TextBox();
            uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            radioButton_ExcelFile = new System.Windows.Forms.RadioButton();
            radioButton_TextFile = new System.Windows.Forms.RadioButton();
            panel2 = new System.Windows.Forms.Panel();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).BeginInit();
            uiGroupBox2.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox3)).BeginInit();
            uiGroupBox3.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(panel2);
            uiGroupBox1.Controls.Add(panel1);
            uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            uiGroupBox1.Size = new System.Drawing.Size(642, 416);
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Location = new System.Drawing.Point(0, 475);
            uiGroupBox2.Size = new System.Drawing.Size(642, 67);
            // 
            // uiButton2
            // 
            uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            uiButton1.Text = "تایید  F3";
            uiButton1.Click += uiButton1_Click;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel1.Controls.Add(checkBox_HasHeader);
            panel1.Controls.Add(textBox_Separator);
            panel1.Controls.Add(label_Separator);
            panel1.Controls.Add(comboBox_FileExtention);
            panel1.Controls.Add(label_FileName);
            panel1.Controls.Add(textBox_FileName);
            panel1.Controls.Add(button_ChangeFilePath);
            panel1.Controls.Add(textBox_FilePath);
            panel1.Controls.Add(uiGroupBox3);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(3, 2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(636, 102);
            panel1.TabIndex = 0;
            // 
            // checkBox_HasHeader
            // 
            checkBox_HasHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_HasHeader.AutoSize = true;
            checkBox_HasHeader.Location = new System.Drawing.Point(148, 67);
            checkBox_HasHeader.Name = "checkBox_HasHeader";
            checkBox_HasHeader.Size = new System.Drawing.Size(222, 22);
            checkBox_HasHeader.TabIndex = 8;
            checkBox_HasHeader.Text = "عنوان ستونها (Header)  ایجاد گردد ";
            checkBox_HasHeader.UseCompatibleTextRendering = true;
            checkBox_HasHeader.UseVisualStyleBackColor = true;
            // 
            // textBox_Separator
            // 
            textBox_Separator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textBox_Separator.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(178)));
            textBox_Separator.Location = new System.Drawing.Point(108, 66);
            textBox_Separator.MaxLength = 1;
            textBox_Separator.Name = "textBox_Separator";
            textBox_Separator.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_Separator.Size = new System.Drawing.Size(25, 23);
            textBox_Separator.TabIndex = 7;
            textBox_Separator.Text = ",";
            textBox_Separator.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Separator
            // 
            label_Separator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label_Separator.AutoSize = true;
            label_Separator.Location = new System.Drawing.Point(9, 66);
            label_Separator.Name = "label_Separator";
            label_Separator.Size = new System.Drawing.Size(93, 21);
            label_Separator.TabIndex = 6;
            label_Separator.Text = "کاراکتر جداکننده";
            label_Separator.UseCompatibleTextRendering = true;
            // 
            // comboBox_FileExtention
            // 
            comboBox_FileExtention.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            comboBox_FileExtention.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_FileExtention.FormattingEnabled = true;
            comboBox_FileExtention.Location = new System.Drawing.Point(292, 34);
            comboBox_FileExtention.Name = "comboBox_FileExtention";
            comboBox_FileExtention.RightToLeft = System.Windows.Forms.RightToLeft.No;
            comboBox_FileExtention.Size = new System.Drawing.Size(78, 24);
            comboBox_FileExtention.TabIndex = 5;
            // 
            // label_FileName
            // 
            label_FileName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label_FileName.AutoSize = true;
            label_FileName.Location = new System.Drawing.Point(9, 36);
            label_FileName.Name = "label_FileName";
            label_FileName.Size = new System.Drawing.Size(48, 21);
            label_FileName.TabIndex = 4;
            label_FileName.Text = "نام فایل";
            label_FileName.UseCompatibleTextRendering = true;
            // 
            // textBox_FileName
            // 
            textBox_FileName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textBox_FileName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(178)));
            textBox_FileName.Location = new System.Drawing.Point(63, 34);
            textBox_FileName.MaxLength = 20;
            textBox_FileName.Name = "textBox_FileName";
            textBox_FileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_FileName.Size = new System.Drawing.Size(223, 23);
            textBox_FileName.TabIndex = 3;
            // 
            // button_ChangeFilePath
            // 
            button_ChangeFilePath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_ChangeFilePath.Location = new System.Drawing.Point(292, 5);
            button_ChangeFilePath.Name = "button_ChangeFilePath";
            button_ChangeFilePath.Size = new System.Drawing.Size(78, 23);
            button_ChangeFilePath.TabIndex = 2;
            button_ChangeFilePath.Text = "...";
            button_ChangeFilePath.UseCompatibleTextRendering = true;
            button_ChangeFilePath.UseVisualStyleBackColor = true;
            button_ChangeFilePath.Click += button_ChangeFilePath_Click;
            // 
            // textBox_FilePath
            // 
            textBox_FilePath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textBox_FilePath.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(178)));
            textBox_FilePath.Location = new System.Drawing.Point(9, 5);
            textBox_FilePath.Name = "textBox_FilePath";
            textBox_FilePath.ReadOnly = true;
            textBox_FilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textBox_FilePath.Size = new System.Drawing.Size(277, 23);
            textBox_FilePath.TabIndex = 1;
            // 
            // uiGroupBox3
            // 
            uiGroupBox3.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            uiGroupBox3.Controls.Add(radioButton_ExcelFile);
            uiGroupBox3.Controls.Add(radioButton_TextFile);
            uiGroupBox3.Location = new System.Drawing.Point(380, 3);
            uiGroupBox3.Name = "uiGroupBox3";
            uiGroupBox3.Size = new System.Drawing.Size(245, 72);
            uiGroupBox3.TabIndex = 0;
            uiGroupBox3.Text = "انتخاب نوع فایل   ";
            uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // radioButton_ExcelFile
            // 
            radioButton_ExcelFile.AutoSize = true;
            radioButton_ExcelFile.Location = new System.Drawing.Point(6, 31);
            radioButton_ExcelFile.Name = "radioButton_ExcelFile";
            radioButton_ExcelFile.Size = new System.Drawing.Size(114, 22);
            radioButton_ExcelFile.TabIndex = 1;
            radioButton_ExcelFile.Text = "ایجاد فایل اکسل";
            radioButton_ExcelFile.UseCompatibleTextRendering = true;
            radioButton_ExcelFile.UseVisualStyleBackColor = true;
            // 
            // radioButton_TextFile
            // 
            radioButton_TextFile.AutoSize = true;
            radioButton_TextFile.Checked = true;
            radioButton_TextFile.Location = new System.Drawing.Point(126, 31);
            radioButton_TextFile.Name = "radioButton_TextFile";
            radioButton_TextFile.Size = new System.Drawing.Size(110, 22);
            radioButton_TextFile.TabIndex = 0;
            radioButton_TextFile.TabStop = true;
            radioButton_TextFile.Text = "ایجاد فایل متنی";
            radioButton_TextFile.UseCompatibleTextRendering = true;
            radioButton_TextFile.UseVisualStyleBackColor = true;
            radioButton_TextFile.CheckedChanged += radioButton_TextFile_CheckedChanged;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel2.Controls.Add(dataGridView1);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(3, 104);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(636, 309);
            panel2.TabIndex = 1;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView1.Location = new System.Drawing.Point(0, 0);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidth = 60;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(632, 305);
            dataGridView1.TabIndex = 0;
            // 
            // CreateExcelFileFromDatasetForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = uiButton2;
            ClientSize = new System.Drawing.Size(642, 542);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            Margin = new System.Windows.Forms.Padding(6);
            MaximizeBox = true;
            Name = "CreateExcelFileFromDatasetForm";
            Text = "ساخت فایل اکسل یا فایل متنی";
            Load += CreateExcelFileFromDatasetForm_Load;
            FormClosed += CreateExcelFileFromDatasetForm_FormClosed;
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).EndInit();
            uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox2)).EndInit();
            uiGroupBox2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox3)).EndInit();
            uiGroupBox3.ResumeLayout(false);
            uiGroupBox3.PerformLayout();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region window events

        private void CreateExcelFileFromDatasetForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The base form's toolbar is hidden here, so the form is shortened by its height to
            // avoid an empty strip. This runs before the saved size is applied, so a stored size
            // still takes over.
            Height -= toolStrip1.Height;
            // Each key yields a number for this user; for example, a stored Height of 600 and
            // Width of 800 pass the check below, and then the stored Left and Top are applied with
            // them.
            var formLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CreateExcelFileFromDatasetFormLeft");
            var formTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CreateExcelFileFromDatasetFormTop");
            var formHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CreateExcelFileFromDatasetFormHeight");
            var formWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CreateExcelFileFromDatasetFormWidth");
            // A height or width of zero or less means no usable size is stored for this user, so
            // the designer size and default position stay. Left and Top are applied only together
            // with a valid size.
            if (formHeight <= 0 || formWidth <= 0) return;
            Left = formLeft;
            Top = formTop;
            Height = formHeight;
            Width = formWidth;
        }

        /// <summary>
        /// FormClosed fires on every close, including cancel with ESC, so the geometry is saved
        /// whichever way the form is closed.
        /// </summary>
        private void CreateExcelFileFromDatasetForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the outer position and size under the current user's id, using the same four
            // keys that Load reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CreateExcelFileFromDatasetFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CreateExcelFileFromDatasetFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CreateExcelFileFromDatasetFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CreateExcelFileFromDatasetFormWidth", Width);
        }
        #endregion

        #region control events

        /// <summary>
        /// Fires when the text option is checked and when it is unchecked; with only two radio
        /// buttons in uiGroupBox3, unchecked means the Excel option was chosen.
        /// </summary>
        private void radioButton_TextFile_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_TextFile.Checked)
            {
                // Clear comes first so that toggling the choice does not pile up duplicate
                // extensions. SelectedIndex is set again because the list was just refilled.
                comboBox_FileExtention.Items.Clear();
                comboBox_FileExtention.Items.Add(".txt");
                comboBox_FileExtention.Items.Add(".csv");
                comboBox_FileExtention.SelectedIndex = 0;
                checkBox_HasHeader.Visible = false;
                label_Separator.Visible = true;
                textBox_Separator.Visible = true;
            }
            else
            {
                // Excel branch, the reverse of the text branch: offers .xls and .xlsx, shows the
                // header checkbox and hides the separator controls.
                comboBox_FileExtention.Items.Clear();
                comboBox_FileExtention.Items.Add(".xls");
                comboBox_FileExtention.Items.Add(".xlsx");
                comboBox_FileExtention.SelectedIndex = 0;
                checkBox_HasHeader.Visible = true;
                label_Separator.Visible = false;
                textBox_Separator.Visible = false;
            }
        }

        /// <summary>
        /// The chosen folder replaces the read-only path box; cancelling the dialog keeps the
        /// previous path, which starts as c:\.
        /// </summary>
        private void button_ChangeFilePath_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox_FilePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        #endregion

        /// <summary>
        /// Runs the whole Excel round trip on the UI thread: create the application, add a new
        /// workbook, write cells, save, close, quit, then release. An exception at any step skips
        /// the later Quit and release calls.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            Excel.Application obXlApp = new Excel.ApplicationClass();
            if (obXlApp == null)
            {
                MessageBox.Show("Excel is not properly installed!!");
                return;
            }

            //Work Book.

            Excel.Workbook obXlWb;

            //Work Sheet.

            Excel.Worksheet obXlWs;

            //The Missing Value.

            object misValue = System.Reflection.Missing.Value;

            //Add Work Book.

            obXlWb = obXlApp.Workbooks.Add(misValue);
            // Excel interop collections are 1-based, so item 1 is the first worksheet.
            obXlWs = (Excel.Worksheet)obXlWb.Worksheets.get_Item(1);

            //Fill Some Text.

            obXlWs.Cells[1, 1] = "ID";
            // Cells are addressed as [row, column], both starting at 1, so row 1 holds the
            // headers.
            obXlWs.Cells[1, 2] = "Name";
            // Rows 2 and 3 hold the data rows, with the ID in column 1 and the name in column 2.
            obXlWs.Cells[2, 1] = "1";
            obXlWs.Cells[2, 2] = "One";
            obXlWs.Cells[3, 1] = "2";
            obXlWs.Cells[3, 2] = "Two";

            //Save the Excel File.

            obXlWb.SaveAs("d:\\csharp-Excel.xls", Excel.XlFileFormat.xlWorkbookNormal,
                misValue, misValue, misValue, misValue, Excel.XlSaveAsAccessMode.xlExclusive,
                misValue, misValue, misValue, misValue, misValue);

            //Close the Work Book.

            obXlWb.Close(true, misValue, misValue);

            //Quit Excel Application.

            obXlApp.Quit();

            //Release the unwanted memory.

            Marshal.ReleaseComObject(obXlWs);
            // COM references are released sheet first, then workbook, then application, after
            // Close and Quit have run.
            Marshal.ReleaseComObject(obXlWb);
            Marshal.ReleaseComObject(obXlApp);

            // The message repeats the literal path passed to SaveAs, so the two strings must be
            // kept the same.
            MessageBox.Show("Excel file created , you can find the file d:\\csharp-Excel.xls");
        }
    }
}
