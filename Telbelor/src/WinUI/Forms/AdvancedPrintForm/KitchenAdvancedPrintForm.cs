/*
 * Edits the current user's kitchen-invoice print settings. On load it reads machine-wide page
 * settings and per-user kitchen settings into the controls, removes the base form's unrelated
 * tabs, and adds one tabControl1 page for each layout the user has saved under
 * "KitchenInvoiceSetting". Selecting a layout tab fills gridEX_Table, either with three built-in
 * columns or with stored rows. Edits to that grid set a change flag, and SavemyTable writes the
 * grid back to the selected layout when the user agrees on leaving the tab or closing the form.
 * The confirm button stores only the per-user line flags and offsets, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.DA.PrintDA;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.Net;
using System.IO.Ports;
using Telbelor.Model;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class KitchenAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Holds the built-in default columns. FillList appends to its Cust_Print, so every
        /// default-building path first replaces it with a new instance. Load also fills its
        /// Tozihate font fields.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        CommonDA m_CommonDA;

        /// <summary>
        /// Per-user settings store, keyed by user id plus a setting name. It is created in Load, so
        /// every handler that uses it depends on Load having run first.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Created in the constructor rather than in Load. It stores named column layouts per user
        /// under the "KitchenInvoiceSetting" category.
        /// </summary>
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        bool _Rest_Fori = false;
        /// <summary>
        /// InitializeComponent must run before anything touches the designer controls. The layout
        /// store is ready before Load runs.
        /// </summary>
        public KitchenAdvancedPrintForm()
        {
            InitializeComponent();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        /// <summary>
        /// myTableChenged is set by any grid cell edit and cleared whenever a tab is selected.
        /// myTableChangedByUser stays false until the end of Load, so the tab switches Load makes
        /// itself never raise the save prompt in Deselecting or FormClosing.
        /// </summary>
        bool myTableChenged, myTableChangedByUser;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        UserDA m_UserDA;
        /// <summary>
        /// Order matters here. The data-access objects are created first, then the controls are
        /// filled, then the tabs are pruned and the layout tabs are built. The change flags are
        /// armed only after the grid has been loaded.
        /// </summary>
        private void KitchenAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_UserDA = new UserDA();

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            button2.Visible = false;

            label1.Visible = false; maskedEditBox1.Visible = false;

            m_SetupNetDA = new SetupNetDA();
            myAdvancedPrintData = new AdvancedPrintDATA();

            m_SoftwareSettingDA = new SoftwareSettingDA();

            // These values come from the global software settings, not the per-user store, and
            // feed the base form's page controls.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each stored height is clamped to a floor, and the clamped value is written back. For
            // example, a stored ReportTitrHeight of 0 becomes 5 in both the control and the
            // database.
            int myValue;
            myValue = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (myValue < 5)
            {
                myValue = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", myValue);
            }
            integerUpDown_ReportTitrHeight.Value = myValue;


            // The same clamp is applied with a floor of 7 for row height, 10 for bottom height and
            // 7 for column-title height.
            myValue = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (myValue < 7)
            {
                myValue = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", myValue);
            }
            integerUpDown_RowHeight.Value = myValue;

            myValue = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (myValue < 10)
            {
                myValue = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", myValue);
            }
            integerUpDown_BottomHeight.Value = myValue;

            myValue = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (myValue < 7)
            {
                myValue = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", myValue);
            }
            integerUpDown_ReportColTitleHeight.Value = myValue;


            // Printer and paper come from a per-machine store keyed by the trimmed, lower-cased
            // host name. Each workstation therefore keeps its own defaults regardless of which
            // user is signed in.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // Top|Right anchors keep these right-to-left controls at a fixed distance from the
            // right edge when the form is resized.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox4.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            label23.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            integerUpDown_RightKitchen.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            integerUpDown_LeftFori.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;


            // These base-form controls are hidden because this form has no use for them.
            label3.Visible = false; textBox1.Visible = false; button4.Visible = false;


            this.Text = "تنظیمات پرینت آشپزخانه " +"";
            tabPage_SpeedInvoiceSetting.Text = "تنظيمات پرینت آشپزخانه";
            m_CommonDA = new CommonDA();

            // Only the visible columns are left for editing. GhalamSize gets an ellipsis button in
            // each cell.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // Each base-form tab is removed only if it is present, so a missing page is skipped
            // instead of failing. Only the kitchen settings tab remains in tabControl2.
            TabPage myTm = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTm != null)
            {
                tabControl2.TabPages.Remove(myTm);
            }

            TabPage myTmmm = tabControl2.TabPages["tabPage_Sort"];
            if (myTmmm != null)
            {
                tabControl2.TabPages.Remove(myTmmm);
            }

            TabPage myTm2 = tabControl2.TabPages["tabPage_Color"];
            if (myTm2 != null)
            {
                tabControl2.TabPages.Remove(myTm2);
            }

            TabPage myTm3 = tabControl2.TabPages["tabPage_Where"];
            if (myTm3 != null)
            {
                tabControl2.TabPages.Remove(myTm3);
            }

            TabPage myTm4 = tabControl2.TabPages["tabPage_Setting"];
            if (myTm4 != null)
            {
                tabControl2.TabPages.Remove(myTm4);
            }            

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_SpeedInvoiceSetting"];

            // Clearing the selection first makes the LastShow assignment a real change. The
            // Selected event then fires and loads the grid even if LastShow was already the
            // selected page.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // These five per-user keys are the same ones button1_Click writes back, and the same
            // ones restore-from-user copies from another user.
            checkBox2.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId,"KitchenInvoiceHorLine");
            checkBox3.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId,"KitchenInvoiceVerLine");
            checkBox4.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId,"KitchenInvoiceRepBorder");
            integerUpDown_RightKitchen.Value = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
            integerUpDown_LeftFori.Value = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");            

            // Each saved layout name becomes both the key and the text of a new tab. The stored
            // last-view entry is skipped, because the LastShow tab already stands for it. The
            // comparison trims the name and maps Arabic yeh (ي) to Persian yeh (ی), so either
            // spelling matches.
            IList<string> myReportNameIList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting");
            for (int i = 0; i < myReportNameIList.Count; i++)
            {
                if (myReportNameIList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(myReportNameIList[i], myReportNameIList[i]);
            }


            // The layout combo mirrors tabControl1's pages in tab order, so a combo index and a
            // tab index refer to the same layout.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // The user's stored default layout name picks the starting tab. An empty value leaves
            // the first entry. The two reserved Persian names map to the fixed Default and
            // LastShow tabs, and any other name is looked up by its trimmed tab key. If no tab has
            // that key, the selection stays where it was, but the combo still shows the stored
            // text.
            string myStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            if (myStr == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (myStr.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (myStr.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    TabPage myDefaultPage = tabControl1.TabPages[myStr.Trim()];
                    if (myDefaultPage != null)
                        tabControl1.SelectedTab = myDefaultPage;
                }
                comboBox_TarhPrint.Text = myStr;
            }

            gridEX_Where.Select();


            // This puts the grid cursor on the first row and third column.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            gridEX_Where.Row = 0;

            myTableChangedByUser = true;
            myTableChenged = false;


            // Style flags are parsed by substring, in order. "bold" sets Bold, and a later
            // "regular" resets the style to Regular, dropping Bold. Italic, strikeout and
            // underline are then OR-ed in. For example, "Bold, Italic" gives Bold|Italic, while
            // "Bold Regular Underline" gives Regular|Underline.
            FontStyle myFontStyle = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = FontStyle.Bold;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = FontStyle.Regular;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle |= FontStyle.Underline;
            }


            // A zero size falls back to 10 and an empty name falls back to Tahoma. The size is
            // truncated when stored, so 10.5 becomes 10.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
            {
                myFontSize = 10.0F;
            }
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }
            int myFontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = myFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myFontColor;


            // Only active users are listed. The combo binds to the "Users" table, showing UserName
            // and returning UserId as the value.
            System.Data.DataSet myDataSetUser = new System.Data.DataSet();
            myDataSetUser = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            comboBox_RestoreSettingFromUser.DataSource = myDataSetUser.Tables["Users"];            
            comboBox_RestoreSettingFromUser.DisplayMember = "UserName";
            comboBox_RestoreSettingFromUser.ValueMember = "UserId";
            myDataSetUser = null;

            // Setting SelectedValue in code does not raise SelectionChangeCommitted, which fires
            // only on user action. Showing the current user therefore triggers no restore.
            comboBox_RestoreSettingFromUser.SelectedValue = HomePage.CurrentUser_Data.UserId;   
           

        }

        /// <summary>
        /// Builds one column description and appends it to myAdvancedPrintData.Cust_Print. Callers
        /// must replace myAdvancedPrintData beforehand, or rows from earlier calls pile up.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO myAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
            myAdvancedTablePrintDTO.FieldName = _FieldName;
            myAdvancedTablePrintDTO.ColName = _ColName;
            myAdvancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            myAdvancedTablePrintDTO.Namayesh = _Namayesh;
            myAdvancedTablePrintDTO.Col = _Col;

            myAdvancedTablePrintDTO.GhalamName = _GhalamName;
            myAdvancedTablePrintDTO.GhalamSize = _GhalamSize;
            myAdvancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            myAdvancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            myAdvancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            myAdvancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;

            myAdvancedTablePrintDTO.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(myAdvancedTablePrintDTO);
        }

        /// <summary>
        /// If the color tab is present, it is removed again, and the kitchen settings tab is
        /// reselected.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myTm2 = tabControl2.TabPages["tabPage_Color"];
            if (myTm2 != null)
            {
                tabControl2.TabPages.Remove(myTm2);
            }

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_SpeedInvoiceSetting"];

        }

        /// <summary>
        /// When _NoPrinterDefine is set, nothing is saved and the form stays open. Otherwise the
        /// five per-user kitchen settings are stored. The grid layout is not saved here; Close runs
        /// FormClosing, which may still offer to save grid edits.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
                return;

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine", checkBox2.Checked);
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine", checkBox3.Checked);
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepBorder", checkBox4.Checked);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight", Convert.ToInt32(integerUpDown_RightKitchen.Value));
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft", Convert.ToInt32(integerUpDown_LeftFori.Value));
            this.Close();
        }

        /// <summary>
        /// Creates a new named layout from the current grid. Names matching the fixed tab keys
        /// LastShow or tabPage_Default are refused. Names that match an existing layout after
        /// trimming and yeh normalization are refused as duplicates. The two reserved Persian names
        /// are refused as well.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool myTrue = false;
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReportNameIList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting");
                for (int i = 0; i < myReportNameIList.Count; i++)
                {
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == myReportNameIList[i].Trim().Replace('ي', 'ی'))
                    {
                        myTrue = true; break;                        
                    }
                }
                if (myTrue)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> listAdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();

                    // Rows are read by moving gridEX_Table.Row to each index and calling GetValue
                    // on the current row, so the cursor ends on the last row. Null cells become 0,
                    // false or an empty string through Convert.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA myAdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                        myAdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myAdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myAdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myAdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myAdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myAdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myAdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myAdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myAdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myAdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myAdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        listAdvancedPrintSetupDATA.Add(myAdvancedPrintSetupDATA);
                    }
                    // The tab is added only when the insert succeeds. Its name serves as both key
                    // and text, matching how Load builds the tabs.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", myForm._ReportName, listAdvancedPrintSetupDATA))
                    {
                        tabControl1.TabPages.Add(myForm._ReportName, myForm._ReportName);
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

            }
        }

        /// <summary>
        /// Collects every grid row in the same way as SaveAs. It then updates the stored layout
        /// whose name equals the selected tab's Text, so the target is whichever tab is selected at
        /// call time.
        /// </summary>
        void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> listAdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myAdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                myAdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myAdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myAdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myAdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myAdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myAdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myAdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                listAdvancedPrintSetupDATA.Add(myAdvancedPrintSetupDATA);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", tabControl1.SelectedTab.Text, listAdvancedPrintSetupDATA);

        }
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Deletes the stored layout by the selected tab's Name, then removes the tab. Removing it
        /// changes the selection, which fires Selected and reloads the grid for the next tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                   MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);

            }
        }

        /// <summary>
        /// Renames the selected layout. The new name passes the same checks as in SaveAs, then the
        /// stored layout is renamed from the tab's current Name.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool myTrue = false;
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReportNameIList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting");
                for (int i = 0; i < myReportNameIList.Count; i++)
                {
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == myReportNameIList[i].Trim().Replace('ي', 'ی'))
                    {
                        myTrue = true; break;
                    }
                }
                if (myTrue)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", tabControl1.SelectedTab.Name, myForm._ReportName);
                    // After Name is changed, SelectedTab.Name already holds the new name. The
                    // lookup on the following line therefore still finds this same page and sets
                    // its Text.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myForm._ReportName;

                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

            }
        }
        /// <summary>
        /// Loads the grid for the newly selected layout and clears the change flag. The Default tab
        /// always gets three built-in columns. Here col++ hands out 1, 2 and 3 in call order, so
        /// product name, count and description print in that order.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;

                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    int col = 1;

                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("ProductName", "نام کالا", "نام کالا", true, col++, "B Titr", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, System.Drawing.Color.White.ToArgb());
                    FillList("Few", "تعداد", "تعداد", true, col++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 7, System.Drawing.Color.White.ToArgb());
                    FillList("ItemDescription", "توضيحات", "توضيحات", true, col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                    
                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;
                    return;

                }
                // LastShow loads the user's stored last-view layout, which is saved under the
                // Arabic-yeh spelling. When nothing is stored, it falls back to the built-in
                // columns, with product name at size 11 instead of the Default tab's 12.
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", "آخرين نمايش");
                    if (myList.Count > 0)
                    {
                        fillmyTableGridData(myList);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int col = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("ProductName", "نام کالا", "نام کالا", true, col++, "B Titr", 11, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, System.Drawing.Color.White.ToArgb());
                        FillList("Few", "تعداد", "تعداد", true, col++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 7, System.Drawing.Color.White.ToArgb());
                        FillList("ItemDescription", "توضيحات", "توضيحات", true, col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);

                    }
                    gridEX_Table.Row = 0;
                    return;
                }


                // Any other tab loads the stored layout whose name equals the tab's Name.
                IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupDATAIList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(myAdvancedPrintSetupDATAIList);
            }
        }


        /// <summary>
        /// Rebuilds the layout combo from tabControl1 and reselects the stored default. An empty
        /// value selects the first entry. The last-view name selects index 1, which is the second
        /// tab. Any other name is shown by setting Text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            string myStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            if (myStr == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else if (myStr.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
            }
            else
            {
                comboBox_TarhPrint.Text = myStr;
            }
        }

        /// <summary>
        /// Stores the chosen layout text as the user's default. Load and tabControl2_Selected read
        /// it back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName", comboBox_TarhPrint.Text);
        }

        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save before leaving a tab, but only after Load has finished, only if the grid
        /// was edited, and never for the Default tab. The flag is cleared before the prompt, so
        /// answering No discards the edits without asking again. SelectedTab is still the page
        /// being left at this point, so SavemyTable writes to that layout.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// Under the same conditions as Deselecting, the user is first asked whether to leave.
        /// Answering No cancels the close. Answering Yes leads to a second prompt that decides
        /// whether the grid is saved before the form closes.
        /// </summary>
        private void KitchenAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {


            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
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

        private void button4_Click(object sender, EventArgs e)
        {          

        }



        /// <summary>
        /// Copies another user's settings into the current user's setup. Switching to LastShow
        /// first fires Selected, which loads the current user's last view. The grid is then
        /// overwritten with the chosen user's last view, or with the built-in columns if that user
        /// has none.
        /// </summary>
        private void comboBox_RestoreSettingFromUser_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(comboBox_RestoreSettingFromUser.SelectedValue != null)
            {
                if (MsgBox.ShowMessage(0, "آیا از تغییر تنظیمات مطمئن می باشید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                {
                    int myUserId = Convert.ToInt32(comboBox_RestoreSettingFromUser.SelectedValue);

                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(myUserId, "KitchenInvoiceSetting", "آخرين نمايش");
                    if (myList.Count > 0)
                    {
                        fillmyTableGridData(myList);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int col = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("ProductName", "نام کالا", "نام کالا", true, col++, "B Titr", 11, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, System.Drawing.Color.White.ToArgb());
                        FillList("Few", "تعداد", "تعداد", true, col++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 7, System.Drawing.Color.White.ToArgb());
                        FillList("ItemDescription", "توضيحات", "توضيحات", true, col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);

                    }
                    gridEX_Table.Row = 0;

                    // The chosen user's flags and offsets only fill the controls here. They are
                    // persisted for the current user when the confirm button is pressed.
                    checkBox2.Checked = m_SetupNetDA.GetBoolByName(myUserId, "KitchenInvoiceHorLine");
                    checkBox3.Checked = m_SetupNetDA.GetBoolByName(myUserId, "KitchenInvoiceVerLine");
                    checkBox4.Checked = m_SetupNetDA.GetBoolByName(myUserId, "KitchenInvoiceRepBorder");
                    integerUpDown_RightKitchen.Value = m_SetupNetDA.GetIdByName(myUserId, "KitchenInvoiceRight");
                    integerUpDown_LeftFori.Value = m_SetupNetDA.GetIdByName(myUserId, "KitchenInvoiceLeft");
                    
                    // The current user's default layout becomes the last view. The copied grid is
                    // then saved under the LastShow tab's text.
                    m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName", "آخرین نمایش");

                    SavemyTable();
                }
            }
        }

        /// <summary>
        /// Deletes the current user's stored last-view layout, after SafeFarsiStr converts the
        /// name. On the next load LastShow falls back to the built-in columns. The change flag is
        /// cleared so FormClosing does not prompt.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
    }
}
