/*
 * Builds the advanced print screen for the mobile-number report: it sets up column layout, filter
 * and sort grids, runs the query and opens the preview. Load reads page settings, fills default
 * columns and sort rows, lists the user's saved layouts as pages of tabControl1, then selects one,
 * and tabControl1_Selected loads that page's column layout into gridEX_Table. The Where grid is
 * filled through the input dialogs and gridEX_Where_CellValueChanged, which rebuilds each row's
 * ConditionText. button1_Click collects everything into myAdvancedPrintData, builds a
 * parameterized WHERE and an ORDER BY, and fills UnknownMobile_DataSet. The myTableChenged,
 * myTableChangedByUser and myWhereChanged flags decide when to ask to save on page change and on
 * close.
 */
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using System;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using System.Drawing;
using System.Windows.Forms;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class UnknownMobileAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {

        /// <summary>
        /// Settings object that every step writes into; button1_Click hands it to the preview form
        /// together with the query result.
        /// </summary>
        Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// myTableChenged is set by any edit in gridEX_Table and cleared whenever a layout is
        /// loaded or saved; myTableChangedByUser becomes true only at the end of Load, so grid
        /// filling during Load never triggers a save prompt; myWhereChanged is set by any filter
        /// edit or row deletion and makes FormClosing store the filter rows.
        /// </summary>
        bool myTableChenged, myTableChangedByUser, myWhereChanged;
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        


        /// <summary>
        /// Only the print data and the two layout stores are created here; the other data-access
        /// objects are created in Load, so handlers that use them expect Load to have run first.
        /// </summary>
        public UnknownMobileAdvancedPrintForm()
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new Telbelor.DA.AdvancedPrintSetupSaveDetailDA();
        }

        /// <summary>
        /// Runs in this order: page settings, printer, right-edge anchors, grid columns, default
        /// columns and sort, filter field list, saved layout pages, default layout choice, and
        /// title fonts. The last step sets myTableChangedByUser, so edits made while loading are
        /// not counted as user changes.
        /// </summary>
        private void UnknownMobileAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            // Line, orientation and margin settings come from the shared software settings by name
            // and go straight into the controls; button1_Click later copies them from the controls
            // into myAdvancedPrintData.
            this.checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            this.checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            this.checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            this.integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            this.integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
           
            //------
            int tmpTitlrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Each height has a floor that is both applied and written back. For example, a stored
            // title height of 3 becomes 5, is saved as 5, and the up-down shows 5; a stored value
            // of 8 is used as is.
            if (tmpTitlrHeight < 5)
            {
                tmpTitlrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", tmpTitlrHeight);
            }
            this.integerUpDown_ReportTitrHeight.Value = tmpTitlrHeight;

            //------
            int tmpRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            // Row height has a floor of 7, which is saved back the same way.
            if (tmpRowHeight < 7)
            {
                tmpRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", tmpRowHeight);
            }
            this.integerUpDown_RowHeight.Value = tmpRowHeight;

            //------
            int tmpBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            // Bottom height has a floor of 10.
            if (tmpBottomHeight < 10)
            {
                tmpBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", tmpBottomHeight);
            }
            this.integerUpDown_BottomHeight.Value = tmpBottomHeight;

            //------
            int tmpColTitlrHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            // Column title height has a floor of 7.
            if (tmpColTitlrHeight < 7)
            {
                tmpColTitlrHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", tmpColTitlrHeight);
            }
            this.integerUpDown_ReportColTitleHeight.Value = tmpColTitlrHeight;

            // Printer and paper are kept per machine, keyed by the trimmed, lower-cased host name,
            // so two machines can use different printers under the same user.
            this.textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            this.textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

     
        

            // These anchors keep the controls pinned to the top-right corner, so they stay in
            // place when the form is resized; the wide controls also anchor left so they stretch.
            this.tabControl2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.checkBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.label3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.label4.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.label5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.label17.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.textBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.groupBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.checkBox_HorizentileLine.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.checkBox_VerticalLine.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button_Save.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button_SaveAs.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
           
            this.button_EditTitle.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button_DeleteTitle.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);

            this.label_TarhPrint.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.comboBox_TarhPrint.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);

            this.gridEX_Sort.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.gridEX_Where.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);

            this.Text = "گزارش شماره موبایلهای افراد متفرقه";
            
           m_CommonDA = new Telbelor.DA.CommonDA();


           // ColName, GhalamName and JahateNamayesh stay in the data and are still read back when
           // printing and saving, but are hidden in gridEX_Table; GhalamSize gets an ellipsis
           // button.
           this.gridEX_Table.RootTable.Columns["ColName"].Visible = false;
           this.gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
           this.gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
           this.gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;


           // The save/restore page is removed only if it exists; the color page is removed
           // unconditionally, and checkBox1_CheckedChanged also removes it when present. The
           // filter page is then shown first.
           if (tabControl2.TabPages["tabPage_SaveRestore"] != null)
           {
               tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_SaveRestore"]);
           }
           tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
           tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
           

           
        //---------------------------------------------------------------------------


            int tmpNumber=1;
            // Builds the default layout of five columns; tmpNumber numbers them 1 to 5 in the Col
            // field. All use the same font, size, color and style; widths are 15, 25, 20, 20 and
            // 35, so the user-name column is the widest.
            FillList("Radif", "ردیف", "ردیف", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("MobileNumber", "شماره موبایل", "شماره موبایل", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("InsertDate", "تاریخ ورود", "تاریخ ورود", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("InsertTime", "زمان ورود", "زمان ورود", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("UserName", "نام کاربر", "نام کاربر", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 35, Color.White.ToArgb());
  
        
 
            // Shows the default column list in gridEX_Table; the saved layout chosen further down
            // can replace it.
            fillmyTableGrid(myAdvancedPrintData);
     
            
        //------------------------------------------------
          
            tmpNumber = 1;
            // Sort defaults: mobile number selected with NoeSort 1, date listed but not selected.
            // Since button1_Click writes ASC for NoeSort 1, the first print sorts by mobile number
            // ascending only.
            FillListSort("MobileNumber", "شماره موبایل", true, tmpNumber++, 1);
            FillListSort("InsertDate", "تاریخ ورود", false, tmpNumber++, 1);
          
            fillmyGridSort(myAdvancedPrintData);


            // Key to caption list of fields that can be filtered. The user field is written as
            // dbo.Users.UserId because the query joins UnknownMobile and Users on UserId, and a
            // bare UserId would match both tables. Every switch in the filter handlers and the
            // print code uses these same three keys.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("MobileNumber", "شماره موبایل");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("InsertDate", "تاریخ ورود");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Users.UserId", "نام کاربر");

            //--------------------------
       

            this.tabControl1.SelectedTab = null;
            // Clearing the selection first makes this a real change even if LastShow was already
            // selected, so tabControl1_Selected runs and loads the LastShow layout.
            this.tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Adds a page for each layout this user saved under the UnknownMobileSetting key,
            // skipping the saved last-view entry because it already has the LastShow page. Each
            // page gets the report name as both Name and Text, and later calls pass
            // SelectedTab.Name as the report name. The Replace turns the Arabic yeh into the
            // Persian one so both spellings of the same name compare equal.
            IList<string> saveReporNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting");
            for (int i = 0; i < saveReporNameList.Count; i++)
            {
                if (saveReporNameList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(saveReporNameList[i], saveReporNameList[i]);
                }
            }


            // The combo lists the Text of every page in page order, so index 0 is the first page
            // of tabControl1.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // Loads the stored default layout name. If it is empty, the first entry stays
            // selected. If it is one of the two fixed Persian names, the matching built-in page is
            // selected; otherwise the page whose Name is the trimmed text is selected. In every
            // non-empty case the combo shows the stored text.
            string tmpr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "UnknownMobileRepDefaultName");
            if (tmpr == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else 
            {
                if (tmpr.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (tmpr.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[tmpr.Trim()];
                }
                comboBox_TarhPrint.Text = tmpr;
            }



            // Fallback title fonts. The block below replaces the description-title values with the
            // ones stored in the invoice print settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();



           
            this.gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            myTableChangedByUser = true;
            myTableChenged = false;


            // Turns the stored style text into a FontStyle. Bold is set first; a match on regular
            // resets to Regular and drops Bold; italic, strikeout and underline are then added
            // with OR. For example, text holding bold and italic gives Bold | Italic, and text
            // holding regular and underline gives Underline only. The setting is read again for
            // each test.
            System.Drawing.FontStyle MyFS = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0) { MyFS = System.Drawing.FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0) { MyFS = System.Drawing.FontStyle.Regular; } 
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0) { MyFS |= System.Drawing.FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0) { MyFS |= System.Drawing.FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0) { MyFS |= System.Drawing.FontStyle.Underline; }
            
            // A stored size of 0 means no setting, so 10 is used; the size is cast to int below,
            // so a stored 10.5 becomes 10.
            float MyFontS = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (MyFontS == 0) { MyFontS = 10; }

            // An empty stored font name falls back to Tahoma; the color is used as stored, with no
            // fallback.
            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "") { MyFontName = "Tahoma"; }

            int MyFontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = MyFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)MyFontS;
            // The style is stored as FontStyle's text form, such as a comma-separated list of
            // flags, which the parsing above can read back.
            myAdvancedPrintData.TozihateTitrFontStyle = MyFS.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = MyFontColor;

           
           
        }

        /// <summary>
        /// Adds one row to Cust_PrintSort. _Prioty goes into Perioty, and _NoeSort is 1 for
        /// ascending; button1_Click treats any other value as descending.
        /// </summary>
        void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            var tmpAdvancedPrintSortDTO = new AdvancedPrintSortDTO();
            tmpAdvancedPrintSortDTO.FieldName = _FieldName;
            tmpAdvancedPrintSortDTO.Onvan = _Onvan;
            tmpAdvancedPrintSortDTO.Entekhab = _Entekhab;
            tmpAdvancedPrintSortDTO.Perioty = _Prioty;
            tmpAdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(tmpAdvancedPrintSortDTO);

        }

        /// <summary>
        /// Adds one column to Cust_Print. _Col is the column's order number and _Pahana its width,
        /// saved as Pahna.
        /// </summary>
        void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            var tmpAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
            tmpAdvancedTablePrintDTO.FieldName = _FieldName;
            tmpAdvancedTablePrintDTO.ColName = _ColName;
            tmpAdvancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            tmpAdvancedTablePrintDTO.Namayesh = _Namayesh;
            tmpAdvancedTablePrintDTO.Col = _Col;
            tmpAdvancedTablePrintDTO.GhalamName = _GhalamName;
            tmpAdvancedTablePrintDTO.GhalamSize = _GhalamSize;
            tmpAdvancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            tmpAdvancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            tmpAdvancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            tmpAdvancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            tmpAdvancedTablePrintDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(tmpAdvancedTablePrintDTO);

        }

        /// <summary>
        /// Runs after any filter cell changes and marks the filter as changed. A new field adds
        /// that field's conditions to the Condition list. A new value rebuilds ConditionText, which
        /// is only a text view of the row: printing builds its own parameterized SQL and uses
        /// ConditionText only to check that the row is complete and to store it.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myWhereChanged = true;


            if (e.Column.Key == "FieldName")
            {
                // Conditions per field: the mobile number gets equal, not equal and four pattern
                // conditions; the date gets equal, not equal and the two range comparisons; the
                // user gets equal and not equal only.
                switch (System.Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "MobileNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "InsertDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.Users.UserId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
        
                        break;
                }


            }
            else if
            (e.Column.Key == "ConditionValue")// ------------------------------------------------ conditionText
            {

                // ConditionText is built only when both a field and a condition are chosen.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {


                    // The word tested here appears in all four pattern conditions and in none of
                    // the comparison operators, so a miss means the condition is a comparison.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            // Id fields compare against the hidden IdValue cell, which the user
                            // picker fills, not against the displayed user name.
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                            {
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                            }
                            else
                            {
                                // Text fields are wrapped in ISNULL(...,'') so a NULL compares as
                                // an empty string, and single quotes in the value are doubled. For
                                // example, MobileNumber, = and 123 give " ISNULL(MobileNumber,'')
                                // = '123'".
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            }
                        }
                        else
                        {
                            // The entered solar date is converted to a Gregorian date, and only
                            // the first 10 characters of its string form are used.
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                        }
                    }
                    else
                    {
                        // The four pattern conditions become LIKE patterns: contains gives '%v%',
                        // does-not-contain gives NOT LIKE '%v%', starts-with gives 'v%', ends-with
                        // gives '%v'.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                break;
                        }
                    }

                }
            }


        }

        /// <summary>
        /// Lets the user pick the description-title font. The dialog starts from the stored
        /// setting, using the same parsing and fallbacks as Load. On OK the choice goes into
        /// myAdvancedPrintData for the next print and is written back to the invoice print
        /// settings, so Load starts from it next time.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            System.Drawing.FontStyle MyFS = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0) { MyFS = System.Drawing.FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0) { MyFS = System.Drawing.FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0) { MyFS |= System.Drawing.FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0) { MyFS |= System.Drawing.FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0) { MyFS |= System.Drawing.FontStyle.Underline; }

            float MyFontS = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (MyFontS == 0) { MyFontS = 10; }

            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "") { MyFontName = "Tahoma"; }

            int MyFontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new System.Drawing.Font(MyFontName, MyFontS, MyFS);
            // ShowColor must be on for the dialog to show and return the color that is saved as
            // TozihateTitrColorCode.
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(MyFontColor);
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to a whole number, so 9.75 is stored as 10.
                myAdvancedPrintData.TozihateTitrFontSize = System.Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();


                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Each time a field or condition cell starts editing, the Condition list is emptied and
        /// refilled for the row's current field. Without this, the lists that CellValueChanged adds
        /// would pile up across rows and field changes.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
               
                switch (System.Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "MobileNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "InsertDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.Users.UserId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                        break;
                }
            }
        }

        /// <summary>
        /// The ellipsis button in ConditionValue opens an input dialog that fits the row's field,
        /// but only after a field and a condition are chosen. After OK, the value is written into
        /// the cell and the focus moves away and back with an Enter key. This commits it through
        /// the grid's own editing, which is what makes gridEX_Where_CellValueChanged fill
        /// ConditionText for the row.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {

                switch (gridEX_Where.GetValue("FieldName").ToString())
                {
                    case "MobileNumber":
                        AdvancedPrintColorButtonClickForm tmpChangeWhereForm;
                        // Free text entry for the mobile number, starting with an empty value.
                        tmpChangeWhereForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 1, new List<string>());
                        if (tmpChangeWhereForm.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", tmpChangeWhereForm.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "InsertDate":
                        AdvancedPrintColorButtonClickForm InsertDateShamsiChangeForm;
                        // Date entry; the result is stored in the solar form the user typed, and
                        // it is converted only when ConditionText or the query is built.
                        InsertDateShamsiChangeForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                        if (InsertDateShamsiChangeForm.ShowDialog() == DialogResult.OK)
                        {
                            string retValueString = InsertDateShamsiChangeForm.retValue.ToString();
                            gridEX_Where.SetValue("ConditionValue", retValueString);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "dbo.Users.UserId":
                        

                        Telbelor.DA.UserDA myUserDA;
                        myUserDA = new Telbelor.DA.UserDA();
                        AdvancedPrintColorButtonClickForm tmpForm;


                        // User picker filled from all users. The dialog returns the chosen UserId:
                        // it goes into IdValue for the query, and the user's name from GetById
                        // goes into ConditionValue for display.
                        tmpForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, myUserDA.FindAllUser(""), "Users", "UserName", "UserId");


                        if (tmpForm.ShowDialog() == DialogResult.OK)
                        {
                            Telbelor.Model.Data.UserDATA tmpUserDATA = myUserDA.GetById(System.Convert.ToInt32(tmpForm.retValue));
                            gridEX_Where.SetValue("IdValue", System.Convert.ToInt32(tmpForm.retValue));
                            gridEX_Where.SetValue("ConditionValue", tmpUserDATA.UserName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Typing in ConditionValue opens the same dialogs as the button, with the typed character
        /// already in the dialog for the mobile number and user cases; the date dialog still starts
        /// empty.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && gridEX_Where.CurrentColumn.Key == "ConditionValue")
            {
                switch (gridEX_Where.GetValue("FieldName").ToString())
                {
                    case "MobileNumber":
                        AdvancedPrintColorButtonClickForm tmpChangeWhereForm;
                        tmpChangeWhereForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 30, 1, new List<string>());
                        if (tmpChangeWhereForm.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", tmpChangeWhereForm.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "InsertDate":
                        AdvancedPrintColorButtonClickForm InsertDateShamsiChangeForm;
                        InsertDateShamsiChangeForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                        if (InsertDateShamsiChangeForm.ShowDialog() == DialogResult.OK)
                        {
                            string retValueString = InsertDateShamsiChangeForm.retValue.ToString();
                            gridEX_Where.SetValue("ConditionValue", retValueString);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "dbo.Users.UserId":
                        
                        Telbelor.DA.UserDA myUserDA;
                        myUserDA = new Telbelor.DA.UserDA();
                        AdvancedPrintColorButtonClickForm tmpForm;


                        tmpForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar.ToString(), 13, 10, myUserDA.FindAllUser(""), "Users", "UserName", "UserId");


                        if (tmpForm.ShowDialog() == DialogResult.OK)
                        {
                            Telbelor.Model.Data.UserDATA tmpUserDATA = myUserDA.GetById(System.Convert.ToInt32(tmpForm.retValue));
                            gridEX_Where.SetValue("IdValue", System.Convert.ToInt32(tmpForm.retValue));
                            gridEX_Where.SetValue("ConditionValue", tmpUserDATA.UserName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
            // Every key press on this grid is marked handled, including keys typed outside the
            // ConditionValue case, so values reach the cells through the dialogs and lists, not by
            // typing.
            e.Handled = true;
        }

        /// <summary>
        /// Prints: checks the printer and visible columns, copies all settings into
        /// myAdvancedPrintData, builds the WHERE and ORDER BY text, runs the query into
        /// UnknownMobile_DataSet, fills blank cells and opens UnknownMobilePreviewForm. It stops
        /// early with no printer, no visible column or no rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //--------------------------------
            if (_NoPrinterDefine)
            {
    
                return;
            }

            //-------------------------------------
            bool tmpCheckBoolColShow = false;
            // Scans the rows until one has Namayesh set. If none does, nothing would print, so the
            // user is told and the method returns. Moving gridEX_Table.Row is how GetValue picks
            // the row here and in every later loop.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                tmpCheckBoolColShow = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (tmpCheckBoolColShow) { break; }
            }
            if (!tmpCheckBoolColShow)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }


            // Fonts left null, for example after tabControl1_Selected replaced myAdvancedPrintData
            // with a new object, fall back to Tahoma 8 Bold in black.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // Page and title settings are read from the controls only at this point, so changes in
            // the form take effect at print time.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = this.textBox_PaperName.Text;
            //------------------
            myAdvancedPrintData.Cust_Print.Clear();
            // Cust_Print is rebuilt from the grid rows, so column edits, order numbers and widths
            // made in gridEX_Table are the ones printed.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;


                var t = new AdvancedTablePrintDTO();

                t.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                t.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                t.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                t.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                t.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                t.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                t.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                t.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                t.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                t.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                t.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(t);
            }

            //--------------
            //======================================

            myAdvancedPrintData.CustPrintColor = "";

            //------------------
            if (radioButton_No.Checked){
                // The four radio buttons map to codes 1 to 4 in the order no, value, back, and the
                // remaining one; the fourth is chosen when none of the first three is checked.
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else if (radioButton_Value.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor =2;
            }
            else if (radioButton_Back.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor =3;
            }
            else
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor =4;
            }


            //-------------------
            myAdvancedPrintData.BackColor_Red = System.Convert.ToInt32(editBox_BackColor.BackColor.R);
            // Colors are stored as separate red, green and blue values. The text color is read
            // from editBox_ForeColor's BackColor, because that box shows the chosen color as its
            // background.
            myAdvancedPrintData.BackColor_Green = System.Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = System.Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = System.Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = System.Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = System.Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

           
    
            //------------------
            myAdvancedPrintData.CustPrintWhere = " Where (1=1) AND ";
            // Removes filter rows that have an empty field, condition, value or ConditionText
            // before the WHERE clause is built.
            for (int j = 0; j < gridEX_Where.RowCount; j++) //delete emptyRow
            {
                gridEX_Where.Row = j;
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }

            // Each complete row becomes "( sql ) AND " plus one SqlParameter named from the row
            // index, for example @WhereValue0 and @WhereValue1, so names are unique within one
            // print. Rows whose field is not one of the three known keys, or whose condition is
            // not known, leave tmpConditionSql null and are skipped.
            List<System.Data.SqlClient.SqlParameter> tmpWhereParameters = new List<System.Data.SqlClient.SqlParameter>();
            for (int j = 0; j < gridEX_Where.RowCount; j++)
            {
                gridEX_Where.Row = j;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    string tmpFieldName = System.Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    string tmpCondition = System.Convert.ToString(gridEX_Where.GetValue("Condition"));
                    string tmpConditionValue = System.Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                    string tmpParamName = "@WhereValue" + j.ToString();
                    string tmpConditionSql = null;
                    object tmpParamValue = null;

                    if (tmpFieldName == "MobileNumber" || tmpFieldName == "InsertDate" || tmpFieldName == "dbo.Users.UserId")
                    {
                        switch (tmpCondition)
                        {
                            case "=":
                            case "<>":
                            case ">=":
                            case "<=":
                                // Comparison operators: the date is converted to Gregorian and cut
                                // to 10 characters, the user field uses IdValue, and the mobile
                                // number uses ISNULL(...,'') so NULL compares as an empty string.
                                if (tmpFieldName.IndexOf("Date") >= 0)
                                {
                                    tmpConditionSql = tmpFieldName + " " + tmpCondition + " " + tmpParamName;
                                    tmpParamValue = m_CommonDA.ShamsiToMiladi(tmpConditionValue).ToString().Substring(0, 10);
                                }
                                else if (tmpFieldName.EndsWith("Id"))
                                {
                                    tmpConditionSql = tmpFieldName + " " + tmpCondition + " " + tmpParamName;
                                    tmpParamValue = System.Convert.ToString(gridEX_Where.GetValue("IdValue"));
                                }
                                else
                                {
                                    tmpConditionSql = " ISNULL(" + tmpFieldName + ",'') " + tmpCondition + " " + tmpParamName;
                                    tmpParamValue = tmpConditionValue;
                                }
                                break;
                            // Pattern conditions put the % wildcards into the parameter value
                            // itself; the value is passed as a parameter, so no quote doubling is
                            // needed here.
                            case "شامل":
                                tmpConditionSql = tmpFieldName + " Like " + tmpParamName;
                                tmpParamValue = "%" + tmpConditionValue + "%";
                                break;
                            case "شامل نباشد":
                                tmpConditionSql = tmpFieldName + " NOT Like " + tmpParamName;
                                tmpParamValue = "%" + tmpConditionValue + "%";
                                break;
                            case "از ابتدا شامل":
                                tmpConditionSql = tmpFieldName + " Like " + tmpParamName;
                                tmpParamValue = tmpConditionValue + "%";
                                break;
                            case "از انتها شامل":
                                tmpConditionSql = tmpFieldName + " Like " + tmpParamName;
                                tmpParamValue = "%" + tmpConditionValue;
                                break;
                        }
                    }

                    if (tmpConditionSql != null)
                    {
                        myAdvancedPrintData.CustPrintWhere += "( " + tmpConditionSql + ") AND ";
                        tmpWhereParameters.Add(new System.Data.SqlClient.SqlParameter(tmpParamName, tmpParamValue));
                    }
                }
            }
            // Drops the last five characters, the trailing " AND ". With no rows, " Where (1=1)
            // AND " becomes " Where (1=1)"; with one row it ends in "( MobileNumber Like
            // @WhereValue0)". The (1=1) prefix means a suffix is always there to remove.
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);

            // If every row was removed, an empty row is added so the user still has a row to fill
            // in.
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }

     

            //-----------------------------------------
            
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            // Adds each selected sort row as "Field ASC ," or "Field DESC ,", NoeSort 1 giving
            // ASC, in the grid's row order.
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (System.Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (System.Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }

            }

            // If anything was added, the last two characters " ," are cut, so " Order By
            // MobileNumber ASC ," becomes " Order By MobileNumber ASC". With nothing selected, the
            // clause becomes a single space and no ORDER BY is sent.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }
            //========================


            UnknownMobile_DataSet anUnknownMobile_DataSet = new UnknownMobile_DataSet();
            string conStr = Telbelor.WinUI.Forms.SplashForm.ConStr;
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(conStr))
            {
                using (System.Data.SqlClient.SqlCommand sqlCommand1 = new System.Data.SqlClient.SqlCommand())
                {
                    sqlCommand1.Connection = cn;
                    sqlCommand1.CommandType = System.Data.CommandType.Text;
                    // Columns from both joined tables, then six color columns that the preview
                    // reads as BackNumberR/G/B and ForeColorR/G/B.
                    sqlCommand1.CommandText = @"SELECT     dbo.UnknownMobile.MobileNumber,  dbo.UnknownMobile.InsertDate, dbo.UnknownMobile.InsertTime, dbo.Users.UserName,";

                    if (myAdvancedPrintData.CustPrintColor == "")
                    {
                        // With CustPrintColor empty, as set above, the color columns are
                        // constants: white background and black text. For example, "255 as
                        // BackNumberR ,255 as BackNumberG ,255 as BackNumberB ,0 as ForeColorR ,0
                        // as ForeColorG ,0 as ForeColorB ".
                        sqlCommand1.CommandText += System.Drawing.Color.White.R + @" as BackNumberR ," + System.Drawing.Color.White.G + @" as BackNumberG ," + System.Drawing.Color.White.B + @" as BackNumberB ," + System.Drawing.Color.Black.R + @" as ForeColorR ," + System.Drawing.Color.Black.G + @" as ForeColorG ," + System.Drawing.Color.Black.B + @" as ForeColorB ";
                    }
                    else
                    {
                        sqlCommand1.CommandText += @" Cast((Case when " + myAdvancedPrintData.CustPrintColor + @"  then " + myAdvancedPrintData.BackColor_Red + @" else " + System.Drawing.Color.White.R + @" end )as int) as BackNumberR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + @"  then " + myAdvancedPrintData.BackColor_Green + @" else " + System.Drawing.Color.White.G + @" end )as int) as BackNumberG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + @" then " + myAdvancedPrintData.BackColor_Blue + @" else " + System.Drawing.Color.White.B + @" end )as int) as BackNumberB , " +
                        @" Cast((Case when " + myAdvancedPrintData.CustPrintColor + @"  then " + myAdvancedPrintData.ForeColor_Red + @" else " + System.Drawing.Color.Black.R + @" end )as int) as ForeColorR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + @"  then " + myAdvancedPrintData.ForeColor_Green + @" else " + System.Drawing.Color.Black.G + @" end )as int) as ForeColorG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + @" then " + myAdvancedPrintData.ForeColor_Blue + @" else " + System.Drawing.Color.Black.B + @" end )as int) as ForeColorB  ";
                    }
                    sqlCommand1.CommandText += @" FROM         dbo.UnknownMobile INNER JOIN  dbo.Users ON dbo.UnknownMobile.UserId = dbo.Users.UserId  ";
                    
                    // WHERE and ORDER BY are added after the join, in that order; the values are
                    // supplied only through the parameters added below.
                    sqlCommand1.CommandText += myAdvancedPrintData.CustPrintWhere;
                    sqlCommand1.CommandText += myAdvancedPrintData.CustPrintSortStr;

                    sqlCommand1.Parameters.Clear();
                    foreach (System.Data.SqlClient.SqlParameter tmpWhereParameter in tmpWhereParameters)
                    {
                        sqlCommand1.Parameters.Add(tmpWhereParameter);
                    }
                    // A query error is shown and not rethrown, so execution continues to the
                    // row-count check below.
                    try
                    {
                        cn.Open();

                        using (System.Data.SqlClient.SqlDataAdapter salesDA = new System.Data.SqlClient.SqlDataAdapter(sqlCommand1))
                        {
                            salesDA.SelectCommand = sqlCommand1;
                            // A CommandTimeout of 0 lets the fill run without a time limit.
                            salesDA.SelectCommand.CommandTimeout = 0;
                            salesDA.Fill(anUnknownMobile_DataSet, "UnknownMobileDT");
                        }
                     
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            //==============
            if (anUnknownMobile_DataSet.Tables["UnknownMobileDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            //===============================================
            for (int i = 0; i < anUnknownMobile_DataSet.Tables["UnknownMobileDT"].Rows.Count; i++)
            {
                for (int j = 0; j < anUnknownMobile_DataSet.Tables["UnknownMobileDT"].Columns.Count; j++)
                {
                    if (anUnknownMobile_DataSet.Tables["UnknownMobileDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (anUnknownMobile_DataSet.Tables["UnknownMobileDT"].Columns[j].DataType == typeof(System.String)) { anUnknownMobile_DataSet.Tables["UnknownMobileDT"].Rows[i][j] = "---"; }
                        if (anUnknownMobile_DataSet.Tables["UnknownMobileDT"].Columns[j].DataType == typeof(System.Decimal)) { anUnknownMobile_DataSet.Tables["UnknownMobileDT"].Rows[i][j] = 0; }
                    }
                }
            }
            //===========================


            UnknownMobilePreviewForm tmpform;

            // The preview gets both the data and myAdvancedPrintData, which together carry
            // everything set in this form.
            tmpform = new UnknownMobilePreviewForm(anUnknownMobile_DataSet, myAdvancedPrintData);
            tmpform.ShowDialog();

            anUnknownMobile_DataSet = null;
        }

        /// <summary>
        /// Saves the current page's layout and filter rows under its name; see SavemyTable.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Renames the selected saved layout. The new name is rejected if it is one of the internal
        /// page names LastShow or tabPage_Default, if it equals a saved name after trimming and yeh
        /// normalizing, or if it is one of the two fixed Persian names. The reserved-name test sits
        /// inside the loop, so it runs only when the user has at least one saved layout.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool flageavailable = false;
            AdvancedPrintSetupSaveasEditForm tmpEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

            if (tmpEditForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                IList<string> saveReporNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting");
                for (int i = 0; i < saveReporNameList.Count; i++)
                {
                    if (tmpEditForm._ReportName.Trim() == "LastShow" || tmpEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (tmpEditForm._ReportName.Trim().Replace('ي', 'ی') == saveReporNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        flageavailable = true;
                        break;
                    }
                }
                if (flageavailable)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    //=======================InsertOkey
                    if (tmpEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && tmpEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The store is updated using the old name, which is the page's Name. Once
                        // Name changes, indexing by SelectedTab.Name uses the new name and finds
                        // the same page, so the Text assignment below still hits it.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting", tabControl1.SelectedTab.Name, tmpEditForm._ReportName);
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = tmpEditForm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = tmpEditForm._ReportName;
              
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                    //======================endInsert
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
        }

        /// <summary>
        /// After a yes, the selected page's layout is deleted from the store by its Name and the
        /// page is removed.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Saves the grid's current column layout under a new name and adds a page for it. The name
        /// checks are the same as for renaming. Only the column layout is stored here; filter rows
        /// are not.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool flageavailable = false;
            AdvancedPrintSetupSaveasEditForm tmpEditForm = new AdvancedPrintSetupSaveasEditForm();

            if (tmpEditForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                IList<string> saveReporNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting");
                for (int i = 0; i < saveReporNameList.Count; i++)
                {
                    if (tmpEditForm._ReportName.Trim() == "LastShow" || tmpEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (tmpEditForm._ReportName.Trim().Replace('ي', 'ی') == saveReporNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        flageavailable = true;
                        break;
                    }
                }
                if (flageavailable)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {

                    //=======================InsertOkey
                    if (tmpEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && tmpEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> tmpAdvancedPrintSetupDATAList = new List<AdvancedPrintSetupDATA>();
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA t = new AdvancedPrintSetupDATA();
                            t.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            t.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                            t.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            t.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            t.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            t.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            t.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            t.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            t.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            t.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            t.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                            tmpAdvancedPrintSetupDATAList.Add(t);
                        }

                        // A page is added only if the insert succeeds, with the new name as both
                        // Name and Text, so it matches what Load builds on the next start.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting", tmpEditForm._ReportName, tmpAdvancedPrintSetupDATAList))
                        {
                            tabControl1.TabPages.Add(tmpEditForm._ReportName, tmpEditForm._ReportName);
                        }
                        else
                        {
                            MessageBox.Show("خطا در ذخیره");
                        }
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                    //======================endInsert
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }

            //======================================


        }

        /// <summary>
        /// Loads the column layout for the page just selected and clears myTableChenged, so loading
        /// is not seen as an edit. The default page always rebuilds the five default columns;
        /// LastShow loads the saved last view or, if none is stored, the same defaults; any other
        /// page loads the layout saved under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    this.gridEX_Table.ClearItems();
                    int tmpNumber = 1;
                    // A new AdvancedPrintDATA also resets the font and sort fields set earlier;
                    // button1_Click fills null font names with the Tahoma defaults.
                    this.myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("MobileNumber", "شماره موبایل", "شماره موبایل", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("InsertDate", "تاریخ ورود", "تاریخ ورود", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("InsertTime", "زمان ورود", "زمان ورود", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("UserName", "نام کاربر", "نام کاربر", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 35, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);

                    this.gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    IList<AdvancedPrintSetupDATA> tmpAdvancedPrintSetupDataList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting", "آخرين نمايش");
                    if (tmpAdvancedPrintSetupDataList.Count > 0)
                    {
                        fillmyTableGridData(tmpAdvancedPrintSetupDataList);
                    }
                    else
                    {
                        this.gridEX_Table.ClearItems();
                        int tmpNumber = 1;
                        this.myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("MobileNumber", "شماره موبایل", "شماره موبایل", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("InsertDate", "تاریخ ورود", "تاریخ ورود", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("InsertTime", "زمان ورود", "زمان ورود", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("UserName", "نام کاربر", "نام کاربر", true, tmpNumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 35, Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    IList<AdvancedPrintSetupDATA> tmpAdvancedPrintSetupDATAList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(tmpAdvancedPrintSetupDATAList);
                }
            }
        }

        /// <summary>
        /// Turns every gridEX_Table row into an AdvancedPrintSetupDATA and updates the layout saved
        /// under the selected page's Text. Then it stores the complete filter rows, where all four
        /// cells are non-empty, under the UnknownMobileSetting key; that filter store does not take
        /// a layout name.
        /// </summary>
        void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> tmpAdvancedPrintSetupDATAList = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA t = new AdvancedPrintSetupDATA();
                t.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                t.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                t.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                t.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                t.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                t.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                t.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                t.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                t.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                t.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                t.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                tmpAdvancedPrintSetupDATAList.Add(t);
            }
            
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting", tabControl1.SelectedTab.Text, tmpAdvancedPrintSetupDATAList);
            //------
            IList<AdvancedPrintSetupSaveDetailDATA> tmpAdvancedPrintSetupSaveDetailDATAList = new List<AdvancedPrintSetupSaveDetailDATA>();
            for (int i = 0; i < gridEX_Where.RowCount; i++) 
            {
                gridEX_Where.Row = i;
                AdvancedPrintSetupSaveDetailDATA t = new AdvancedPrintSetupSaveDetailDATA();

                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" && gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    t.FieldName = System.Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    t.Condition = System.Convert.ToString(gridEX_Where.GetValue("Condition"));
                    t.ConditionValue = System.Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                    t.ConditionText = System.Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                    t.IdValue = System.Convert.ToString(gridEX_Where.GetValue("IdValue"));
                    tmpAdvancedPrintSetupSaveDetailDATAList.Add(t);
                }
                
            }
            m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting", tmpAdvancedPrintSetupSaveDetailDATAList);
        }

        /// <summary>
        /// Refills the combo from the page names whenever a tabControl2 page is selected, then
        /// shows the stored default: the first entry if none is stored, index 1 for the last-view
        /// name, and otherwise the stored text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            string tmpr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "UnknownMobileRepDefaultName");
            if (tmpr == "") { comboBox_TarhPrint.SelectedIndex = 0; return; }

            if (tmpr.Trim().Replace('ي', 'ی') == "آخرین نمایش") { comboBox_TarhPrint.SelectedIndex = 1; return; }

            comboBox_TarhPrint.Text = tmpr;
        }

        /// <summary>
        /// Saving on SelectionChangeCommitted records only choices the user makes, not changes made
        /// by code such as Load or tabControl2_Selected.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "UnknownMobileRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Any cell edit in the column grid marks the layout as changed for the prompts on page
        /// change and close.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before leaving a page with user edits, except the default page, asks whether to save
        /// them to the page being left. The flag is cleared before asking, so each set of edits
        /// prompts at most once, whatever the answer.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
           

        }

        /// <summary>
        /// With unsaved column edits on a non-default page, the user is first asked whether to
        /// leave; answering no cancels the close. A second question decides whether to save.
        /// </summary>
        private void UnknownMobileAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }

            // Filter rows are stored whenever they changed, with the same completeness rule as
            // SavemyTable. This step runs even when the close was cancelled above.
            if (myWhereChanged)
            {
                IList<AdvancedPrintSetupSaveDetailDATA> tmpAdvancedPrintSetupSaveDetailDATAList = new List<AdvancedPrintSetupSaveDetailDATA>();
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;
                    AdvancedPrintSetupSaveDetailDATA t = new AdvancedPrintSetupSaveDetailDATA();

                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" && gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        t.FieldName = System.Convert.ToString(gridEX_Where.GetValue("FieldName"));
                        t.Condition = System.Convert.ToString(gridEX_Where.GetValue("Condition"));
                        t.ConditionValue = System.Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        t.ConditionText = System.Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                        t.IdValue = System.Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        tmpAdvancedPrintSetupSaveDetailDATAList.Add(t);
                    }

                }

                this.m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting", tmpAdvancedPrintSetupSaveDetailDATAList);
                //------------------------------------------------------------------
            }   
        }

        /// <summary>
        /// Deleting all filter rows counts as a filter change, so FormClosing stores the now
        /// shorter list.
        /// </summary>
        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);
            myWhereChanged = true;
        }

        /// <summary>
        /// The same applies to deleting a single filter row.
        /// </summary>
        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);
            myWhereChanged = true;
        }

        /// <summary>
        /// After a yes, deletes the stored last-view layout under the name SafeFarsiStr produces.
        /// It then clears myTableChenged so FormClosing does not ask to save that layout again, and
        /// closes the form; changed filter rows are still stored while closing.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "UnknownMobileSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

        /// <summary>
        /// Removes the color page from tabControl2 if it is still present, whether the box was
        /// checked or cleared; if it is already gone, nothing happens.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

                   TabPage tmpTabPage = tabControl2.TabPages["tabPage_Color"];
                if (tmpTabPage!= null)
                {
                    tabControl2.TabPages.Remove(tmpTabPage);
                }
          
        }
    }


}
