/*
 * Lets the user lay out and print a trial-balance report in one of four shapes chosen by TarazType
 * (2, 4, 6 or 8), each with its own column set and its own per-user storage keys. Load builds
 * default column rows with FillList, adds one tabControl1 tab per saved design, and selects the
 * stored default design. Selecting a tab reloads gridEX_Table, either from freshly built defaults
 * or from rows saved through AdvancedPrintSetupDA, and Save, Save As, Rename and Delete write or
 * change those saved rows. The print button copies the page settings and grid rows into
 * myAdvancedPrintData, runs the caller's SQL text, fills blanks and drops some summary rows, then
 * opens TarazAzmayeshiPreviewForm. The flags myTableChenged and myTableChangedByUser are shared by
 * the grid, tab and closing handlers and decide when the user is asked to save.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms.DataSet;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms.CrystalForm;
using System.Printing;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class TarazAzmayeshiAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        #region Define
        /// <summary>
        /// Print settings object shared by most handlers. FillList appends to its Cust_Print list,
        /// tabControl1_Selected replaces the whole object whenever it rebuilds defaults,
        /// button4_Click changes its note-title font, and button1_Click rebuilds Cust_Print from
        /// the grid and hands the object to the preview form.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;

        /// <summary>
        /// Declared with new, so it hides the member of the same name in BaseAdvanced; code in this
        /// class sees this field, which Load creates.
        /// </summary>
        private new CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads and writes the per-user saved column designs. Every call in this class passes a
        /// setting key of the form TarazAzmayeshiNSetting, where N is TarazType, so each report
        /// shape keeps its own list of designs.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Reads the printer and paper defaults stored per machine; created in Load.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// SQL text given by the caller and run unchanged, with no parameters, as the data query
        /// when printing.
        /// </summary>
        private string MyCommandText;
        /// <summary>
        /// TarazType picks the column set and the storage keys; only 2, 4, 6 and 8 are handled, and
        /// any other value leaves every type-specific branch skipped and the grid without rows.
        /// HesabType 2 or 3 turns on the summary-row filtering in button1_Click. DateType only
        /// travels on to the preview form.
        /// </summary>
        private int TarazType, HesabType, DateType;
        /// <summary>
        /// Passed unchanged to TarazAzmayeshiPreviewForm; this form does not read them itself.
        /// </summary>
        private string FromDate, ToDate, UpDate, HesabName, HesabCode;
        /// <summary>
        /// Set by gridEX_Table_CellValueChanged and cleared on each tab selection, in the
        /// Deselecting handler before its prompt, and in button_BackToDefault_Click. Deselecting
        /// and FormClosing read it to decide whether to offer saving.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until near the end of Load, so the Deselecting and FormClosing prompts are
        /// held back while Load switches tabs itself.
        /// </summary>
        private bool myTableChangedByUser;
        /// <summary>
        /// Source of the line, orientation, margin and height settings read in Load.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Title text from the caller, forwarded to the preview form.
        /// </summary>
        private string _OnvanTitr;
        /// <summary>
        /// When false, button1_Click drops summary rows of SarfaslType 1 for HesabType 2 or 3.
        /// </summary>
        private bool WithCol;
        /// <summary>
        /// When false under HesabType 3, button1_Click also drops summary rows of SarfaslType 2.
        /// </summary>
        private bool WithMoien;
        /// <summary>
        /// Holds the note-title font settings that Load reads and button4_Click reads and writes.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        #endregion

        #region Sub and Function

        /// <summary>
        /// Only stores the report parameters and hides the note-title controls. The remaining
        /// data-access objects and all grid content are created in Load, so nothing is read from
        /// storage here.
        /// </summary>
        public TarazAzmayeshiAdvancedPrintForm(int _TarazType, int _HesabType, string _MyCommandText, int _DateType,
             string _FromDate, string _ToDate, string _UpDate, string _HesabName, string _HesabCode,string _OnvanTitrSTR,bool _WithCol,bool _WithMoien)
        {
            // Must run first, because the controls it creates are used on the lines below.
            InitializeComponent();

            // Fresh settings object whose Cust_Print list the FillList calls in Load append to.
            myAdvancedPrintData = new AdvancedPrintDATA();
            // Created here, before Load, because the tab handlers that read saved designs use it.
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();

            TarazType = _TarazType;
            MyCommandText = _MyCommandText;
            HesabType = _HesabType;
            DateType = _DateType;
            FromDate = _FromDate;
            ToDate = _ToDate;
            UpDate = _UpDate;
            HesabName = _HesabName;
            HesabCode = _HesabCode;
            _OnvanTitr = _OnvanTitrSTR;
            WithCol = _WithCol;
            WithMoien = _WithMoien;

            // label3, textBox1 and button4 carry the note-title text and its font button. They are
            // hidden, so button1_Click still reads whatever text textBox1 holds, and button4_Click
            // cannot be reached through the button.
            label3.Visible=false;
            textBox1.Visible=false;
            button4.Visible=false;

        }

        /// <summary>
        /// Reads the stored page settings, builds the default column rows for TarazType, adds tabs
        /// for saved designs, selects the stored default design and only then arms change tracking.
        /// The order matters: the tab selections made here raise tabControl1_Selected, which
        /// reloads the grid, and tracking must not be armed while that happens.
        /// </summary>
        private void TarazAzmayeshiAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // These objects are created on Load; the handlers that use them rely on Load having
            // run first.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();


            // Line and orientation choices come from the shared software settings, so they start
            // from the last stored values rather than from a saved design.
            checkBox_HorizentileLine.Checked=m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked=m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked=m_SoftwareSettingDA.GetBoolByName("Landscape");
            // Margins are read as integers straight into the numeric boxes, with no lower bound
            // applied.
            integerUpDown_TopMargin.Value=m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value=m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each height is read, raised to a floor and written back when below it. A stored
            // ReportTitrHeight of 3, for example, becomes 5 both on screen and in the settings
            // store. The floors are 5 for the title height, 7 for the row height, 10 for the
            // bottom height and 7 for the column-title height.
            int aaa = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (aaa <5)
            {
                aaa = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", aaa);
            }
            integerUpDown_ReportTitrHeight.Value = aaa;
			
            // Same floor-and-persist rule for the row height, with a minimum of 7; a stored 0 is
            // shown and saved as 7.
            int bbb = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (bbb < 7)
            {
                bbb =7;
                m_SoftwareSettingDA.UpdateId("RowHeight", bbb);
            }
            integerUpDown_RowHeight.Value = bbb;

            // Same rule for the bottom height with a minimum of 10; a stored 6 becomes 10 and is
            // written back.
            int ccc = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (ccc < 10)
            {
                ccc = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", ccc);
            }
            integerUpDown_BottomHeight.Value = ccc;

            // Same rule for the column-title height with a minimum of 7.
            int ddd = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ddd < 7)
            {
                ddd = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ddd);
            }
            integerUpDown_ReportColTitleHeight.Value =ddd;


            // Printer and paper are stored per machine, keyed by the host name trimmed and
            // lower-cased, so a host name in any letter case reads the same record.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors make these controls stretch with the form width or stay pinned to the right
            // edge as the form is resized.
            tabControl2.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
            checkBox1.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            label3.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            textBox1.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
            groupBox1.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
            checkBox_HorizentileLine.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            checkBox_VerticalLine.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            button_Save.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            button_SaveAs.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            button_EditTitle.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            button_DeleteTitle.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            label_TarhPrint.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            comboBox_TarhPrint.Anchor = (AnchorStyles.Right | AnchorStyles.Top);

            // Sets the window caption at run time, replacing the designer's Text.
            this.Text = "تراز آزمايشي   ";




            // Assigns the hiding field declared in this class, not the BaseAdvanced member.
            m_CommonDA = new CommonDA();

            // These columns stay in the grid data and are still read by SavemyTable, Save As and
            // button1_Click; they are only hidden from the user.
            gridEX_Table.RootTable.Columns["ColName"].Visible=false;
            gridEX_Table.RootTable.Columns["Namayesh"].Visible=false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible=false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible=false;
            gridEX_Table.RootTable.Columns["Col"].Visible=false;

            // Lets the font size cell be typed into directly as a text box.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.TextBox;

            // Leaves only the Setting page of tabControl2 for the user. Each removal is guarded by
            // a null check because the page may already be gone, and the string indexer returns
            // null for a missing key.
            if (tabControl2.TabPages["tabPage_SaveRestore"] != null)
            {
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_SaveRestore"]);

            }
            if (tabControl2.TabPages["tabPage_Color"] != null)
            {
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            }
            if (tabControl2.TabPages["tabPage_Where"] != null)
            {
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            }
            if (tabControl2.TabPages["tabPage_Sort"] != null)
            {
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            }

            // Makes the Setting page current so its controls are shown first.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // Adds value-list entries 1 to 4 for the hidden Col column, each labelled with a fixed
            // prefix followed by its number.
            for (int i = 0; i < 4; i++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }



            // Col++ hands 1, 2, 3 and so on to successive FillList calls, so column numbers follow
            // call order: for TarazType 4 the six rows get 1 to 6, and for TarazType 8 the ten
            // rows get 1 to 10.
            int Col = 1;

            // Types 2 and 4 share the code, name and debit and credit sum columns with widths 20,
            // 40, 30 and 30; type 4 adds two balance columns of width 30.
            if (TarazType == 2 || TarazType == 4)
            {
                FillList("SarfaslCode", "كد حساب", "كد حساب", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, Col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40, System.Drawing.Color.White.ToArgb());
                FillList("SumBed", "جمع عمليات - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                FillList("SumBes", "جمع عمليات - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                if (TarazType == 4)
                {
                    FillList("MandehHesabBed", "مانده حسابها - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                    FillList("MandehHesabBes", "مانده حسابها - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                }
            
            }
            else if (TarazType == 6 || TarazType == 8)
            {
                // Types 6 and 8 use eight columns: code (width 20), name (50) and three debit and
                // credit pairs of width 25; type 8 adds a fourth pair for the closing balance.
                FillList("SarfaslCode", "كد حساب", "كد حساب", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, Col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, System.Drawing.Color.White.ToArgb());
                FillList("SumBedFirst", "مانده ابتداي دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                FillList("SumBesFirst", "مانده ابتداي دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                FillList("SumBed", "گردش طي دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                FillList("SumBes", "گردش طي دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                FillList("GardeshHesabBed", "گردش تا پايان دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                FillList("GardeshHesabBes", "گردش تا پايان دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                if (TarazType == 8)
                {
                    FillList("MandehHesabBed", "مانده در پايان دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("MandehHesabBes", "مانده در پايان دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                }
            }

            // Passes the default rows just built to fillmyTableGrid, before any design tab is
            // chosen.
            fillmyTableGrid(myAdvancedPrintData);

            // Clearing the selection first makes the next assignment a real change, so
            // tabControl1_Selected runs and loads the LastShow rows even when that page was
            // already current. The null selection itself reaches the handler with no page and is
            // ignored there.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            if (TarazType == 2)
            {
                // Saved design names for this user and type. Each becomes a tab whose Name and
                // Text are both the stored name, except a name equal to the built-in last-show
                // name after Arabic yeh is mapped to Persian yeh, because the LastShow tab already
                // stands for it.
                var Declaration2 = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi2Setting");

                for (int I = 0; I < Declaration2.Count; I++)
                {
                    if (Declaration2[I].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    {
                        tabControl1.TabPages.Add(Declaration2[I], Declaration2[I]);
                    }
                }

                // The combo lists every tab text in tab order, built-in tabs included, and starts
                // on the first item.
                comboBox_TarhPrint.Items.Clear();

                for (int R = 0; R < tabControl1.TabPages.Count; R++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[R].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;

                // Stored default design for this type; the empty string means none was chosen, and
                // the first combo item stays selected.
                string TarhPrint = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi2RepDefaultName");

                if (TarhPrint == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {
                    // Comparisons map Arabic yeh to Persian yeh so both spellings of the built-in
                    // names match. A name that matches no tab key makes the TabPages indexer
                    // return null, which leaves no tab selected at all.
                    if (TarhPrint.Trim().Replace('ي', 'ی') == "پیش فرض")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                    }
                    else if (TarhPrint.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

                    }
                    else
                    {
                        // Selecting the page raises tabControl1_Selected, which loads the rows
                        // saved under that page's Name.
                        tabControl1.SelectedTab = tabControl1.TabPages[TarhPrint.Trim()];
                    }

                    // Shows the stored name in the combo even when the selection above fell back
                    // to a built-in tab.
                    comboBox_TarhPrint.Text = TarhPrint;

                }

            }
            else if (TarazType == 4)
            {
                // Same sequence as for type 2, using the type-4 setting key and default-name key.
                var Declaration4 = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi4Setting");

                for (int I = 0; I < Declaration4.Count; I++)
                {
                    if (Declaration4[I].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    {
                        tabControl1.TabPages.Add(Declaration4[I], Declaration4[I]);
                    }
                }
                
                comboBox_TarhPrint.Items.Clear();
                for (int R = 0; R < tabControl1.TabPages.Count; R++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[R].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;

                string TarhPrint = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi4RepDefaultName");

                if (TarhPrint == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {
                    if (TarhPrint.Trim().Replace('ي', 'ی') == "پیش فرض")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                    }
                    else if (TarhPrint.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[TarhPrint.Trim()];
                    }

                    comboBox_TarhPrint.Text = TarhPrint;

                }

            }
            else if (TarazType == 6)
            {
                // Same sequence as for type 2, using the type-6 setting key and default-name key.
                var Declaration6 = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi6Setting");
               
                for (int I = 0; I < Declaration6.Count; I++)
                {
                    if (Declaration6[I].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    {
                        tabControl1.TabPages.Add(Declaration6[I], Declaration6[I]);
                    }
                }

                comboBox_TarhPrint.Items.Clear();

                for (int R = 0; R < tabControl1.TabPages.Count; R++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[R].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;

                string TarhPrint = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi6RepDefaultName");

                if (TarhPrint == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {

                    if (TarhPrint.Trim().Replace('ي', 'ی') == "پیش فرض")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                    }
                    else if (TarhPrint.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[TarhPrint.Trim()];
                    }

                    comboBox_TarhPrint.Text = TarhPrint;

                }

            }
            else if (TarazType == 8)
            {
                // Same sequence as for type 2, using the type-8 setting key and default-name key.
                var Declaration8 = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi8Setting");


                for (int I = 0; I < Declaration8.Count; I++)
                {
                    if (Declaration8[I].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    {
                        tabControl1.TabPages.Add(Declaration8[I], Declaration8[I]);
                    }
                }

                comboBox_TarhPrint.Items.Clear();

                for (int R = 0; R < tabControl1.TabPages.Count; R++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[R].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;

                string TarhPrint = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi8RepDefaultName");

                if (TarhPrint == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {

                    if (TarhPrint.Trim().Replace('ي', 'ی') == "پیش فرض")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                    }
                    else if (TarhPrint.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[TarhPrint.Trim()];
                    }

                    comboBox_TarhPrint.Text = TarhPrint;

                }
            }

            // Placeholder fonts for the note title and column titles. The note-title values are
            // overwritten a few lines below from the invoice print settings, while the Titr values
            // stay as set here.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            // Focuses the grid and puts the current cell on the first row, Col 2.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // Types 6 and 8 carry eight or ten columns; the orientation box is checked and
            // disabled so these reports always print landscape.
            if (TarazType == 6 || TarazType == 8)
            {
                checkBox_Landscape.Checked = true;
                checkBox_Landscape.Enabled = false;
            }


            // Arms change tracking only now, after every programmatic tab switch above, and starts
            // with no pending change.
            myTableChangedByUser = true;
            myTableChenged = false;

            // Builds a FontStyle from the stored style text by substring search. The text "Bold,
            // Italic", as FontStyle.ToString writes it, gives Bold and then adds Italic. The
            // regular check comes after the bold check and resets the style, so text holding both
            // words ends up without Bold.
            System.Drawing.FontStyle FS = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                FS = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                FS = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                FS = FS | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                FS = FS | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                FS = FS | FontStyle.Underline;
            }
            // A stored size of 0 falls back to 10 points, and an empty name falls back to Tahoma.
            float FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (FontSize == 0)
            {
                FontSize = 10;
            }
            string FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (FontName == "")
            {
                FontName = "Tahoma";
            }

            // The stored colour is an ARGB integer, the same form Color.ToArgb produces.
            int ClrrrCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = FontName;
            // The cast truncates, so a stored 10.75 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)FontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = FS.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = ClrrrCode;





        }

        /// <summary>
        /// Appends one sort entry to myAdvancedPrintData.Cust_PrintSort from its arguments; _Prioty
        /// lands in Perioty.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO _Row = new AdvancedPrintSortDTO();

            _Row.FieldName = _FieldName;
            _Row.Onvan = _Onvan;
            _Row.Entekhab = _Entekhab;
            _Row.Perioty = _Prioty;
            _Row.NoeSort = _NoeSort;


            myAdvancedPrintData.Cust_PrintSort.Add(_Row);

        }

        /// <summary>
        /// Appends one column-definition row to myAdvancedPrintData.Cust_Print. Rows accumulate
        /// across calls, so callers create a fresh myAdvancedPrintData first whenever they rebuild
        /// a column set; _Pahana lands in Pahna.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO _Row = new AdvancedTablePrintDTO();

            _Row.FieldName = _FieldName;
            _Row.ColName = _ColName;
            _Row.OnvaneTitr = _OnvaneTitr;
            _Row.Namayesh = _Namayesh;
            _Row.Col = _Col;
            _Row.GhalamName = _GhalamName;
            _Row.GhalamSize = _GhalamSize;
            _Row.GhalamForeColorCode = _GhalamForeColorCode;
            _Row.GhalamStyle = _GhalamStyle;
            _Row.NemonehGhalam = _NemonehGhalam;
            _Row.JahateNamayesh = _JahateNamayesh;
            _Row.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(_Row);

        }

        /// <summary>
        /// Each time a tabControl2 page is selected, rebuilds comboBox_TarhPrint from the current
        /// tab list, so tabs added, renamed or deleted since the last rebuild show up, and
        /// reselects the stored default design for this type. The Save As, rename and delete
        /// handlers reach this by selecting the Setting page.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
           
            if (TarazType == 2)
            {
                comboBox_TarhPrint.Items.Clear();

                for (int r = 0; r < tabControl1.TabPages.Count; r++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[r].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;

                string TarhPrint = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi2RepDefaultName");

                if (TarhPrint == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {
                    // The last-show name is matched by position, selecting index 1, the second
                    // item in tab order; any other name is put in the combo's Text.
                    if (TarhPrint.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        comboBox_TarhPrint.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox_TarhPrint.Text = TarhPrint;
                    }


                }
            }
            else if (TarazType == 4)
            {
                // Same rebuild for type 4, reading the type-4 default-name key.
                comboBox_TarhPrint.Items.Clear();

                for (int r = 0; r < tabControl1.TabPages.Count; r++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[r].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;
                
                string TarhPrint = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi4RepDefaultName");

                if (TarhPrint == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {
                    if (TarhPrint.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        comboBox_TarhPrint.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox_TarhPrint.Text = TarhPrint;
                    }


                }
            
            }
            else if (TarazType == 6)
            {
                // Same rebuild for type 6, reading the type-6 default-name key.
                comboBox_TarhPrint.Items.Clear();

                for (int r = 0; r < tabControl1.TabPages.Count; r++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[r].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;

                string TarhPrint = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi6RepDefaultName");

                if (TarhPrint == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {
                    if (TarhPrint.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        comboBox_TarhPrint.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox_TarhPrint.Text = TarhPrint;
                    }


                }

            }
            else if (TarazType == 8)
            {

                // Same rebuild for type 8, reading the type-8 default-name key.
                comboBox_TarhPrint.Items.Clear();

                for (int r = 0; r < tabControl1.TabPages.Count; r++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[r].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;

                string TarhPrint = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi8RepDefaultName");

                if (TarhPrint == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {
                    if (TarhPrint.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        comboBox_TarhPrint.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox_TarhPrint.Text = TarhPrint;
                    }


                }
            }


        }

        /// <summary>
        /// Reads every grid row into an AdvancedPrintSetupDATA object and writes the list under the
        /// current tab's Text for this type. Save, Deselecting and FormClosing all come through
        /// here.
        /// </summary>
        private void SavemyTable()
        {

            IList<AdvancedPrintSetupDATA> myTable = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                // Setting Row moves the current row so the GetValue calls below read that row;
                // when the loop ends, the current row is the last one.
                gridEX_Table.Row = i;

                AdvancedPrintSetupDATA _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();

                // Convert turns a null cell into an empty string, false or 0.
                _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));

                _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));

                _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));

                _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));


                myTable.Add(_AdvancedPrintSetupDATA);
            }


            // With no tab selected, the rows go under LastShow. Selecting it here raises
            // tabControl1_Selected, which reloads the grid, but the list was already built above,
            // so the user's edits are what get saved.
            if (tabControl1.SelectedTab == null)
            {
                tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            }

            if (TarazType == 2)
            {
                // Update keys on the user, the type's setting name and the tab's Text.
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId,
                "TarazAzmayeshi2Setting", tabControl1.SelectedTab.Text, myTable);
            }
            else if (TarazType == 4)
            {
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId,
                "TarazAzmayeshi4Setting", tabControl1.SelectedTab.Text, myTable);
            }
            else if (TarazType == 6)
            {
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId,
                "TarazAzmayeshi6Setting", tabControl1.SelectedTab.Text, myTable);
            }
            else if (TarazType == 8)
            {
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId,
                "TarazAzmayeshi8Setting", tabControl1.SelectedTab.Text, myTable);
            
            }


        }

        #endregion



        /// <summary>
        /// Loads the grid for the newly selected design tab. The default tab always gets freshly
        /// built rows; LastShow gets its stored rows, or the defaults when none are stored; any
        /// other tab gets the rows stored under its Name. The change flag is cleared first so the
        /// chosen design starts with no pending edits.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // e.TabPage is null when the selection is cleared, as Load does before choosing
            // LastShow; nothing is loaded then.
            if (e.TabPage != null)
            {
                myTableChenged = false;

                if (TarazType == 2)
                {
                    if (e.TabPage.Name.Trim() == "tabPage_Default")
                    {
                        // Empties the grid before the default rows are handed over.
                        gridEX_Table.ClearItems();
                        int Col = 1;


                        // A new settings object empties Cust_Print and also drops the title fonts
                        // Load set on the old one; button1_Click refills any that are left null
                        // with Tahoma 8 bold before printing.
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("SarfaslCode", "كد حساب", "كد حساب", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, Col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, System.Drawing.Color.White.ToArgb());
                        FillList("SumBed", "جمع عمليات - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("SumBes", "جمع عمليات - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);

                        // Puts the current row back on the first row after the reload.
                        gridEX_Table.Row = 0;
                    }
                    else if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        // Reads the rows saved under the last-show name in the spelling written
                        // here; when none exist, the type's defaults are rebuilt instead.
                        IList<AdvancedPrintSetupDATA> myTable2 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi2Setting", "آخرين نمايش");
                        if (myTable2.Count > 0)
                        {
                            fillmyTableGridData(myTable2);
                        }
                        else
                        {
                            gridEX_Table.ClearItems();
                            int Col = 1;


                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("SarfaslCode", "كد حساب", "كد حساب", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                            FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, Col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, System.Drawing.Color.White.ToArgb());
                            FillList("SumBed", "جمع عمليات - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("SumBes", "جمع عمليات - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            fillmyTableGrid(myAdvancedPrintData);
                        }

                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        // Saved designs are looked up by the tab's Name, which Load and Save As
                        // set equal to the stored name.
                        IList<AdvancedPrintSetupDATA> myTable2 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi2Setting", tabControl1.SelectedTab.Name);
                       fillmyTableGridData(myTable2);
                    }


                }
                else if (TarazType == 4)
                {
                    // Same three cases for type 4, with its six-column default set.
                    if (e.TabPage.Name.Trim() == "tabPage_Default")
                    {
                        gridEX_Table.ClearItems();
                        int Col = 1;


                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("SarfaslCode", "كد حساب", "كد حساب", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, Col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40, System.Drawing.Color.White.ToArgb());
                        FillList("SumBed", "جمع عمليات - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                        FillList("SumBes", "جمع عمليات - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                        FillList("MandehHesabBed", "مانده حسابها - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                        FillList("MandehHesabBes", "مانده حسابها - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);

                        gridEX_Table.Row = 0;
                    }
                    else if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        // Stored LastShow rows for type 4, falling back to the six default columns
                        // when the list is empty.
                        IList<AdvancedPrintSetupDATA> myTable2 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,
                            "TarazAzmayeshi4Setting", "آخرين نمايش");
                        if (myTable2.Count > 0)
                        {
                            fillmyTableGridData(myTable2);
                        }
                        else
                        {
                            gridEX_Table.ClearItems();
                            int Col = 1;


                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("SarfaslCode", "كد حساب", "كد حساب", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                            FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, Col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40, System.Drawing.Color.White.ToArgb());
                            FillList("SumBed", "جمع عمليات - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                            FillList("SumBes", "جمع عمليات - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                            FillList("MandehHesabBed", "مانده حسابها - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                            FillList("MandehHesabBes", "مانده حسابها - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());

                            fillmyTableGrid(myAdvancedPrintData);
                        }

                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        // Other type-4 tabs load the rows stored under their Name.
                        IList<AdvancedPrintSetupDATA> myTable2 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi4Setting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(myTable2);
                    }
                }
                else if (TarazType == 6)
                {
                    // Same three cases for type 6, with its eight-column default set.
                    if (e.TabPage.Name.Trim() == "tabPage_Default")
                    {
                        gridEX_Table.ClearItems();
                        int Col = 1;


                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("SarfaslCode", "كد حساب", "كد حساب", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, Col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, System.Drawing.Color.White.ToArgb());
                        FillList("SumBedFirst", "مانده ابتداي دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("SumBesFirst", "مانده ابتداي دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("SumBed", "گردش طي دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("SumBes", "گردش طي دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("GardeshHesabBed", "گردش تا پايان دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("GardeshHesabBes", "گردش تا پايان دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);

                        gridEX_Table.Row = 0;
                    }
                    else if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        // Stored LastShow rows for type 6, falling back to the eight default
                        // columns when the list is empty.
                        IList<AdvancedPrintSetupDATA> myTable2 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,
                            "TarazAzmayeshi6Setting", "آخرين نمايش");
                        if (myTable2.Count > 0)
                        {
                            fillmyTableGridData(myTable2);
                        }
                        else
                        {
                            gridEX_Table.ClearItems();
                            int Col = 1;


                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("SarfaslCode", "كد حساب", "كد حساب", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                            FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, Col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, System.Drawing.Color.White.ToArgb());
                            FillList("SumBedFirst", "مانده ابتداي دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("SumBesFirst", "مانده ابتداي دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("SumBed", "گردش طي دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("SumBes", "گردش طي دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("GardeshHesabBed", "گردش تا پايان دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("GardeshHesabBes", "گردش تا پايان دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

                            fillmyTableGrid(myAdvancedPrintData);
                        }

                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        // Other type-6 tabs load the rows stored under their Name.
                        IList<AdvancedPrintSetupDATA> myTable2 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi6Setting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(myTable2);
                    }
                }
                else if (TarazType == 8)
                {
                    // Same three cases for type 8, with its ten-column default set.
                    if (e.TabPage.Name.Trim() == "tabPage_Default")
                    {
                        gridEX_Table.ClearItems();
                        int Col = 1;


                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("SarfaslCode", "كد حساب", "كد حساب", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, Col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, System.Drawing.Color.White.ToArgb());
                        FillList("SumBedFirst", "مانده ابتداي دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("SumBesFirst", "مانده ابتداي دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("SumBed", "گردش طي دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("SumBes", "گردش طي دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("GardeshHesabBed", "گردش تا پايان دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("GardeshHesabBes", "گردش تا پايان دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("MandehHesabBed", "مانده در پايان دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("MandehHesabBes", "مانده در پايان دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());


                        fillmyTableGrid(myAdvancedPrintData);

                        gridEX_Table.Row = 0;
                    }
                    else if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        // Stored LastShow rows for type 8, falling back to the ten default columns
                        // when the list is empty.
                        IList<AdvancedPrintSetupDATA> myTable2 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi8Setting", "آخرين نمايش");
                        if (myTable2.Count > 0)
                        {
                            fillmyTableGridData(myTable2);
                        }
                        else
                        {
                            gridEX_Table.ClearItems();
                            int Col = 1;


                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("SarfaslCode", "كد حساب", "كد حساب", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                            FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, Col++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, System.Drawing.Color.White.ToArgb());
                            FillList("SumBedFirst", "مانده ابتداي دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("SumBesFirst", "مانده ابتداي دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("SumBed", "گردش طي دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("SumBes", "گردش طي دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("GardeshHesabBed", "گردش تا پايان دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("GardeshHesabBes", "گردش تا پايان دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("MandehHesabBed", "مانده در پايان دوره - بدهكار", "بدهكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                            FillList("MandehHesabBes", "مانده در پايان دوره - بستانكار", "بستانكار", true, Col++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());


                            fillmyTableGrid(myAdvancedPrintData);
                        }

                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        // Other type-8 tabs load the rows stored under their Name.
                        IList<AdvancedPrintSetupDATA> myTable2 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi8Setting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(myTable2);
                    }
                }

            }

        }

        /// <summary>
        /// Overwrites the design of the current tab, or of LastShow when no tab is selected, with
        /// the grid rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
           
            SavemyTable();

        }

        /// <summary>
        /// Asks for a new design name, rejects the internal tab keys, duplicates and the two
        /// built-in display names, then stores the grid rows under that name and adds a tab for it.
        /// The four type branches differ only in the setting key.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {

            if (TarazType == 2)
            {
                bool YekiBaasheh = false;
                // Opened without a name; its _ReportName holds the text the user confirmed.
                AdvancedPrintSetupSaveasEditForm A = new AdvancedPrintSetupSaveasEditForm();

                if (A.ShowDialog() == DialogResult.OK)
                {
                    #region Check
                    // Existing names for this user and type, compared after trimming and yeh
                    // mapping, so a name typed with a trailing space or with Arabic yeh still
                    // counts as a duplicate.
                    var Declaration1 =
                        m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi2Setting");

                    for (int I = 0; I < Declaration1.Count; I++)
                    {
                        // The internal keys LastShow and tabPage_Default are refused, so a saved
                        // design cannot share a key with a built-in tab.
                        if (A._ReportName.Trim() == "LastShow" || A._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        if (A._ReportName.Trim().Replace('ي', 'ی') == Declaration1[I].Trim().Replace('ي', 'ی'))
                        {
                            YekiBaasheh = true;
                            break;
                        }
                    }

                    if (YekiBaasheh)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    #endregion
                    #region

                    // The built-in display names are refused too, since Load and the default-name
                    // lookups route those names to the built-in tabs.
                    if (A._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && A._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> myTable2 = new List<AdvancedPrintSetupDATA>();

                        // Snapshots the grid row by row, exactly as SavemyTable does.
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;

                            AdvancedPrintSetupDATA _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();

                            _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));

                            _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                            _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));

                            _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));

                            _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                           

                            myTable2.Add(_AdvancedPrintSetupDATA);
                        }
                        // Insert reports success as a bool; only on success is a tab added, keyed
                        // and titled with the name as confirmed, untrimmed.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi2Setting", A._ReportName, myTable2))
                        {
                            tabControl1.TabPages.Add(A._ReportName, A._ReportName);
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

                    // Returning to the Setting page raises tabControl2_Selected when the page
                    // changes, which rebuilds the combo with the new tab.
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                    #endregion
                }
            
            }
            else if (TarazType == 4)
            {
                // Same Save As steps for type 4, storing under the type-4 setting key.
                bool YekiBaasheh = false;
                AdvancedPrintSetupSaveasEditForm A = new AdvancedPrintSetupSaveasEditForm();

                if (A.ShowDialog() == DialogResult.OK)
                {
                    #region Check
                    var Declaration1 =
                        m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi4Setting");

                    for (int I = 0; I < Declaration1.Count; I++)
                    {
                        if (A._ReportName.Trim() == "LastShow" || A._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        if (A._ReportName.Trim().Replace('ي', 'ی') == Declaration1[I].Trim().Replace('ي', 'ی'))
                        {
                            YekiBaasheh = true;
                            break;
                        }
                    }

                    if (YekiBaasheh)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    #endregion
                    #region

                    if (A._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && A._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> myTable2 = new List<AdvancedPrintSetupDATA>();

                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;

                            AdvancedPrintSetupDATA _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();

                            _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));

                            _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                            _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));

                            _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));

                            _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));


                            myTable2.Add(_AdvancedPrintSetupDATA);
                        }
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi4Setting", A._ReportName, myTable2))
                        {
                            tabControl1.TabPages.Add(A._ReportName, A._ReportName);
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

                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                    #endregion
                }

            }
            else if (TarazType == 6)
            {
                // Same Save As steps for type 6, storing under the type-6 setting key.
                bool YekiBaasheh = false;
                AdvancedPrintSetupSaveasEditForm A = new AdvancedPrintSetupSaveasEditForm();

                if (A.ShowDialog() == DialogResult.OK)
                {
                    #region Check
                    var Declaration1 =
                        m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi6Setting");

                    for (int I = 0; I < Declaration1.Count; I++)
                    {
                        if (A._ReportName.Trim() == "LastShow" || A._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        if (A._ReportName.Trim().Replace('ي', 'ی') == Declaration1[I].Trim().Replace('ي', 'ی'))
                        {
                            YekiBaasheh = true;
                            break;
                        }
                    }

                    if (YekiBaasheh)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    #endregion
                    #region

                    if (A._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && A._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> myTable2 = new List<AdvancedPrintSetupDATA>();

                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;

                            AdvancedPrintSetupDATA _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();

                            _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));

                            _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                            _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));

                            _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));

                            _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));


                            myTable2.Add(_AdvancedPrintSetupDATA);
                        }
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi6Setting", A._ReportName, myTable2))
                        {
                            tabControl1.TabPages.Add(A._ReportName, A._ReportName);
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

                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                    #endregion
                }

            }
            else if (TarazType == 8)
            {
                // Same Save As steps for type 8, storing under the type-8 setting key.
                bool YekiBaasheh = false;
                AdvancedPrintSetupSaveasEditForm A = new AdvancedPrintSetupSaveasEditForm();

                if (A.ShowDialog() == DialogResult.OK)
                {
                    #region Check
                    var Declaration1 =
                        m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi8Setting");

                    for (int I = 0; I < Declaration1.Count; I++)
                    {
                        if (A._ReportName.Trim() == "LastShow" || A._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        if (A._ReportName.Trim().Replace('ي', 'ی') == Declaration1[I].Trim().Replace('ي', 'ی'))
                        {
                            YekiBaasheh = true;
                            break;
                        }
                    }

                    if (YekiBaasheh)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    #endregion
                    #region

                    if (A._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && A._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> myTable2 = new List<AdvancedPrintSetupDATA>();

                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;

                            AdvancedPrintSetupDATA _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();

                            _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));

                            _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                            _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));

                            _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));

                            _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));


                            myTable2.Add(_AdvancedPrintSetupDATA);
                        }
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi8Setting", A._ReportName, myTable2))
                        {
                            tabControl1.TabPages.Add(A._ReportName, A._ReportName);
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

                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                    #endregion
                }
            }
        }

        /// <summary>
        /// Renames the current design. The dialog opens with the current tab's text, the new name
        /// gets the same checks as Save As, then the store and the tab's Name and Text change
        /// together so later lookups by Name keep finding the rows.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            
            if (TarazType == 2)
            {
                bool YekiBaasheh = false;
                // Reads SelectedTab before the dialog opens, so a tab must be selected when the
                // button is pressed.
                AdvancedPrintSetupSaveasEditForm A = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

                if (A.ShowDialog() == DialogResult.OK)
                {
                    #region Check
                    var Declaration1 =
                        m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi2Setting");

                    for (int I = 0; I < Declaration1.Count; I++)
                    {
                        if (A._ReportName.Trim() == "LastShow" || A._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        if (A._ReportName.Trim().Replace('ي', 'ی') == Declaration1[I].Trim().Replace('ي', 'ی'))
                        {
                            YekiBaasheh = true;
                            break;
                        }
                    }

                    if (YekiBaasheh)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    #endregion
                    #region
                    if (A._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && A._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The stored rows are renamed by the old Name, before the tab itself
                        // changes.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,
                            "TarazAzmayeshi2Setting", tabControl1.SelectedTab.Name, A._ReportName);
                        // Once Name is set, SelectedTab.Name already returns the new name, so the
                        // lookup on the next line still reaches this same page.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = A._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = A._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }

                    // Returns to the Setting page, which rebuilds the combo with the new tab text
                    // when the page changes.
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                    #endregion Check
                }
            
            }
            else if (TarazType == 4)
            {
                // Same rename steps for type 4, under the type-4 setting key.
                bool YekiBaasheh = false;
                AdvancedPrintSetupSaveasEditForm A = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

                if (A.ShowDialog() == DialogResult.OK)
                {
                    #region Check
                    var Declaration1 =
                        m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi4Setting");

                    for (int I = 0; I < Declaration1.Count; I++)
                    {
                        if (A._ReportName.Trim() == "LastShow" || A._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        if (A._ReportName.Trim().Replace('ي', 'ی') == Declaration1[I].Trim().Replace('ي', 'ی'))
                        {
                            YekiBaasheh = true;
                            break;
                        }
                    }

                    if (YekiBaasheh)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    #endregion
                    #region
                    if (A._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && A._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,
                            "TarazAzmayeshi4Setting", tabControl1.SelectedTab.Name, A._ReportName);
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = A._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = A._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }

                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                    #endregion Check
                }
            
            }
            else if (TarazType == 6)
            {
                // Same rename steps for type 6, under the type-6 setting key.
                bool YekiBaasheh = false;
                AdvancedPrintSetupSaveasEditForm A = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

                if (A.ShowDialog() == DialogResult.OK)
                {
                    #region Check
                    var Declaration1 =
                        m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi6Setting");

                    for (int I = 0; I < Declaration1.Count; I++)
                    {
                        if (A._ReportName.Trim() == "LastShow" || A._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        if (A._ReportName.Trim().Replace('ي', 'ی') == Declaration1[I].Trim().Replace('ي', 'ی'))
                        {
                            YekiBaasheh = true;
                            break;
                        }
                    }

                    if (YekiBaasheh)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    #endregion
                    #region
                    if (A._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && A._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,
                            "TarazAzmayeshi6Setting", tabControl1.SelectedTab.Name, A._ReportName);
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = A._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = A._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }

                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                    #endregion Check
                }
            
            }
            else if (TarazType == 8)
            {
                // Same rename steps for type 8, under the type-8 setting key.
                bool YekiBaasheh = false;
                AdvancedPrintSetupSaveasEditForm A = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

                if (A.ShowDialog() == DialogResult.OK)
                {
                    #region Check
                    var Declaration1 =
                        m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi8Setting");

                    for (int I = 0; I < Declaration1.Count; I++)
                    {
                        if (A._ReportName.Trim() == "LastShow" || A._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }

                        if (A._ReportName.Trim().Replace('ي', 'ی') == Declaration1[I].Trim().Replace('ي', 'ی'))
                        {
                            YekiBaasheh = true;
                            break;
                        }
                    }

                    if (YekiBaasheh)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }
                    #endregion
                    #region
                    if (A._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && A._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,
                            "TarazAzmayeshi8Setting", tabControl1.SelectedTab.Name, A._ReportName);
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = A._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = A._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }

                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                    #endregion Check
                }
            }

           
        }

        /// <summary>
        /// After a yes answer, deletes the rows stored under the current tab's Name for this type,
        /// removes that tab and returns to the Setting page so the combo is rebuilt without it.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (TarazType == 2)
            {
                if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The stored rows are deleted before the tab is removed, while SelectedTab
                    // still names the design being deleted.
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                        "TarazAzmayeshi2Setting", tabControl1.SelectedTab.Name);
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
            else if (TarazType == 4)
            {
                if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                        "TarazAzmayeshi4Setting", tabControl1.SelectedTab.Name);
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
            else if (TarazType == 6)
            {
                if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                       "TarazAzmayeshi6Setting", tabControl1.SelectedTab.Name);
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
            else if (TarazType == 8)
            {
                if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                       "TarazAzmayeshi8Setting", tabControl1.SelectedTab.Name);
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
        }

        /// <summary>
        /// Stores the committed combo choice as this user's default design for the type; Load and
        /// tabControl2_Selected read it back. SelectionChangeCommitted fires for choices the user
        /// makes, not for the code elsewhere that sets SelectedIndex or Text.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (TarazType == 2)
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi2RepDefaultName", comboBox_TarhPrint.Text);
            }
            else if (TarazType == 4)
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi4RepDefaultName", comboBox_TarhPrint.Text);
            }
            else if (TarazType == 6)
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi6RepDefaultName", comboBox_TarhPrint.Text);
            }
            else if (TarazType == 8)
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "TarazAzmayeshi8RepDefaultName", comboBox_TarhPrint.Text);
            }
            
        }

        /// <summary>
        /// Opens a font dialog preset from the stored note-title font and, on OK, writes the choice
        /// both to myAdvancedPrintData and to the invoice print settings, so later Loads start from
        /// it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Same style parsing as in Load: substring checks build the FontStyle, with the
            // regular check able to reset Bold.
            System.Drawing.FontStyle FS = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                FS = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                FS = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                FS = FS | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                FS = FS | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                FS = FS | FontStyle.Underline;
            }
            // A size of 0 falls back to 10 points and an empty name to Tahoma, as in Load.
            float FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (FontSize == 0)
            {
                FontSize = 10;
            }
            string FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (FontName == "")
            {
                FontName = "Tahoma";
            }

            int ClrrrCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            fontDialog1.Font = new System.Drawing.Font(FontName, FontSize, FS);
            fontDialog1.ShowColor = true;

            // The stored integer is taken as ARGB; the dialog's colour picker shows because
            // ShowColor is set.
            fontDialog1.Color = Color.FromArgb(ClrrrCode);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {


                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses banker's rounding by default, so 10.5 becomes 10 and 11.5
                // becomes 12 before the value is stored as an integer.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // The four updates persist the same values just placed on myAdvancedPrintData.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Whatever the new check state, the Color, Where and Sort pages are removed again if
        /// present, so toggling the box never brings them back.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (tabControl2.TabPages["tabPage_Color"] != null)
            {
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            }
            if (tabControl2.TabPages["tabPage_Where"] != null)
            {
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            }
            if (tabControl2.TabPages["tabPage_Sort"] != null)
            {
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            }
        }

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints: checks that a printer is defined and that some column is visible, copies page
        /// settings and grid rows into myAdvancedPrintData, runs the caller's query, cleans and
        /// filters the rows, and shows the preview modally. Types 2 and 4 use
        /// TarazAzmayeshi_DataSet; types 6 and 8 use TarazAzmayeshi_6_8_Sotoni_DataSet.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine comes from BaseAdvanced; while it is true the click does nothing.
            if (_NoPrinterDefine)
            {
                return;
            }

            // Stops at the first row whose Namayesh is true; if no row is, the user is told and
            // nothing prints.
            bool YekiNamayesheshDarad = false;

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                YekiNamayesheshDarad = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (YekiNamayesheshDarad)
                {
                    break;
                }
            }

            if (YekiNamayesheshDarad == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Title fonts can be null after tabControl1_Selected replaced myAdvancedPrintData;
            // they fall back to Tahoma 8 bold in black.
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
            

            // The report date is the masked box text as typed, passed on as a string.
            this.myAdvancedPrintData.ReportDate = maskedEditBox1.Text;

            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;

            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;

            // Margins and heights come from the numeric boxes at click time, not from the values
            // Load read.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;

            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;

            // The note text is trimmed, so a box holding only spaces gives an empty string.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();

            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            // Cust_Print is cleared and rebuilt from the grid so the print reflects the user's
            // edits rather than the rows FillList added.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;


                AdvancedTablePrintDTO _Row = new AdvancedTablePrintDTO();

                _Row.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _Row.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _Row.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _Row.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));

                _Row.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                _Row.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _Row.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _Row.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _Row.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));

                _Row.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));

                _Row.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));


                myAdvancedPrintData.Cust_Print.Add(_Row);
            }

            // Types 2 and 4 fill the table TarazAzmayeshiDT of TarazAzmayeshi_DataSet.
            if (TarazType == 2 || TarazType == 4)
            {

                TarazAzmayeshi_DataSet _TarazAzmayeshi_DataSet = new TarazAzmayeshi_DataSet();

                // Connection string held on SplashForm.
                string ConStr = SplashForm.ConStr;



                SqlConnection MyConnection = new SqlConnection(ConStr);
                try
                {
                    using (SqlCommand MyCommand = new SqlCommand())
                    {
                        MyCommand.Connection = MyConnection;
                        MyCommand.CommandType = CommandType.Text;
                        MyCommand.CommandText = MyCommandText;

                        // The command text is run as given, with no parameters.
                        MyCommand.Parameters.Clear();

                        try
                        {
                            MyConnection.Open();
                            using (SqlDataAdapter MyAdapter = new SqlDataAdapter(MyCommand))
                            {
                                MyAdapter.SelectCommand = MyCommand;
                                // A CommandTimeout of 0 means the query may run with no time
                                // limit.
                                MyAdapter.SelectCommand.CommandTimeout = 0;
                                MyAdapter.Fill(_TarazAzmayeshi_DataSet, "TarazAzmayeshiDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed open or query is shown in a right-to-left error box, and
                            // the method then carries on to the row-count check with whatever the
                            // table holds.
                            MsgBox.ShowMessage(0,
                                                ex.Message, "خطا  ", "تائید", "", "",
                                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                 MessageBoxDefaultButton.Button1,
                                                 (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                        }
                    }


                }
                finally
                {
                    // Disposing the connection also closes it when Open succeeded.
                    if (MyConnection != null)
                        MyConnection.Dispose();
                }
                // With no rows, the user is told and the preview is not opened.
                if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    return;
                }

                // Blank cells, including database nulls whose ToString is empty, get "---" in
                // string columns and 0 in decimal columns. For example a null SarfaslName becomes
                // "---" and a null SumBed becomes 0; cells of other types are left as they are.
                for (int i = 0; i < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Columns.Count; j++)
                    {
                        if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Columns[j].DataType == typeof(System.String))
                            {
                                _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i][j] = "---";
                            }
                            if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Columns[j].DataType == typeof(decimal))
                            {
                                _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }

                // Drops a row of SarfaslType 1 when the next row has the same Col_Code. For rows
                // (type 1, Col 10), (type 2, Col 10), (type 1, Col 20) the first is dropped and
                // the Col 20 row stays, because it is last or followed by another Col_Code.
                if (HesabType == 2 && WithCol==false)
                {
                    // Tarazi Kol HesabHa
                    for (int i = 0; i < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows.Count; i++)
                    {
                        string ColCode = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i]["Col_Code"].ToString();
                        if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i]["SarfaslType"].ToString() == "1")
                        {
                            string NextCol="";
                            if (i + 1 < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows.Count)
                            {
                                  NextCol = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i + 1]["Col_Code"].ToString();
                            }
                            if (ColCode == NextCol)
                            {
                                // After RemoveAt, the next row slides into index i; stepping i
                                // back by one makes the loop look at that row next instead of
                                // skipping it.
                                _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows.RemoveAt(i);
                                i -= 1;
                            }

                        }
                        
                    }
                }
                else if (HesabType == 3 && WithCol == false)
                {
                    // Tarazi Moien HesabHa


                    // Tarazi Kol HesabHa
                    for (int i = 0; i < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows.Count; i++)
                    {
                        
                        // For HesabType 3, the same SarfaslType 1 pass runs first.
                        if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i]["SarfaslType"].ToString() == "1")
                        {
                            string ColCode = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i]["Col_Code"].ToString();
                            string NextCol = "";
                            if (i + 1 < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows.Count)
                            {
                                NextCol = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i + 1]["Col_Code"].ToString();
                            }
                            if (ColCode == NextCol)
                            {
                                _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows.RemoveAt(i);
                                i -= 1;
                            }

                        }
                        
                    }
                        // Then, unless WithMoien is true, drops a row of SarfaslType 2 when the
                        // next row has both the same Col_Code and the same Moien_Code. A type-2
                        // row for Col 10, Moien 5 followed by a row for Col 10, Moien 5 is
                        // dropped; one followed by Col 10, Moien 6 stays.
                        if (WithMoien == false)
                        {
                            // Tarazi Moien HesabHa
                            for (int i = 0; i < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows.Count; i++)
                            {
                                if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i]["SarfaslType"].ToString() == "2")
                                {
                                    string ColCode = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i]["Col_Code"].ToString();
                                    string MoienCode = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i]["Moien_Code"].ToString();
                                    string NextCol = "";
                                    string NetMoien="";
                                    if (i + 1 < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows.Count)
                                    {
                                        NextCol = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i + 1]["Col_Code"].ToString();
                                        NetMoien = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows[i + 1]["Moien_Code"].ToString();

                                    }
                                    if (ColCode == NextCol && MoienCode==NetMoien)
                                    {
                                        _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshiDT"].Rows.RemoveAt(i);
                                        // Same index step-back after removal as in the passes
                                        // above.
                                        i -= 1;
                                    }

                                }
                                
                            }
                        }
                }

               
                // The preview gets the cleaned data set, the trimmed report title, the settings
                // object and the report parameters from the constructor.
                TarazAzmayeshiPreviewForm A = new TarazAzmayeshiPreviewForm(_TarazAzmayeshi_DataSet, textBox_ReportTitle.Text.Trim(),
                    myAdvancedPrintData, this.DateType, this.UpDate, this.FromDate, this.ToDate,this.TarazType,this.HesabType,this.HesabName,this.HesabCode,this._OnvanTitr);

                // Modal, so the lines below run only after the preview closes.
                A.ShowDialog();
                _TarazAzmayeshi_DataSet = null;
            }

            // Types 6 and 8 follow the same steps with the table TarazAzmayeshi_6_8_SotoniDT of
            // TarazAzmayeshi_6_8_Sotoni_DataSet.
            if (TarazType == 6 || TarazType == 8)
            {
                TarazAzmayeshi_6_8_Sotoni_DataSet _TarazAzmayeshi_DataSet = new TarazAzmayeshi_6_8_Sotoni_DataSet();

                string ConStr = SplashForm.ConStr;



                SqlConnection MyConnection = new SqlConnection(ConStr);
                try
                {
                    using (SqlCommand MyCommand = new SqlCommand())
                    {
                        MyCommand.Connection = MyConnection;
                        MyCommand.CommandType = CommandType.Text;
                        // Runs the same caller-supplied text, unparameterised, against the type 6
                        // and 8 data set.
                        MyCommand.CommandText = MyCommandText;

                        MyCommand.Parameters.Clear();

                        try
                        {
                            MyConnection.Open();
                            using (SqlDataAdapter MyAdapter = new SqlDataAdapter(MyCommand))
                            {
                                MyAdapter.SelectCommand = MyCommand;
                                // No time limit here either.
                                MyAdapter.SelectCommand.CommandTimeout = 0;
                                MyAdapter.Fill(_TarazAzmayeshi_DataSet, "TarazAzmayeshi_6_8_SotoniDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors are shown and the method continues to the empty check, as in
                            // the type 2 and 4 branch.
                            MsgBox.ShowMessage(0,
                                                ex.Message, "خطا  ", "تائید", "", "",
                                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                 MessageBoxDefaultButton.Button1,
                                                 (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                        }
                    }


                }
                finally
                {
                    // Disposes the connection whether or not the query succeeded.
                    if (MyConnection != null)
                        MyConnection.Dispose();
                }
                // With no rows, the user is told and no preview opens.
                if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    return;
                }

                // Same blank-cell rule: "---" for string columns, 0 for decimal columns, others
                // unchanged.
                for (int i = 0; i < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Columns.Count; j++)
                    {
                        if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Columns[j].DataType == typeof(System.String))
                            {
                                _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i][j] = "---";
                            }
                            if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Columns[j].DataType == typeof(decimal))
                            {
                                _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }

                // Same SarfaslType 1 pass as for types 2 and 4, comparing Col_Code with the next
                // row.
                if (HesabType == 2 && WithCol == false)
                {
                    // Tarazi Kol HesabHa
                    for (int i = 0; i < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count; i++)
                    {
                        string ColCode = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i]["Col_Code"].ToString();
                        if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i]["SarfaslType"].ToString() == "1")
                        {
                            string NextCol = "";
                            if (i + 1 < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count)
                            {
                                NextCol = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i + 1]["Col_Code"].ToString();
                            }
                            if (ColCode == NextCol)
                            {
                                _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.RemoveAt(i);
                                // Steps back so the row that moved into index i is checked next.
                                i -= 1;
                            }

                        }

                    }
                }
                else if (HesabType == 3 && WithCol == false)
                {
                    // Tarazi Moien HesabHa


                    // Tarazi Kol HesabHa
                    for (int i = 0; i < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count; i++)
                    {

                        // HesabType 3 first runs the SarfaslType 1 pass.
                        if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i]["SarfaslType"].ToString() == "1")
                        {
                            string ColCode = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i]["Col_Code"].ToString();
                            string NextCol = "";
                            if (i + 1 < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count)
                            {
                                NextCol = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i + 1]["Col_Code"].ToString();
                            }
                            if (ColCode == NextCol)
                            {
                                _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.RemoveAt(i);
                                i -= 1;
                            }

                        }

                    }
                    // Then, unless WithMoien is true, the SarfaslType 2 pass comparing both
                    // Col_Code and Moien_Code with the next row.
                    if (WithMoien == false)
                    {
                        // Tarazi Moien HesabHa
                        for (int i = 0; i < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count; i++)
                        {
                            if (_TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i]["SarfaslType"].ToString() == "2")
                            {
                                string ColCode = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i]["Col_Code"].ToString();
                                string MoienCode = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i]["Moien_Code"].ToString();
                                string NextCol = "";
                                string NetMoien = "";
                                if (i + 1 < _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.Count)
                                {
                                    NextCol = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i + 1]["Col_Code"].ToString();
                                    NetMoien = _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows[i + 1]["Moien_Code"].ToString();

                                }
                                if (ColCode == NextCol && MoienCode == NetMoien)
                                {
                                    _TarazAzmayeshi_DataSet.Tables["TarazAzmayeshi_6_8_SotoniDT"].Rows.RemoveAt(i);
                                    // Same step-back after removal.
                                    i -= 1;
                                }

                            }

                        }
                    }
                }

                // Same preview call as for types 2 and 4, with the type 6 and 8 data set.
                TarazAzmayeshiPreviewForm A = new TarazAzmayeshiPreviewForm(_TarazAzmayeshi_DataSet, textBox_ReportTitle.Text.Trim(),
                    myAdvancedPrintData, this.DateType, this.UpDate, this.FromDate, this.ToDate, this.TarazType, this.HesabType, this.HesabName, this.HesabCode, this._OnvanTitr);

                A.ShowDialog();
                _TarazAzmayeshi_DataSet = null;
            }



        }

        /// <summary>
        /// Any cell edit marks the design as changed; the Deselecting and FormClosing handlers act
        /// on this.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before leaving a design tab with unsaved edits, asks whether to save them, unless the
        /// page being left is the default tab, whose rows are always rebuilt from code.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {

            if (e.TabPage != null)
            {
                if (myTableChangedByUser == true)
                {
                    if (myTableChenged == true && e.TabPage.Name.Trim() != "tabPage_Default")
                    {
                        // The flag is cleared before the prompt, so answering no does not bring
                        // the question back on the next switch.
                        myTableChenged = false;
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                                                    "بله", "خیر", "",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                                    (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                        {
                            // Runs while the page being left is still SelectedTab, so the rows are
                            // saved under that page's Text.
                            SavemyTable();

                        }

                    }
                }
            }
        }

        /// <summary>
        /// On closing with unsaved edits outside the default tab, first confirms leaving the form
        /// and then asks whether to save. A null SelectedTab counts as not default, matching
        /// SavemyTable, which saves under LastShow in that case.
        /// </summary>
        private void TarazAzmayeshiAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser == true)
            {
                if (myTableChenged == true && (tabControl1.SelectedTab == null || tabControl1.SelectedTab.Name.Trim() != "tabPage_Default"))
                {
                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                                            "بله", "خیر", "",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                            (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                                            "بله", "خیر", "",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                            (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                        {
                            SavemyTable();

                        }
                    }
                    else
                    {
                        // Answering no to leaving cancels the close and keeps the edits on screen.
                        e.Cancel = true;
                    }

                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored last-show design for this type, clears the change
        /// flag and closes the form; the name is first passed through SafeFarsiStr from
        /// BaseAdvanced.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
               


                if (TarazType == 2)
                {
                    // Removes only the last-show rows; named designs saved through Save As stay.
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                        "TarazAzmayeshi2Setting", SafeFarsiStr("آخرین نمایش"));
                }
                else if (TarazType == 4)
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                        "TarazAzmayeshi4Setting", SafeFarsiStr("آخرین نمایش"));
                
                }
                else if (TarazType == 6)
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                        "TarazAzmayeshi6Setting", SafeFarsiStr("آخرین نمایش"));
                
                }
                else if (TarazType == 8)
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                        "TarazAzmayeshi8Setting", SafeFarsiStr("آخرین نمایش"));
                
                }
                // Clearing the flag lets the Close below pass through FormClosing without any
                // prompt.
                myTableChenged = false;
                // Close raises FormClosing, which finds no pending change and lets the form close.
                this.Close();
            }
        }
    }
}
