/*
 * Lets a user set up, save and reuse column layouts for a report over the
 * ProductCodeInSayerCodeDataSet, then gathers those settings and the page options into an
 * AdvancedPrintDATA. Each saved layout is a page in tabControl1 whose key and text are the report
 * name, and gridEX_Table holds the editable rows (field, title, visibility, column order, font,
 * direction, width) of the layout now shown. Selecting a page loads rows into the grid, and saving
 * reads the grid back row by row by moving its current-row cursor, storing the rows per user under
 * the setting group "ProductCodeInSayerCodesSetting". The flags myTableChenged and
 * myTableChangedByUser decide when leaving a page or closing the form asks to save. The Load
 * handler must run first, because it creates every data-access object the other handlers use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductCodeInSayerCodesAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Dataset received from the caller and kept by reference, so the blank-cell filling in
        /// button1_Click changes the caller's own table "ProductCodeInSayerDT".
        /// </summary>
        Telbelor.WinUI.Forms.DataSet.ProductCodeInSayerCodeDataSet ds;

        /// <summary>
        /// Settings object shared across handlers: FillList appends default rows to its Cust_Print
        /// list, button4_Click writes description-title fonts into it, and button1_Click refills it
        /// from the grid and page controls. It is replaced with a new instance whenever a default
        /// layout is rebuilt.
        /// </summary>
        Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;

        /// <summary>
        /// Data-access helpers, all created in the Load handler rather than the constructor, so
        /// none of them is usable before the form loads.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Reads and writes named layouts keyed by user id, the setting group
        /// "ProductCodeInSayerCodesSetting" and a report name.
        /// </summary>
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;

        /// <summary>
        /// Per-machine defaults, looked up with the lowercased host name as the key.
        /// </summary>
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Set by any grid cell edit and cleared whenever a layout is loaded, saved on prompt, or
        /// reset to default; together with myTableChangedByUser it decides whether leaving a page
        /// or closing asks to save.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until the end of the Load handler, so tab switches made while loading never
        /// raise a save prompt in tabControl1_Deselecting.
        /// </summary>
        bool myTableChangedByUser;
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;



        /// <summary>
        /// Only builds the designer controls and keeps the dataset; all other setup waits for the
        /// Load event.
        /// </summary>
        public ProductCodeInSayerCodesAdvancedPrintForm(Telbelor.WinUI.Forms.DataSet.ProductCodeInSayerCodeDataSet _ds)
        {
            InitializeComponent();
            ds = _ds;

        }

        /// <summary>
        /// Builds the form's working state in a fixed order: data-access objects, printer defaults,
        /// anchors, hidden controls, the default column list, saved layout pages, the
        /// default-report choice, and last the description-title font taken from stored invoice
        /// print settings.
        /// </summary>
        private void ProductCodeInSayerCodesAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();

            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();


            // Printer and paper names come from per-machine defaults; the host name is trimmed and
            // lowercased so the lookup key does not depend on its casing.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // Anchors set here make these controls stretch with the form width or stay fixed to
            // its right edge when the form resizes.
            tabControl2.Anchor =  AnchorStyles.Top| AnchorStyles.Left | AnchorStyles.Right;

            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;


            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;


            // The description-title check box, label, text box and font button are hidden, so
            // textBox1 stays empty unless other code shows it, and button1_Click then stores an
            // empty description.
            checkBox1.Visible = false;
            integerUpDown_ReportTitrHeight.Value = 20;
            label3.Visible = false;
            textBox1.Visible = false;
            button4.Visible = false;


            // Shows the font-size column as a button cell in every row of the layout grid.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.ButtonCell;

            //فعال نبودن تنظیمات رنگ بندی
            TabPage myTabPageColor = tabControl2.TabPages["tabPage_Color"];
            // Color, sort and condition settings are turned off by removing their pages; each null
            // check lets the removal be skipped when the page is already gone.
            if (myTabPageColor != null)
            {
                tabControl2.TabPages.Remove(myTabPageColor);
            }
            //فعال نبودن تنظیمات مرتب سازی
            TabPage myTabPageSort = tabControl2.TabPages["tabPage_Sort"];
            if (myTabPageSort != null)
            {
                tabControl2.TabPages.Remove(myTabPageSort);
            }
            //فعال نبودن تنظیمات شرطها
            TabPage myTabPageWhere = tabControl2.TabPages["tabPage_Where"];
            if (myTabPageWhere != null)
            {
                tabControl2.TabPages.Remove(myTabPageWhere);
            }

            // Opens the save/restore settings page first, which holds the layout management
            // buttons and the report choice combo.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_SaveRestore"];

            // Builds the six built-in columns; myradif++ gives them column order 1 to 6, so
            // "Radif" gets Col 1 and "ProductCodeInSayer" gets Col 6.
            int myradif = 1;
            FillList("Radif", "ردیف", "ردیف", true, myradif++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, myradif++, "B Tehran", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, myradif++, "B Tehran", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ProductCode", "کد کالا", "کد کالا", true, myradif++, "B Nazanin", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, myradif++, "B Tehran", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("ProductCodeInSayer", "کد در سایر کدها", "کد در سایر کدها", true, myradif++, "B Nazanin", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());

            
            // Passes the default column list to fillmyTableGrid for the layout grid.
            fillmyTableGrid(myAdvancedPrintData);

            // Fallback fonts for the description title and the title; the description-title values
            // are overwritten at the end of this handler from stored settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            // Clearing the selection first makes the next assignment a real selection change, so
            // tabControl1_Selected loads the last-shown layout even when that page was already
            // selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            //بدست آوردن تمامی عنوان های گزارشی
            IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesSetting");
            // Adds one page per saved report name, using the name as both key and text; the "last
            // show" entry is skipped because it already has its own LastShow page. Names are
            // trimmed and Arabic yeh is replaced with Persian yeh before comparing, so both
            // spellings match.
            for (int j = 0; j < myReportName.Count; j++)
            {
                if (myReportName[j].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                { tabControl1.TabPages.Add(myReportName[j], myReportName[j]); }

            }

            //fill تنظیمات ليست کيفيت چاپ گزارش

            comboBox_TarhPrint.Items.Clear();
            // The combo lists the text of every tab page in page order, built-in pages included,
            // and starts at the first item.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // The user's stored default report name picks which page opens: "default" and "last
            // show" map to the built-in pages, any other name is looked up as a page key and
            // ignored if no page has that key.
            string myReportInputData = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesRepDefaultName");
            if (myReportInputData == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (myReportInputData.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (myReportInputData.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    TabPage myDefaultTab = tabControl1.TabPages[myReportInputData.Trim()];
                    if (myDefaultTab != null) { tabControl1.SelectedTab = myDefaultTab; }

                }
                // Shows the stored name in the combo even when no page matched it.
                comboBox_TarhPrint.Text = myReportInputData;
            }

            gridEX_Where.Visible = false;

          

            // Puts the grid cursor on the first row, third column before editing starts.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // From here on, cell edits count as user changes; clearing myTableChenged discards any
            // change events raised while the layout was being loaded.
            myTableChangedByUser = true;
            myTableChenged = false;



            //گرفتن سایز و نوع قلم
            FontStyle myGhalamStyle = FontStyle.Regular;
            // The stored style string is tested for each style name in order. Example: "Bold,
            // Italic" gives Bold, then adds Italic, so Bold | Italic; a "regular" match resets to
            // Regular and drops Bold, though italic, strikeout and underline found later are still
            // added.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { myGhalamStyle = FontStyle.Bold; }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { myGhalamStyle = FontStyle.Regular; }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { myGhalamStyle = myGhalamStyle | FontStyle.Italic; }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { myGhalamStyle = myGhalamStyle | FontStyle.Strikeout; }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { myGhalamStyle = myGhalamStyle | FontStyle.Underline; }



            // A stored size of 0 falls back to 10 and an empty font name to "Tahoma"; the size is
            // truncated to an int when stored, so 10.5 becomes 10.
            float mySize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (mySize == 0) { mySize = 10; }

            string myName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myName == "") { myName = "Tahoma"; }

            int myForeColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = myName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)mySize;
            myAdvancedPrintData.TozihateTitrFontStyle = myGhalamStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myForeColorCode;
        }
        /// <summary>
        /// Appends one column definition to myAdvancedPrintData.Cust_Print. _ColBackColorCode is
        /// accepted but not copied to the row, and every call adds a new entry, so callers replace
        /// myAdvancedPrintData first when they want a fresh list.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO aa = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
            aa.FieldName = _FieldName;
            aa.ColName = _ColName;
            aa.OnvaneTitr = _OnvaneTitr;
            aa.Namayesh = _Namayesh;
            aa.Col = _Col;
            aa.GhalamName = _GhalamName;
            aa.GhalamSize = _GhalamSize;
            aa.GhalamForeColorCode = _GhalamForeColorCode;
            aa.GhalamStyle = _GhalamStyle;
            aa.NemonehGhalam = _NemonehGhalam;
            aa.JahateNamayesh = _JahateNamayesh;
            aa.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(aa);

        }

        /// <summary>
        /// Removes the color page again whenever the check box changes; if the page is already gone
        /// nothing happens.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            //فعال نبودن تنظیمات رنگ بندی
            TabPage myTabPageColor = tabControl2.TabPages["tabPage_Color"];
            if (myTabPageColor != null)
            {
                tabControl2.TabPages.Remove(myTabPageColor);
            }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }
        /// <summary>
        /// Reads every grid row by moving gridEX_Table.Row and calling GetValue, which reads the
        /// current row, so the cursor ends on the last row. The rows are stored under the text of
        /// the selected layout page, replacing that layout.
        /// </summary>
        private void SavemyTable()
        {
            IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myAdvancedPrintSetupData = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();


            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myAdvancedPrintSetupDataItem = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                // Convert turns null cells into empty strings, false or 0, so a blank cell is
                // saved as that neutral value.
                myAdvancedPrintSetupDataItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myAdvancedPrintSetupDataItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myAdvancedPrintSetupDataItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedPrintSetupDataItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myAdvancedPrintSetupDataItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myAdvancedPrintSetupDataItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myAdvancedPrintSetupDataItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedPrintSetupDataItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myAdvancedPrintSetupDataItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedPrintSetupDataItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedPrintSetupDataItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintSetupData.Add(myAdvancedPrintSetupDataItem);
            }

            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesSetting", tabControl1.SelectedTab.Text, myAdvancedPrintSetupData);


        }

        /// <summary>
        /// Asks for a new report name, rejects reserved or duplicate names, then inserts the
        /// current grid rows as a new layout and adds a page for it.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {


            bool myExist = false;

            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesSetting");

                // The check for the reserved page keys "LastShow" and "tabPage_Default" is inside
                // the loop, so it is reached only when the user has at least one saved name.
                // Duplicates are found after trimming and normalizing yeh on both sides, and the
                // comparison is case-sensitive.
                for (int j = 0; j < myReportName.Count; j++)
                {
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    else if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myReportName[j].Trim().Replace('ي', 'ی'))
                    {
                        myExist = true; break;
                    }
                }


                if (myExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The Persian names for "last show" and "default" are also refused, because those
                // names select the built-in pages.
                if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myAdvancedPrintSetupData = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();

                    // Same row-by-row read of the grid as SavemyTable, collected for a new layout
                    // instead of an update.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;

                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myAdvancedPrintSetupDataItem = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();

                        myAdvancedPrintSetupDataItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myAdvancedPrintSetupDataItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myAdvancedPrintSetupDataItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myAdvancedPrintSetupDataItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myAdvancedPrintSetupDataItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myAdvancedPrintSetupDataItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myAdvancedPrintSetupDataItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myAdvancedPrintSetupDataItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myAdvancedPrintSetupDataItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myAdvancedPrintSetupDataItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myAdvancedPrintSetupDataItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        myAdvancedPrintSetupData.Add(myAdvancedPrintSetupDataItem);
                    }

                    // A page is added only when the insert reports success, keyed and titled with
                    // the name exactly as typed, untrimmed.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesSetting", myAdvancedPrintSetupSaveasEditForm._ReportName, myAdvancedPrintSetupData))
                    { tabControl1.TabPages.Add(myAdvancedPrintSetupSaveasEditForm._ReportName, myAdvancedPrintSetupSaveasEditForm._ReportName); }
                    else
                    {
                        MessageBox.Show("خطا در ذخیره");
                    }

                }
                else
                {

                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Switches to the settings page, which also raises tabControl2_Selected and
                // refreshes the report choice combo with the new page.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }


        }

        /// <summary>
        /// Renames the selected layout using the same reserved-name and duplicate checks as saving
        /// as a new layout. Every saved name counts as a duplicate, including the current one, so
        /// entering an unchanged name is rejected.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool myExist = false;

            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesSetting");

                for (int j = 0; j < myReportName.Count; j++)
                {
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    else if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myReportName[j].Trim().Replace('ي', 'ی'))
                    {
                        myExist = true; break;
                    }
                }


                if (myExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored layout is renamed by the page key, and then the page key is
                    // changed. After the key changes, SelectedTab.Name already returns the new
                    // name, so the lookup for setting Text finds the same page under its new key.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesSetting", tabControl1.SelectedTab.Name, myAdvancedPrintSetupSaveasEditForm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myAdvancedPrintSetupSaveasEditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myAdvancedPrintSetupSaveasEditForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");

                }

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }

        /// <summary>
        /// After confirmation, deletes the stored layout named by the selected page key and removes
        /// that page.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {


            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the chosen combo text as the user's default report name, which the Load handler
        /// and tabControl2_Selected read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the report choice list from the current layout pages each time a settings page
        /// is selected, so added, renamed or deleted layouts show up, then restores the stored
        /// default.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {

            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            //fill تنظیمات ليست کيفيت چاپ گزارش
            string myReportInputData = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesRepDefaultName");
            if (myReportInputData == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }

            // For a stored "last show" name the second item is selected; any other stored name is
            // assigned as the combo text.
            if (myReportInputData.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }

            comboBox_TarhPrint.Text = myReportInputData;

        }

        /// <summary>
        /// Loads the layout of the newly selected page into the grid and clears the change flag so
        /// the loaded layout starts out unchanged.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {

            if (e.TabPage != null)
            {
                myTableChenged = false;
                // The default page always rebuilds the six built-in columns with orders 1 to 6 on
                // a new settings object, ignoring anything saved.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {

                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();

                    int myradif = 1;
                    FillList("Radif", "ردیف", "ردیف", true, myradif++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, myradif++, "B Tehran", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, myradif++, "B Tehran", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ProductCode", "کد کالا", "کد کالا", true, myradif++, "B Nazanin", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, myradif++, "B Tehran", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("ProductCodeInSayer", "کد در سایر کدها", "کد در سایر کدها", true, myradif++, "B Nazanin", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {

                    // The last-show page loads its stored rows when any exist and otherwise falls
                    // back to the same six built-in columns.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myAdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesSetting", "آخرين نمايش");
                    if (myAdvancedPrintSetupDATA.Count > 0)
                    {
                        fillmyTableGridData(myAdvancedPrintSetupDATA);

                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();

                        int myradif = 1;
                        FillList("Radif", "ردیف", "ردیف", true, myradif++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, myradif++, "B Tehran", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, myradif++, "B Tehran", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("ProductCode", "کد کالا", "کد کالا", true, myradif++, "B Nazanin", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, myradif++, "B Tehran", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("ProductCodeInSayer", "کد در سایر کدها", "کد در سایر کدها", true, myradif++, "B Nazanin", 11, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;


                }
                else
                {
                    // Any other page loads the stored layout whose name equals the page key.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myAdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(myAdvancedPrintSetupDATA);
                }
            }

        }

        /// <summary>
        /// Opens a font dialog seeded from the stored description-title style, size, name and
        /// color, using the same parsing and fallbacks as the Load handler. On OK the choice goes
        /// both into myAdvancedPrintData and back into stored settings.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle myGhalamStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { myGhalamStyle = FontStyle.Bold; }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { myGhalamStyle = FontStyle.Regular; }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { myGhalamStyle = myGhalamStyle | FontStyle.Italic; }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { myGhalamStyle = myGhalamStyle | FontStyle.Strikeout; }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { myGhalamStyle = myGhalamStyle | FontStyle.Underline; }



            float mySize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (mySize == 0) { mySize = 10; }

            string myName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myName == "") { myName = "Tahoma"; }

            int myForeColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new Font(myName, mySize, myGhalamStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(myForeColorCode);

            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded with Math.Round's default banker's rounding, so 10.5 becomes
                // 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Any cell edit marks the layout as changed; the prompts in tabControl1_Deselecting and
        /// FormClosing check this flag.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

      

        /// <summary>
        /// While leaving a changed page other than the default one, asks whether to save. Selection
        /// has not moved yet at this point, so SavemyTable stores the rows under the text of the
        /// page being left. The flag is cleared before asking, so answering no also discards the
        /// change mark.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged)
            {
                if (e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();


                    }

                }


            }
        }

        /// <summary>
        /// When the selected non-default layout has unsaved changes, asks first whether to leave
        /// (no cancels the close) and then whether to save before closing.
        /// </summary>
        private void ProductCodeInSayerCodesAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged)
            {
                if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {

                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                        {
                            SavemyTable();
                        }


                    }
                    else
                    {
                        e.Cancel = true;
                    }

                }
            }
        }

        /// <summary>
        /// Collects the grid layout and the page options into myAdvancedPrintData and prepares the
        /// dataset's product table. It stops early when _NoPrinterDefine is set, when no row is
        /// marked visible, or when the table has no rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            { return; }

            bool myExist = false;

            // The search stops at the first row whose visibility cell is true; if the loop ends
            // without one, myExist is false.
            for (int j = 0; j < gridEX_Table.RowCount; j++)
            {
                gridEX_Table.Row = j;

                myExist = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (myExist)
                {
                    break;
                }

            }


            if (!myExist)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Fonts left null fall back to Tahoma 8 bold in black, for both the description title
            // and the title.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {

                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {

                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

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
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            // Cust_Print is cleared before the grid rows are copied, so the default entries added
            // by FillList are not repeated after the grid's rows.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Telbelor.Model.PrintDTO.AdvancedTablePrintDTO aa = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
                aa.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                aa.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                aa.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                aa.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                aa.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                aa.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                aa.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                aa.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                aa.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                aa.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                aa.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(aa);
            }

            // Maps the condition radio buttons to codes 1 to 4; any state other than the first
            // three checked buttons gives 4.
            if (radioButton_No.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;

            }
            else if (radioButton_Value.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;

            }
            else if (radioButton_Back.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;

            }
            else
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;

            }



            // Back and fore colors are split into separate red, green and blue integers from 0 to
            // 255, while the title back color is kept as a single ARGB value.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);



            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();


            // Condition and sort strings are set to a single space, since the condition and sort
            // pages are removed at load.
            myAdvancedPrintData.CustPrintWhere = " ";
            myAdvancedPrintData.CustPrintSortStr = " ";

            if (ds.Tables["ProductCodeInSayerDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }


            // Blank cells are filled in place: string columns get "---" and decimal columns get 0,
            // and cells of other types are left as they are. DBNull also counts as blank because
            // its ToString() is an empty string.
            for (int i = 0; i < ds.Tables["ProductCodeInSayerDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ds.Tables["ProductCodeInSayerDT"].Columns.Count; j++)
                {
                    if (ds.Tables["ProductCodeInSayerDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ds.Tables["ProductCodeInSayerDT"].Columns[j].DataType == typeof(string))
                        {
                            ds.Tables["ProductCodeInSayerDT"].Rows[i][j] = "---";
                        }
                        if (ds.Tables["ProductCodeInSayerDT"].Columns[j].DataType == typeof(decimal))
                        {
                            ds.Tables["ProductCodeInSayerDT"].Rows[i][j] = 0;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored last-shown layout so the next load falls back to
        /// the built-in columns, then closes the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductCodeInSayerCodesSetting", SafeFarsiStr("آخرین نمایش"));

                // Clearing the change flag before Close keeps FormClosing from asking to save the
                // layout that was just reset.
                myTableChenged = false;
                this.Close();
            }
        }
    }
}
