/*
 * Lets the user pick an .xls or .xlsx workbook, load one named sheet into a grid, map sheet
 * columns to customer fields by index, tick rows, and insert each ticked row as a new customer
 * account. Loading runs through button_ExcelPath_Click, which stores filePath and fileExt, and
 * then button_ReadFromExcelFile_Click, which calls ReadExcel and appends an unbound "Selected"
 * checkbox column. uiButton1_Click checks the ledger codes and renames grid columns to fixed field
 * names so cells can be read by name. It then checks names in a first pass and builds and inserts
 * one CustomerData per ticked row in a second pass. Window position and size are saved per user in
 * FormClosed and restored in Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using Telbelor.DA;

using System.Drawing.Text;




namespace Telbelor.WinUI.Forms
{
    public partial class ReadCorrectFromExcelFileForm : BaseForm1
    {
        /// <summary>
        /// filePath and fileExt are assigned only together, in button_ExcelPath_Click, after the
        /// extension test passes, and stay null until then; button_ReadFromExcelFile_Click passes
        /// both to ReadExcel.
        /// </summary>
        private string filePath;
        private string fileExt;


        /// <summary>
        /// Data-access objects are created once in the constructor and reused for the geometry
        /// settings and for every row of an import.
        /// </summary>
        CustomerDA m_CustomerDA;
        CommonDA m_CommonDA;
        SarfaslDA m_SarfaslDA;
        SetupNetDA m_SetupNetDA;
        CustomerGroupDA m_CustomerGroupDA;
        CustomerWorkTypeDA m_CustomerWorkTypeDA;
        CustomerWorkDA m_CustomerWorkDA;
        PakhshCenterDA m_PakhshCenterDA;
        RegionDA m_RegionDA;
        PakhshZoneDA m_PakhshZoneDA;
        AndroidMasirDA m_AndroidMasirDA;
        /// <summary>
        /// Fixed for the life of the form; it decides whether the opening balance goes into
        /// CustomerData before Insert (true) or is applied afterwards through UpdateFirstBedBes
        /// (false).
        /// </summary>
        bool _IsFirstDoreh;

        /// <summary>
        /// InitializeComponent must run first because the lines below write to designer controls
        /// such as textBox_SheetName and label_Progress.
        /// </summary>
        public ReadCorrectFromExcelFileForm(bool IsFirstDoreh)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_SetupNetDA = new SetupNetDA();
            m_CustomerGroupDA = new CustomerGroupDA();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_CustomerWorkDA = new CustomerWorkDA();
            m_PakhshCenterDA = new PakhshCenterDA();
            m_RegionDA = new RegionDA();
            m_PakhshZoneDA = new PakhshZoneDA();
            m_AndroidMasirDA = new AndroidMasirDA();
            _IsFirstDoreh = IsFirstDoreh;

            // ReadExcel queries Sheet1$ unless the user types another sheet name.
            textBox_SheetName.Text = "Sheet1";

            // Clears the designer's placeholder text, so the label stays blank until
            // uiButton1_Click writes a row counter.
            label_Progress.Text = "";
        }

        private void ReadCorrectFromExcelFileForm_Load(object sender, EventArgs e)
        {
            // The inherited tool strip is hidden, and its height is taken off the form so no empty
            // band remains where it was.
            this.toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
            // The four geometry values are read under per-user keys, the same keys FormClosed
            // writes.
            int IdLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ReadCorrectFromExcelFileFormLeft");
            int IdTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ReadCorrectFromExcelFileFormTop");
            int IdHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ReadCorrectFromExcelFileFormHeight");
            int IdWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ReadCorrectFromExcelFileFormWidth");
            // Saved geometry is applied only when both height and width are positive; otherwise
            // the saved Left and Top are ignored as well, and the designer size minus the tool
            // strip is kept.
            if (IdHeight > 0 && IdWidth > 0)
            {
                this.Left = IdLeft;
                this.Top = IdTop;
                this.Height = IdHeight;
                this.Width = IdWidth;
            }

            // When the _Kit string lacks this substring, the region, group, activity, route,
            // center and zone mappings and two header pairs are hidden. Their up-down values stay
            // at the designer's -1, so uiButton1_Click leaves those fields unmapped and stores 0
            // for their ids.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                label_RegionId.Visible = false; integerUpDown_RegionIdColIndex.Visible = false;

                label_CustomerGroupId.Visible = false; integerUpDown_CustomerGroupIdColIndex.Visible = false;
                label_CustomerWorkId.Visible = false; integerUpDown_CustomerWorkIdColIndex.Visible = false;
                label_CustomerWorkTypeId.Visible = false; integerUpDown_CustomerWorkTypeIdColIndex.Visible = false;

                label_MasirId.Visible = false; integerUpDown_MasirIdColIndex.Visible = false;
                label_PakhshCenterId.Visible = false; integerUpDown_PakhshCenterIdColIndex.Visible = false;
                label_PakhshZoneId.Visible = false; integerUpDown_PakhshZoneIdColIndex.Visible = false;

                label_Title4.Visible = false; label_Col4.Visible = false;
                label_Title5.Visible = false; label_Col5.Visible = false;
            }



        }

        private void button_ExcelPath_Click(object sender, EventArgs e)
        {
            // Create an instance of the open file dialog box.
            string pickedPath = string.Empty;
            string pickedExt = string.Empty;
            // The filter offers both workbook types, but the extension is still checked below
            // because the dialog does not stop other names being typed.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // Set filter options and filter index.
            openFileDialog1.Filter = "EXCEL(97-2003) FILE (*.xls)|*.xls|EXCEL(+2007) FILE (*.xlsx)|*.xlsx";
            openFileDialog1.InitialDirectory = "c:\\";

            // Only an OK result goes on; a cancel leaves filePath, fileExt and the path box
            // unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pickedPath = openFileDialog1.FileName;
                pickedExt = Path.GetExtension(pickedPath);
                // String.CompareTo is case-sensitive, so a file picked as "Book.XLSX" yields
                // ".XLSX", fails both tests and shows the warning instead of updating the path.
                if (((pickedExt.CompareTo(".xls") == 0) ||
                    (pickedExt.CompareTo(".xlsx") == 0))
                    )
                {
                    // The field pair and the read-only text box are updated together, so the
                    // displayed path always matches what ReadExcel will open.
                    filePath = pickedPath;
                    fileExt = pickedExt;
                    textBox_ExcelPath.Text = filePath;
                }
                else
                {
                    MessageBox.Show("Please choose .xls or .xlsx file only.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Fills a new DataTable with every row of the sheet named in textBox_SheetName. Any
        /// exception raised while opening or filling is caught and dropped, so the caller receives
        /// whatever rows were read, possibly none.
        /// </summary>
        public DataTable ReadExcel(string fileName, string fileExt)
        {
            string conn = string.Empty;
            DataTable dtexcel = new DataTable();

            // Only ".xls" exactly selects the Jet 4.0 string. Every other extension goes to the
            // ACE 12.0 string, whose HDR=yes turns the first sheet row into column names. IMEX=1
            // asks the driver to read mixed-type columns as text.
            if (fileExt.CompareTo(".xls") == 0) //--Microsoft.Jet.OLEDB.4.0
                conn = "provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HRD=Yes;IMEX=1';";
            else
                conn = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=yes;IMEX=1';"; //for above excel 2007  
            // The using block closes the connection even when the fill fails and the catch below
            // swallows the error.
            using (OleDbConnection con = new OleDbConnection(conn))
            {
                try
                {
                    // Each "]" is removed and "$" is appended to form the sheet reference. For
                    // example, "Sheet1" becomes "select * from [Sheet1$]".
                    OleDbDataAdapter oleAdpt = new OleDbDataAdapter("select * from [" + textBox_SheetName.Text.Trim().Replace("]", "") + "$]", con);
                    oleAdpt.Fill(dtexcel);
                }
                catch
                {


                }

            }
            return dtexcel;
        }


        private void button_ReadFromExcelFile_Click(object sender, EventArgs e)
        {
            // Each check flags its field through errorProvider1 and returns before the grid is
            // touched; textBox_SheetName_TextChanged clears the sheet-name flag again.
            if (textBox_ExcelPath.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ExcelPath, "لطفا نام فایل اکسل را وارد نمایید");
                return;
            }

            if (textBox_SheetName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_SheetName, "لطفا نام شیت را وارد نمایید");
                return;
            }


            try
            {
                // Unbinding drops the previous sheet's generated columns before the new table is
                // bound.
                dataGridView1.DataSource = null;

                // The unbound "Selected" column survives unbinding, so it is removed here to avoid
                // a second copy when it is added again below.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    if (dataGridView1.Columns[i].Name == "Selected")
                    {
                        dataGridView1.Columns.Remove("Selected");
                        break;
                    }
                }

                // This empty table is replaced at once by ReadExcel's result.
                System.Data.DataTable dt = new System.Data.DataTable();
                // A failed read comes back as an empty table rather than an exception, so the grid
                // just shows no rows.
                dt = ReadExcel(filePath, fileExt);
                dataGridView1.Visible = true;
                dataGridView1.DataSource = dt;

                // Added after binding, the checkbox column comes after every sheet column. Sheet
                // columns therefore keep indices 0 to n-1, the indices the up-down controls refer
                // to.
                DataGridViewCheckBoxColumn CheckBoxColumn = new DataGridViewCheckBoxColumn();
                CheckBoxColumn.Name = "Selected";
                CheckBoxColumn.HeaderText = "انتخاب";
                dataGridView1.Columns.Add(CheckBoxColumn);
            }
            catch (System.Exception IS)
            {
                // Errors from binding or column setup are shown as plain text, and the grid is
                // left in whatever state it reached.
                System.Windows.Forms.MessageBox.Show(IS.Message.ToString());
            }

        }

        /// <summary>
        /// Checks the ledger codes, maps columns, and then imports the ticked rows in two passes,
        /// so a blank name found in the first pass stops everything before any insert.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so RowCount counts only sheet rows; with no sheet
            // loaded it is 0 and the handler returns silently.
            if (dataGridView1.RowCount == 0)
            {
                return;
            }
            // The column code must be exactly "103" or "401". The moien code must have 7
            // characters whose first three equal the column code. For example, column "103" with
            // moien "1030001" passes and leaves "0001" as the moien part.
            if (textBox_ColCode.Text != "103" && textBox_ColCode.Text != "401")
            {
                MessageBox.Show("کد کل ، 103 یا 401 باید باشد");
                return;
            }
            if (textBox_ColCode.Text.Length != 3)
            {
                MessageBox.Show("لطفا کد کل را 3 رقم وارد نمایید");
                return;
            }
            if (textBox_MoienCode.Text.Length != 7)
            {
                MessageBox.Show("لطفا کد معین را 7 رقم وارد نمایید");
                return;
            }
            if (textBox_MoienCode.Text.Substring(0, 3) != "103" && textBox_MoienCode.Text.Substring(0, 3) != "401")
            {
                MessageBox.Show("سه رقم اول کد معین ، 103 یا 401 باید باشد");
                return;
            }
            if (textBox_ColCode.Text != textBox_MoienCode.Text.Substring(0, 3))
            {
                MessageBox.Show("سه رقم اول کد معین باید با سه رقم کد کل برابر باشد");
                return;
            }
            // The account must already exist as a moien-level row with an empty Tafzili_Code; a
            // result of 0 stops the import. Quotes in the moien part are doubled before it goes
            // into the filter text.
            if (m_SarfaslDA.FindOneSarfasl(" WHERE (Col_Code='" + textBox_ColCode.Text.Trim() + "') AND  ( Moien_Code='" + textBox_MoienCode.Text.Substring(3).Replace("'", "''") + "') AND  (Tafzili_Code='')") == 0)
            {
                MessageBox.Show("این حساب معین تعریف نشده است");
                return;
            }

            // Anything other than an explicit Yes aborts before any column is renamed.
            if (MsgBox.ShowMessage(0, "آیا از کد کل و کد معین تنظیم شده اطمینان دارید ؟ ",
             " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;

            // An index of 0 or more renames that grid column to a fixed field name, so later code
            // can read Cells["CustomerGroupId"] and similar; -1 leaves the field unmapped. Each
            // index must be below the column count. If two fields share an index, the later rename
            // wins and the earlier name no longer exists in the grid.
            int CustomerGroupIdIndex = System.Convert.ToInt32(integerUpDown_CustomerGroupIdColIndex.Value);
            if (CustomerGroupIdIndex >= 0)
            {
                dataGridView1.Columns[CustomerGroupIdIndex].Name = "CustomerGroupId";
            }
            int CustomerWorkTypeIdIndex = System.Convert.ToInt32(integerUpDown_CustomerWorkTypeIdColIndex.Value);
            if (CustomerWorkTypeIdIndex >= 0)
            {
                dataGridView1.Columns[CustomerWorkTypeIdIndex].Name = "CustomerWorkTypeId";
            }
            int CustomerWorkIdIndex = System.Convert.ToInt32(integerUpDown_CustomerWorkIdColIndex.Value);
            if (CustomerWorkIdIndex >= 0)
            {
                dataGridView1.Columns[CustomerWorkIdIndex].Name = "CustomerWorkId";
            }
            int CustomerCodeIndex = System.Convert.ToInt32(integerUpDown_CustomerCodeColIndex.Value);
            if (CustomerCodeIndex >= 0)
            {
                dataGridView1.Columns[CustomerCodeIndex].Name = "CustomerCode";
            }
            int FirstNameColIndex = System.Convert.ToInt32(integerUpDown_FirstNameColIndex.Value);
            int LastNameColIndex = System.Convert.ToInt32(integerUpDown_LastNameColIndex.Value);
            // At least one of first name or last name must be mapped. The group, activity and code
            // renames above stay in place if this returns.
            if (FirstNameColIndex < 0 && LastNameColIndex < 0)
            {
                MessageBox.Show("شماره ستون نام طرف حساب یا نام خانوادگی مشخص نشده است");
                return;
            }
            if (FirstNameColIndex >= 0)
            {
                dataGridView1.Columns[FirstNameColIndex].Name = "FirstName";
            }
            if (LastNameColIndex >= 0)
            {
                dataGridView1.Columns[LastNameColIndex].Name = "LastName";
            }

            int PakhshCenterIdIndex = System.Convert.ToInt32(integerUpDown_PakhshCenterIdColIndex.Value);
            if (PakhshCenterIdIndex >= 0)
            {
                dataGridView1.Columns[PakhshCenterIdIndex].Name = "PakhshCenterId";
            }
            // This column is renamed whatever _IsFirstDoreh is; the flag only decides later when
            // the value is applied.
            int FirstBedBesIndex = System.Convert.ToInt32(integerUpDown_FirstBedBesColIndex.Value);
            if (FirstBedBesIndex >= 0)
            {
                dataGridView1.Columns[FirstBedBesIndex].Name = "FirstBedBes";
            }
            int RegionIdColIndex = System.Convert.ToInt32(integerUpDown_RegionIdColIndex.Value);
            if (RegionIdColIndex >= 0)
            {
                dataGridView1.Columns[RegionIdColIndex].Name = "RegionId";
            }
            int PakhshZonIdIndex = System.Convert.ToInt32(integerUpDown_PakhshZoneIdColIndex.Value);
            if (PakhshZonIdIndex >= 0)
            {
                dataGridView1.Columns[PakhshZonIdIndex].Name = "PakhshZoneId";
            }
            int MasirIdIndex = System.Convert.ToInt32(integerUpDown_MasirIdColIndex.Value);
            if (MasirIdIndex >= 0)
            {
                dataGridView1.Columns[MasirIdIndex].Name = "MasirId";
            }

            int OfficeMobileIndex = System.Convert.ToInt32(integerUpDown_OfficeMobileColIndex.Value);
            if (OfficeMobileIndex >= 0)
            {
                dataGridView1.Columns[OfficeMobileIndex].Name = "OfficeMobile";
            }
            int Mobile2Index = System.Convert.ToInt32(integerUpDown_Mobile2ColIndex.Value);
            if (Mobile2Index >= 0)
            {
                dataGridView1.Columns[Mobile2Index].Name = "Mobile2";
            }
            int Mobile3Index = System.Convert.ToInt32(integerUpDown_Mobile3ColIndex.Value);
            if (Mobile3Index >= 0)
            {
                dataGridView1.Columns[Mobile3Index].Name = "Mobile3";
            }
            int OfficeTelIndex = System.Convert.ToInt32(integerUpDown_OfficeTelColIndex.Value);
            if (OfficeTelIndex >= 0)
            {
                dataGridView1.Columns[OfficeTelIndex].Name = "OfficeTel";
            }
            int FaxNoColIndex = System.Convert.ToInt32(integerUpDown_FaxNoColIndex.Value);
            if (FaxNoColIndex >= 0)
            {
                dataGridView1.Columns[FaxNoColIndex].Name = "FaxNo";
            }
            int AddressIndex = System.Convert.ToInt32(integerUpDown_AddressColIndex.Value);
            if (AddressIndex >= 0)
            {
                dataGridView1.Columns[AddressIndex].Name = "Address";
            }

            // First pass: stops the whole import at the first ticked row whose mapped name cells
            // are both empty, and reports that row's 1-based number.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // An untouched checkbox cell holds null, which Convert.ToBoolean turns into false,
                // so such rows are skipped in both passes.
                bool IsSelected = System.Convert.ToBoolean(dataGridView1.Rows[i].Cells["Selected"].Value);
                if (IsSelected)
                {
                    string FirstName = "";
                    if (FirstNameColIndex >= 0)
                    {
                        FirstName = System.Convert.ToString(dataGridView1.Rows[i].Cells["FirstName"].Value);
                    }
                    string LastName = "";
                    if (LastNameColIndex >= 0)
                    {
                        LastName = System.Convert.ToString(dataGridView1.Rows[i].Cells["LastName"].Value);
                    }

                    if (FirstName.Length == 0 && LastName.Length == 0)
                    {
                        MessageBox.Show("ردیف " + (i + 1).ToString() + " نام طرف حساب تعریف نشده است ");
                        return;
                    }


                    if (CustomerGroupIdIndex >= 0)
                    {
                        var varCustomerGroup1_DS = m_CustomerGroupDA.FindAllCustomerGroup("");
                        for (int j = 0; j < varCustomerGroup1_DS.Tables["CustomerGroup"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varCustomerGroup1_DS.Tables["CustomerGroup"].Rows[j]["CustomerGroupName"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["CustomerGroupId"].Value)))
                            {
                                int CustomerGroupId1 = Convert.ToInt32(varCustomerGroup1_DS.Tables["CustomerGroup"].Rows[j]["CustomerGroupId"]);
                                break;
                            }
                        }

                        varCustomerGroup1_DS = null;
                    }
                    if (CustomerWorkTypeIdIndex >= 0)
                    {
                        var varCustomerWorkType1_DS = m_CustomerWorkTypeDA.FindAllCustomerWorkType("");
                        for (int j = 0; j < varCustomerWorkType1_DS.Tables["CustomerWorkType"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varCustomerWorkType1_DS.Tables["CustomerWorkType"].Rows[j]["CustomerWorkTypeName"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["CustomerWorkTypeId"].Value)))
                            {
                                int CustomerWorkTypeId1 = Convert.ToInt32(varCustomerWorkType1_DS.Tables["CustomerWorkType"].Rows[j]["CustomerWorkTypeId"]);
                                break;
                            }
                        }

                        varCustomerWorkType1_DS = null;

                    }
                    if (CustomerWorkIdIndex >= 0)
                    {
                        var varCustomerWork1_DS = m_CustomerWorkDA.FindAllCustomerWork("");
                        for (int j = 0; j < varCustomerWork1_DS.Tables["CustomerWork"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varCustomerWork1_DS.Tables["CustomerWork"].Rows[j]["CustomerWorkName"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["CustomerWorkId"].Value)))
                            {
                                int CustomerWorkId1 = Convert.ToInt32(varCustomerWork1_DS.Tables["CustomerWork"].Rows[j]["CustomerWorkId"]);
                                break;
                            }
                        }

                        varCustomerWork1_DS = null;
                    }
                    if (PakhshCenterIdIndex >= 0)
                    {
                        var varPakhshCenter1_DS = m_PakhshCenterDA.FindAllPakhshCenter("");
                        for (int j = 0; j < varPakhshCenter1_DS.Tables["PakhshCenter"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varPakhshCenter1_DS.Tables["PakhshCenter"].Rows[j]["PakhshCenterName"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["PakhshCenterId"].Value)))
                            {
                                int PakhshCenterId1 = Convert.ToInt32(varPakhshCenter1_DS.Tables["PakhshCenter"].Rows[j]["PakhshCenterId"]);
                                break;
                            }
                        }

                        varPakhshCenter1_DS = null;
                    }

                    if (RegionIdColIndex >= 0)
                    {
                        var varRegion1_DS = m_RegionDA.FindAllRegion("");
                        for (int j = 0; j < varRegion1_DS.Tables["Region"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varRegion1_DS.Tables["Region"].Rows[j]["RegionId"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["RegionId"].Value)))
                            {
                                int RegionId1 = Convert.ToInt32(varRegion1_DS.Tables["Region"].Rows[j]["RegionId"]);
                                break;
                            }
                        }

                        varRegion1_DS = null;

                    }

                    if (PakhshZonIdIndex >= 0)
                    {
                        var varPakhshZone1_DS = m_PakhshZoneDA.FindAllPakhshZone("");
                        for (int j = 0; j < varPakhshZone1_DS.Tables["PakhshZone"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varPakhshZone1_DS.Tables["PakhshZone"].Rows[j]["PakhshZoneId"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["PakhshZoneId"].Value)))
                            {
                                int PakhshZoneId1 = Convert.ToInt32(varPakhshZone1_DS.Tables["PakhshZone"].Rows[j]["PakhshZoneId"]);
                                break;
                            }
                        }

                        varPakhshZone1_DS = null;
                    }
                    if (MasirIdIndex >= 0)
                    {
                        var varMasir1_DS = m_AndroidMasirDA.FindAllMasir("");
                        for (int j = 0; j < varMasir1_DS.Tables["AndroidMasir"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varMasir1_DS.Tables["AndroidMasir"].Rows[j]["MasirId"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["MasirId"].Value)))
                            {
                                int MasirId1 = Convert.ToInt32(varMasir1_DS.Tables["AndroidMasir"].Rows[j]["MasirId"]);
                                break;
                            }
                        }

                        varMasir1_DS = null;
                    }



                }


            }


            // Second pass: builds and inserts one CustomerData for each ticked row, in grid order.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                bool IsSelected = System.Convert.ToBoolean(dataGridView1.Rows[i].Cells["Selected"].Value);
                if (IsSelected)
                {
                    // The counter is measured against all rows, ticked or not; the fifth of 20
                    // rows shows "5 از 20". Update() repaints the label at once because the loop
                    // runs on the UI thread without yielding.
                    label_Progress.Text = (i + 1).ToString() + " از " + dataGridView1.RowCount.ToString();
                    label_Progress.Update();

                    CustomerData customerData = new CustomerData();
                    string CustomerCode = "";
                    // A mapped code is trimmed and cut to 15 characters. Without a mapping,
                    // RetMaxCustomerCode is called for every row, after the previous row's insert.
                    if (CustomerCodeIndex >= 0)
                    {
                        CustomerCode = System.Convert.ToString(dataGridView1.Rows[i].Cells["CustomerCode"].Value).Trim();
                        if (CustomerCode.Length > 15)
                        {
                            CustomerCode = CustomerCode.Substring(0, 15);
                        }
                        customerData.CustomerCode = CustomerCode;
                    }
                    else
                    {
                        customerData.CustomerCode = m_CustomerDA.RetMaxCustomerCode();
                    }

                    string FirstName = "";
                    if (FirstNameColIndex >= 0)
                    {
                        FirstName = System.Convert.ToString(dataGridView1.Rows[i].Cells["FirstName"].Value).Trim();
                        // "---" counts as a blank name here, which the first pass does not do.
                        if (FirstName == "---")
                            FirstName = "";
                    }
                    string LastName = "";
                    if (LastNameColIndex >= 0)
                    {
                        LastName = System.Convert.ToString(dataGridView1.Rows[i].Cells["LastName"].Value).Trim();
                        if (LastName == "---")
                            LastName = "";
                    }

                    // A row that ends up with no name is reported and skipped with continue, so
                    // later rows are still imported.
                    if (FirstName.Length == 0 && LastName.Length == 0)
                    {
                        MessageBox.Show("ردیف " + (i + 1).ToString() + " نام طرف حساب تعریف نشده است ");
                        continue;
                    }

                    // Each name part is cut to 60 characters; a 75-character first name keeps its
                    // first 60.
                    if (FirstName.Length > 60)
                        customerData.FirstName = FirstName.Substring(0, 60);
                    else
                        customerData.FirstName = FirstName;

                    if (LastName.Length > 60)
                        customerData.LastName = LastName.Substring(0, 60);
                    else
                        customerData.LastName = LastName;

                    // Trim removes the joining space when one part is empty: first name "A" with
                    // no last name gives "A", not "A ".
                    customerData.FullName = (customerData.FirstName + " " + customerData.LastName).Trim();

                    string Address = "";
                    // The address is cut to 500 characters. The phone, mobile and fax fields below
                    // are cut to 20 each, and unmapped ones become empty strings.
                    if (AddressIndex >= 0)
                    {
                        Address = System.Convert.ToString(dataGridView1.Rows[i].Cells["Address"].Value).Trim();
                        if (Address.Length > 500)
                        {
                            Address = Address.Substring(0, 500);
                        }
                    }
                    customerData.Address = Address;

                    // Fields with no sheet column get fixed defaults, the same for every imported
                    // row.
                    customerData.Job = "";
                    customerData.CodePosti = "";

                    string OfficeTel = "";
                    if (OfficeTelIndex >= 0)
                    {
                        OfficeTel = System.Convert.ToString(dataGridView1.Rows[i].Cells["OfficeTel"].Value).Trim();
                        if (OfficeTel.Length > 20)
                        {
                            OfficeTel = OfficeTel.Substring(0, 20);
                        }
                    }
                    customerData.OfficeTel = OfficeTel;

                    string OfficeMobile = "";
                    if (OfficeMobileIndex >= 0)
                    {
                        OfficeMobile = System.Convert.ToString(dataGridView1.Rows[i].Cells["OfficeMobile"].Value).Trim();
                        if (OfficeMobile.Length > 20)
                        {
                            OfficeMobile = OfficeMobile.Substring(0, 20);
                        }
                    }
                    customerData.OfficeMobile = OfficeMobile;

                    string Mobile2 = "";
                    if (Mobile2Index >= 0)
                    {
                        Mobile2 = System.Convert.ToString(dataGridView1.Rows[i].Cells["Mobile2"].Value).Trim();
                        if (Mobile2.Length > 20)
                        {
                            Mobile2 = Mobile2.Substring(0, 20);
                        }
                    }
                    customerData.Mobile2 = Mobile2;

                    string Mobile3 = "";
                    if (Mobile3Index >= 0)
                    {
                        Mobile3 = System.Convert.ToString(dataGridView1.Rows[i].Cells["Mobile3"].Value).Trim();
                        if (Mobile3.Length > 20)
                        {
                            Mobile3 = Mobile3.Substring(0, 20);
                        }
                    }
                    customerData.Mobile3 = Mobile3;

                    customerData.Description = "";
                    customerData.AliasName = "";
                    customerData.EconomicCode = "";
                    // Today's date is turned into Shamsi text and back, so ContactDate is whatever
                    // ShamsiToMiladi returns for that text.
                    string CustomerContactDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    customerData.ContactDate = m_CommonDA.ShamsiToMiladi(CustomerContactDate);
                    customerData.NationCode = "";

                    string FaxNo = "";
                    if (FaxNoColIndex >= 0)
                    {
                        FaxNo = System.Convert.ToString(dataGridView1.Rows[i].Cells["FaxNo"].Value).Trim();
                        if (FaxNo.Length > 20)
                        {
                            FaxNo = FaxNo.Substring(0, 20);
                        }
                    }
                    customerData.FaxNo = FaxNo;

                    customerData.Email = "";
                    customerData.WebSite = "";
                    customerData.ConnectCustName = "";
                    customerData.ConnectCustTel = "";
                    customerData.ConnectCustMobile = "";
                    customerData.TakhfifPersent = 0.0M;
                    customerData.MohlatTasviyeh = 0;
                    customerData.Etebar = 0;
                    customerData.SumTakhfif = 0M;
                    customerData.PrintCode = false;
                    customerData.PrintAddress = false;
                    customerData.FactOutOfEtebar = false;
                    // The balance starts at zero and is overwritten below only when _IsFirstDoreh
                    // is set and the column is mapped.
                    customerData.FirstBedBes = 0M;
                    customerData.Kharid = true;
                    customerData.Foroosh = true;
                    customerData.Personel = false;
                    customerData.Vaseteh = false;
                    customerData.IsActive = true;
                    customerData.IsMalek = false;
                    customerData.IsSaken = false;
                    customerData.MalekId = 0;
                    customerData.Porsant = 0;
                    customerData.InBlackList = false;
                    customerData.VasetehCode = 0;
                    customerData.VasetehPorsant = 0M;
                    customerData.SellTypeId = 1;
                    customerData.PriceByLastKharid = false;
                    customerData.NoNesieh = false;
                    customerData.SendSms = false;
                    customerData.SmsToMobileJanebi = false;
                    customerData.ActiveRamz = false;
                    customerData.CustomerRamz = 0;
                    customerData.UseSMSTankYou = false;
                    customerData.RemoteOrderRamz = "";
                    customerData.Reserve1 = "";
                    customerData.Reserve2 = "";
                    customerData.Reserve3 = "";
                    customerData.Reserve4 = "";
                    customerData.ShakhsType = 0;
                    customerData.Melliyat = false;
                    customerData.CityCode = 1218400;
                    customerData.KharidarType = 0;
                    customerData.ForoshandehType = 0;



                    // Group, work type and work cells are matched against each list's name column.
                    // Both sides pass through SafeFarsiStr before comparison, the first match
                    // wins, and no match leaves the id at 0. The list is fetched anew for every
                    // ticked row.
                    int CustomerGroupId = 0;
                    if (CustomerGroupIdIndex >= 0)
                    {
                        var varCustomerGroup_DS = m_CustomerGroupDA.FindAllCustomerGroup("");
                        for (int j = 0; j < varCustomerGroup_DS.Tables["CustomerGroup"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varCustomerGroup_DS.Tables["CustomerGroup"].Rows[j]["CustomerGroupName"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["CustomerGroupId"].Value)))
                            {
                                CustomerGroupId = Convert.ToInt32(varCustomerGroup_DS.Tables["CustomerGroup"].Rows[j]["CustomerGroupId"]);
                                break;
                            }
                        }

                        varCustomerGroup_DS = null;
                    }
                    // Every id field is assigned even when unmapped, so the record always carries
                    // 0 rather than an unset value.
                    customerData.CustomerGroupId = CustomerGroupId;

                    int CustomerWorkTypeId = 0;
                    if (CustomerWorkTypeIdIndex >= 0)
                    {
                        var varCustomerWorkType_DS = m_CustomerWorkTypeDA.FindAllCustomerWorkType("");
                        for (int j = 0; j < varCustomerWorkType_DS.Tables["CustomerWorkType"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varCustomerWorkType_DS.Tables["CustomerWorkType"].Rows[j]["CustomerWorkTypeName"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["CustomerWorkTypeId"].Value)))
                            {
                                CustomerWorkTypeId = Convert.ToInt32(varCustomerWorkType_DS.Tables["CustomerWorkType"].Rows[j]["CustomerWorkTypeId"]);
                                break;
                            }
                        }

                        varCustomerWorkType_DS = null;

                    }
                    customerData.CustomerWorkTypeId = CustomerWorkTypeId;

                    int CustomerWorkId = 0;
                    if (CustomerWorkIdIndex >= 0)
                    {
                        var varCustomerWork_DS = m_CustomerWorkDA.FindAllCustomerWork("");
                        for (int j = 0; j < varCustomerWork_DS.Tables["CustomerWork"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varCustomerWork_DS.Tables["CustomerWork"].Rows[j]["CustomerWorkName"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["CustomerWorkId"].Value)))
                            {
                                CustomerWorkId = Convert.ToInt32(varCustomerWork_DS.Tables["CustomerWork"].Rows[j]["CustomerWorkId"]);
                                break;
                            }
                        }

                        varCustomerWork_DS = null;
                    }
                    customerData.CustomerWorkId = CustomerWorkId;

                    int PakhshCenterId = 0;
                    if (PakhshCenterIdIndex >= 0)
                    {
                        var varPakhshCenter_DS = m_PakhshCenterDA.FindAllPakhshCenter("");
                        for (int j = 0; j < varPakhshCenter_DS.Tables["PakhshCenter"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varPakhshCenter_DS.Tables["PakhshCenter"].Rows[j]["PakhshCenterName"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["PakhshCenterId"].Value)))
                            {
                                PakhshCenterId = Convert.ToInt32(varPakhshCenter_DS.Tables["PakhshCenter"].Rows[j]["PakhshCenterId"]);
                                break;
                            }
                        }

                        varPakhshCenter_DS = null;
                    }
                    customerData.PakhshCenterId = PakhshCenterId;

                    // Region, zone and route cells are compared with the Id column of their lists,
                    // not a name column, so the sheet must hold the id. A cell "7" matches only a
                    // row whose RegionId text equals "7" after SafeFarsiStr.
                    int RegionId = 0;
                    if (RegionIdColIndex >= 0)
                    {
                        var varRegion_DS = m_RegionDA.FindAllRegion("");
                        for (int j = 0; j < varRegion_DS.Tables["Region"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varRegion_DS.Tables["Region"].Rows[j]["RegionId"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["RegionId"].Value)))
                            {
                                RegionId = Convert.ToInt32(varRegion_DS.Tables["Region"].Rows[j]["RegionId"]);
                                break;
                            }
                        }

                        varRegion_DS = null;
                    }
                    customerData.RegionId = RegionId;

                    int PakhshZoneId = 0;
                    if (PakhshZonIdIndex >= 0)
                    {
                        var varPakhshZone_DS = m_PakhshZoneDA.FindAllPakhshZone("");
                        for (int j = 0; j < varPakhshZone_DS.Tables["PakhshZone"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varPakhshZone_DS.Tables["PakhshZone"].Rows[j]["PakhshZoneId"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["PakhshZoneId"].Value)))
                            {
                                PakhshZoneId = Convert.ToInt32(varPakhshZone_DS.Tables["PakhshZone"].Rows[j]["PakhshZoneId"]);
                                break;
                            }
                        }

                        varPakhshZone_DS = null;
                    }
                    customerData.PakhshZoneId = PakhshZoneId;

                    int MasirId = 0;
                    if (MasirIdIndex >= 0)
                    {
                        var varMasir_DS = m_AndroidMasirDA.FindAllMasir("");
                        for (int j = 0; j < varMasir_DS.Tables["AndroidMasir"].Rows.Count; j++)
                        {
                            if (SafeFarsiStr(System.Convert.ToString(varMasir_DS.Tables["AndroidMasir"].Rows[j]["MasirId"])) == SafeFarsiStr(System.Convert.ToString(dataGridView1.Rows[i].Cells["MasirId"].Value)))
                            {
                                MasirId = Convert.ToInt32(varMasir_DS.Tables["AndroidMasir"].Rows[j]["MasirId"]);
                                break;
                            }
                        }

                        varMasir_DS = null;
                    }
                    customerData.MasirId = MasirId;

                    // Column code 103 fills the *_Bed codes and 401 fills the *_Bes codes; the
                    // other side is set to empty strings. The Tafzili code comes from
                    // RetMaxTafziliCode for that moien, called once per row.
                    if (textBox_ColCode.Text == "103")
                    {
                        customerData.Col_Code_Bed = "103";
                        customerData.Moien_Code_Bed = textBox_MoienCode.Text.Substring(3);
                        customerData.Tafzili_Code_Bed = m_SarfaslDA.RetMaxTafziliCode("103", textBox_MoienCode.Text.Substring(3));
                        customerData.Col_Code_Bes = "";
                        customerData.Moien_Code_Bes = "";
                        customerData.Tafzili_Code_Bes = "";
                    }
                    else if (textBox_ColCode.Text == "401")
                    {
                        customerData.Col_Code_Bed = "";
                        customerData.Moien_Code_Bed = "";
                        customerData.Tafzili_Code_Bed = "";
                        customerData.Col_Code_Bes = "401";
                        customerData.Moien_Code_Bes = textBox_MoienCode.Text.Substring(3);
                        customerData.Tafzili_Code_Bes = m_SarfaslDA.RetMaxTafziliCode("401", textBox_MoienCode.Text.Substring(3));
                    }


                    // A Tafzili code longer than four characters is treated as a full moien. The
                    // loop stops with break, so this row and every later ticked row are not
                    // inserted, while earlier inserts remain.
                    if (customerData.Tafzili_Code_Bed.Length > 4 || customerData.Tafzili_Code_Bes.Length > 4)
                    {
                        MessageBox.Show("در این کد معین ظرفیت تعریف طرف حساب تکمیل شده است \nبرای ادامه کار می توانید از کد معین دیگری استفاده نمایید \nاز ردیف " + (i + 1).ToString() + " به بعد ، عملیات انتقال ، انجام نشد ");
                        break;

                    }

                    // First-period case: the balance is set before Insert. "/" becomes ".", so
                    // "1250/5" becomes "1250.5", and an empty cell becomes "0". The text must then
                    // parse with Convert.ToDecimal under the current culture, or the handler
                    // throws.
                    if (_IsFirstDoreh && FirstBedBesIndex >= 0)
                    {
                        string FirstBedBes = System.Convert.ToString(dataGridView1.Rows[i].Cells["FirstBedBes"].Value);
                        FirstBedBes = FirstBedBes.Replace("/", ".");
                        if (FirstBedBes == "")
                        {
                            FirstBedBes = "0";
                        }
                        decimal _FirstBedBes = System.Convert.ToDecimal(FirstBedBes);
                        customerData.FirstBedBes = _FirstBedBes;
                    }

                    // rv is treated as the new customer's id; only a value above 0 allows the
                    // later balance update.
                    int rv = m_CustomerDA.Insert(customerData);


                    //update FirstBedBes
                    if (!_IsFirstDoreh && FirstBedBesIndex >= 0 && rv > 0)
                    {
                        // Later-period case: the value is parsed the same way, and a zero balance
                        // skips the update. Otherwise the inserted record is reloaded by rv and
                        // passed with the amount to UpdateFirstBedBes.
                        string FirstBedBes = System.Convert.ToString(dataGridView1.Rows[i].Cells["FirstBedBes"].Value);
                        FirstBedBes = FirstBedBes.Replace("/", ".");
                        if (FirstBedBes == "")
                        {
                            FirstBedBes = "0";
                        }
                        decimal _FirstBedBes = System.Convert.ToDecimal(FirstBedBes);

                        if (_FirstBedBes != 0)
                        {
                            CustomerData customerData1 = m_CustomerDA.GetById(rv);
                            int NewUpdate = 0;
                            m_CustomerDA.UpdateFirstBedBes(customerData1, _FirstBedBes, out  NewUpdate,false);

                            // A non-zero NewUpdate shows a concurrent-change message, and the loop
                            // then goes on with the next row.
                            if (NewUpdate != 0)
                            {
                                MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                   "\nلطفا فرم را بسته و جهت اصلاح طرف حساب ، فرم مربوطه را مجددا باز نمایید",
                                   "خطای شبکه ");
                            }
                            else if (NewUpdate == -1)
                            {
                                MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ",
                                   "خطای شبکه ");
                            }
                        }

                    }
                }

            }


            // After the loop or its break, the progress text is cleared and the grid is unbound,
            // so the sheet must be loaded again before another import.
            label_Progress.Text = "";
            label_Progress.Update();
            dataGridView1.DataSource = null;

            // The checkbox column is removed the same way as before a load; the return inside the
            // loop ends the handler once the column is found.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                if (dataGridView1.Columns[i].Name == "Selected")
                {
                    dataGridView1.Columns.Remove("Selected");
                    return;
                }
            }

        }

        /// <summary>
        /// Ticks every row. It needs the Selected column that button_ReadFromExcelFile_Click adds
        /// and does nothing when the grid has no rows.
        /// </summary>
        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells["Selected"].Value = true;
            }

        }

        /// <summary>
        /// Clears every tick, so a following confirm imports nothing.
        /// </summary>
        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells["Selected"].Value = false;
            }
        }

        /// <summary>
        /// Inverts each tick; null cells count as unticked and become ticked.
        /// </summary>
        private void انتخابمعکوسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                bool IsSelected = System.Convert.ToBoolean(dataGridView1.Rows[i].Cells["Selected"].Value);
                dataGridView1.Rows[i].Cells["Selected"].Value = !IsSelected;
            }
        }

        /// <summary>
        /// Saves the form geometry under the same per-user keys Load reads, so the next opening
        /// restores it, and then disposes the grid.
        /// </summary>
        private void ReadCorrectFromExcelFileForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ReadCorrectFromExcelFileFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ReadCorrectFromExcelFileFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ReadCorrectFromExcelFileFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ReadCorrectFromExcelFileFormWidth", this.Width);


            dataGridView1.Dispose();

        }

        /// <summary>
        /// Draws each row's 1-based number at x = row left + grid width - 60. A row starting at x 0
        /// in an 823-pixel grid gets its number at x 763, in the 61-pixel row header width set for
        /// the grid.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView1.Width - 60, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Closing raises FormClosed, so the geometry is saved whichever way the form is left.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Removes the current row from the grid so it can no longer be ticked or imported; nothing
        /// happens when no cell is current.
        /// </summary>
        private void DelOneRow_Click(object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Removes the sheet-name error as soon as non-blank text is typed, so the flag set by
        /// button_ReadFromExcelFile_Click disappears without another load.
        /// </summary>
        private void textBox_SheetName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_SheetName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_SheetName, "");
            }
        }
    }
}
