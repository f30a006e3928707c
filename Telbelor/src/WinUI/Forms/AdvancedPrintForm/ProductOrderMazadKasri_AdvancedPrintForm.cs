/*
 * Lets the user choose, format and save the column layout for printing the MazadKasriDT table of a
 * dataset handed in by the caller, then opens ProductOrderMazadKasri_PreviewForm with that data.
 * The constructor stores the dataset and creates the data-access objects, and Load reads the page
 * settings and builds a seven-column default list. Load then turns the user's saved layout names
 * into tabs of tabControl1. Selecting a tab refills gridEX_Table from the defaults or from a
 * stored layout, and the print button copies the grid and page controls into myAdvancedPrintData.
 * myAdvancedPrintData, the current row of gridEX_Table and the flags myTableChenged and
 * myTableChangedByUser are shared by all handlers. The two flags decide when leaving a tab or
 * closing the form asks whether to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public class ProductOrderMazadKasri_AdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Print description shared by Load, the font button, the tab handlers and the print
        /// button. Its Cust_Print list is filled by FillList for the defaults and rebuilt from the
        /// grid rows when printing.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Per-user string settings; here only the name of the user's default layout, kept under
        /// "ProductOrderMazadKasriRepDefaultName".
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Stores named column layouts per user under the key "ProductOrderMazadKasriSetting". It
        /// is used to list, read, insert, update, rename and delete them.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        /// <summary>
        /// Settings kept per computer, looked up by the trimmed, lowercased host name; it supplies
        /// the printer and paper names.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by any cell edit in gridEX_Table and cleared when a tab is selected or after the
        /// save question. Together with myTableChangedByUser it decides whether leaving a tab or
        /// closing asks to save.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so the tab selection Load itself triggers can never
        /// raise a save prompt.
        /// </summary>
        private bool myTableChangedByUser;
        private bool myWhereChanged;
        /// <summary>
        /// Global page settings: grid-line flags, landscape, margins and the minimum-checked
        /// heights.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the heading font (name, size, style, colour) under the TozihateTitr names; it is
        /// read in Load and by the font button, and written only by the font button.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// The caller's dataset object, kept by reference. Printing writes placeholders into its
        /// MazadKasriDT table in place, so the caller sees those changes.
        /// </summary>
        private ProductOrderMazadKasri_DataSet ds;
        private IContainer components;

        /// <summary>
        /// InitializeComponent runs first so the inherited controls are configured before anything
        /// else. The body only creates helpers and stores the dataset, and every setting is read
        /// later in Load.
        /// </summary>
        public ProductOrderMazadKasri_AdvancedPrintForm(ProductOrderMazadKasri_DataSet _ds)
            : base()
        {
            InitializeComponent();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_CommonDA = new CommonDA();
            this.m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            this.m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_SetupNetDA = new SetupNetDA();
            this.myAdvancedPrintData = new AdvancedPrintDATA();
            this.ds = _ds;
        }

        /// <summary>
        /// Prepares the form when it is shown. It reads the page settings, builds the default
        /// columns, creates a tab per saved layout, selects the user's default layout and finally
        /// loads the heading font from stored settings.
        /// </summary>
        private void ProductOrderMazadKasri_AdvancedPrintForm_Load(object sender, EventArgs e)
        {

            // Line flags, orientation and the two margins come straight from global software
            // settings, with no floor applied.
            this.checkBox_HorizentileLine.Checked = this.m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            this.checkBox_VerticalLine.Checked = this.m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            this.checkBox_Landscape.Checked = this.m_SoftwareSettingDA.GetBoolByName("Landscape");
            this.integerUpDown_TopMargin.Value = this.m_SoftwareSettingDA.GetIdByName("TopMargin");
            this.integerUpDown_RightMargin.Value = this.m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each height has a floor: values below 5, 7, 10 and 7 respectively are raised to that
            // floor and written back, so the stored setting is corrected too. For example, a
            // stored RowHeight of 3 becomes 7, is saved as 7 and is shown as 7.
            int reportTitrHeight = this.m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (reportTitrHeight < 5)
            {
                reportTitrHeight = 5;
                this.m_SoftwareSettingDA.UpdateId("ReportTitrHeight", reportTitrHeight);
            }
            this.integerUpDown_ReportTitrHeight.Value = reportTitrHeight;
            int rowHeight = this.m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (rowHeight < 7)
            {
                rowHeight = 7;
                this.m_SoftwareSettingDA.UpdateId("RowHeight", rowHeight);
            }
            this.integerUpDown_RowHeight.Value = rowHeight;
            int bottomHeight = this.m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (bottomHeight < 10)
            {
                bottomHeight = 10;
                this.m_SoftwareSettingDA.UpdateId("BottomHeight", bottomHeight);
            }
            this.integerUpDown_BottomHeight.Value = bottomHeight;
            int reportColTitleHeight = this.m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (reportColTitleHeight < 7)
            {
                reportColTitleHeight = 7;
                this.m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", reportColTitleHeight);
            }
            this.integerUpDown_ReportColTitleHeight.Value = reportColTitleHeight;
            // The host name is trimmed and lowercased before lookup, so the same machine always
            // finds the same printer and paper entries whatever the case of its name.
            this.textBox_PinterName.Text = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            this.textBox_PaperName.Text = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            
            // Anchoring these controls to the right keeps them aligned with the right edge when
            // the form is resized.
            this.tabControl2.Anchor = (AnchorStyles.Right | (AnchorStyles.Left | AnchorStyles.Top));
            this.label3.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            this.textBox1.Anchor = (AnchorStyles.Right | (AnchorStyles.Left | AnchorStyles.Top));
            this.groupBox1.Anchor = (AnchorStyles.Right | (AnchorStyles.Left | AnchorStyles.Top));
            this.checkBox_HorizentileLine.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            this.checkBox_VerticalLine.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            this.button_Save.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            this.button_SaveAs.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            this.button_EditTitle.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            this.button_DeleteTitle.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            this.label_TarhPrint.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            this.comboBox_TarhPrint.Anchor = (AnchorStyles.Right | AnchorStyles.Top);

            // ColName, GhalamName and JahateNamayesh are only hidden in the grid. Their values are
            // still read with GetValue when printing and saving, so they travel with each row.
            this.Text = "کاردکس مازاد و کسری اقلام سفارش";
            this.gridEX_Table.RootTable.Columns["ColName"].Visible=false;
            this.gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            this.gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            this.gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;
           
            // The save/restore, colour, filter and sort pages are removed because this report uses
            // only the settings page; each removal is guarded because a page may already be
            // missing.
            TabPage item = this.tabControl2.TabPages["tabPage_SaveRestore"];
            if (item != null)
            {
                this.tabControl2.TabPages.Remove(item);
            }
            TabPage page2 = this.tabControl2.TabPages["tabPage_Color"];
            if (page2 != null)
            {
                this.tabControl2.TabPages.Remove(page2);
            }
            TabPage page3 = this.tabControl2.TabPages["tabPage_Where"];
            if (page3 != null)
            {
                this.tabControl2.TabPages.Remove(page3);
            }
            TabPage page4 = this.tabControl2.TabPages["tabPage_Sort"];
            if (page4 != null)
            {
                this.tabControl2.TabPages.Remove(page4);
            }
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            
            // Builds the seven default columns in order; perioty runs 1 to 7 and becomes each
            // column's Col position. UOMName starts with Namayesh false, so it is listed but not
            // shown.
            int perioty = 1;
            this.FillList("Radif", "ردیف", "ردیف", true, perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 0x8, Color.White.ToArgb());
            this.FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
            this.FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", true, perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            this.FillList("InvoiceTypeDesc", "شرح", "شرح", true, perioty++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
            this.FillList("Few", "تعداد", "تعداد", true, perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
            this.FillList("UOMName", "واحد", "واحد", false, perioty++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            this.FillList("Mandeh", "مانده", "مانده", true, perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

            // The default list is pushed into the grid before the heading fonts are set. Both
            // headings start as Tahoma 8 Bold black, and the TozihateTitr values are replaced from
            // stored settings at the end of Load.
            this.fillmyTableGrid(this.myAdvancedPrintData);
            this.myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            this.myAdvancedPrintData.TozihateTitrFontSize = 8;
            this.myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            this.myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            this.myAdvancedPrintData.TitrFontName = "Tahoma";
            this.myAdvancedPrintData.TitrFontSize = 8;
            this.myAdvancedPrintData.TitrFontStyle = "Bold";
            this.myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            
            
            // Clearing the selection first makes the next assignment a real change, so the
            // Selected handler runs for LastShow and fills the grid from the stored last-show
            // layout or the defaults.
            this.tabControl1.SelectedTab = null; 
            this.tabControl1.SelectedTab = this.tabControl1.TabPages["LastShow"]; 
            // Every saved layout of the user becomes a tab whose key and caption are both the
            // layout name. The stored last-show record is skipped because its tab already exists,
            // and names are compared after trimming with Arabic ya mapped to Persian ya.
            IList<string> listOfReportNameForUser = this.m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriSetting");
            for (int i = 0; i < listOfReportNameForUser.Count; i++)
            {
                if (listOfReportNameForUser[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    this.tabControl1.TabPages.Add(listOfReportNameForUser[i], listOfReportNameForUser[i]);
                }
            }

            // The combo lists every tab caption in tab order, so index 0 is the first tab.
            this.comboBox_TarhPrint.Items.Clear();
            for (int j = 0; j < this.tabControl1.TabPages.Count; j++)
            {
                this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[j].Text);
            }
            this.comboBox_TarhPrint.SelectedIndex = 0;

            // An empty stored default keeps the first entry. The two fixed names select
            // tabPage_Default or LastShow, and any other name is used, trimmed, as a tab key.
            string repDefault = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriRepDefaultName");
            if (repDefault == "")
            {
                this.comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (repDefault.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages["tabPage_Default"];
                }
                else if (repDefault.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages["LastShow"];
                }
                else
                {
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages[repDefault.Trim()];
                }
                // The combo shows the stored name exactly as saved, without trimming.
                this.comboBox_TarhPrint.Text = repDefault;
            }
            
           
            // Places the focus and the current grid cells, then arms the dirty tracking.
            // myTableChenged is cleared after the flag is set, so grid edits made while Load
            // filled the grid do not count as user changes.
            this.gridEX_Where.Select();
            this.gridEX_Table.Row = 0;

            this.gridEX_Table.Col = 2;
            this.gridEX_Where.Row = 0;
            this.myTableChangedByUser = true;
            this.myTableChenged = false;

            // Parses the stored style by substring, ignoring case. "bold" sets Bold, "regular"
            // resets to Regular, and italic, strikeout and underline are OR-ed on. For example,
            // "Bold, Italic" gives Bold|Italic, while "Bold, Regular" ends as Regular.
            FontStyle stl = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                stl = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                stl = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                stl |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                stl |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                stl |= FontStyle.Underline;

            // A stored size of 0 falls back to 10 and an empty name to Tahoma, while the colour is
            // used as stored. The size is truncated to int, so 9.75 becomes 9.
            float titrsize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (titrsize == 0)
                titrsize = 10;
            string titrname = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (titrname == "")
                titrname = "Tahoma";
             
            int titrcolor= m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            this.myAdvancedPrintData.TozihateTitrFontName = titrname;
            this.myAdvancedPrintData.TozihateTitrFontSize = (int)titrsize;
            this.myAdvancedPrintData.TozihateTitrFontStyle = stl.ToString();
            this.myAdvancedPrintData.TozihateTitrColorCode = titrcolor;
        }

        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO item = new AdvancedPrintSortDTO
            {
                FieldName = _FieldName,
                Onvan = _Onvan,
                Entekhab = _Entekhab,
                Perioty = _Prioty,
                NoeSort = _NoeSort
            };

            myAdvancedPrintData.Cust_PrintSort.Add(item);
        }

        /// <summary>
        /// Appends one column description to Cust_Print; Col is the column position and Pahna its
        /// width. Only the list changes, and the grid shows it once fillmyTableGrid is called.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO item = new AdvancedTablePrintDTO
            {
                FieldName = _FieldName,
                ColName = _ColName,
                OnvaneTitr = _OnvaneTitr,
                Namayesh = _Namayesh,
                Col = _Col,
                GhalamName = _GhalamName,
                GhalamSize = _GhalamSize,
                GhalamForeColorCode = _GhalamForeColorCode,
                GhalamStyle = _GhalamStyle,
                NemonehGhalam = _NemonehGhalam,
                JahateNamayesh = _JahateNamayesh,
                Pahna = _Pahana
            };

            myAdvancedPrintData.Cust_Print.Add(item);

        }
        /// <summary>
        /// Opens a font dialog preset with the stored heading font, using the same style parsing
        /// and fallbacks as Load. OK copies the choice into myAdvancedPrintData and writes all four
        /// values back, and Cancel changes nothing.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            FontStyle stl = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                stl = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                stl = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                stl |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                stl |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                stl |= FontStyle.Underline;

            float titrsize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (titrsize == 0)
                titrsize = 10;
            string titrname = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (titrname == "")
                titrname = "Tahoma";

            int titrcolor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // The dialog shows colour as well, starting from the stored ARGB value.
            this.fontDialog1.Font = new Font(titrname, titrsize, stl);
            this.fontDialog1.ShowColor = true;
            this.fontDialog1.Color = Color.FromArgb(titrcolor);
            if (this.fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.myAdvancedPrintData.TozihateTitrColorCode = this.fontDialog1.Color.ToArgb();
                this.myAdvancedPrintData.TozihateTitrFontName = this.fontDialog1.Font.Name;
                // The size is rounded to a whole number with Math.Round's default to-even rule, so
                // 10.5 becomes 10 and 11.5 becomes 12.
                this.myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(Convert.ToDouble(this.fontDialog1.Font.Size)));
                // The style is saved as FontStyle.ToString text, such as "Bold, Italic", which is
                // the form the substring parsing in Load and here reads back.
                this.myAdvancedPrintData.TozihateTitrFontStyle = this.fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }

        }

        /// <summary>
        /// Collects the current settings and opens the preview. It stops early when no printer is
        /// defined, when no column is marked for display, or when the data table has no rows.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // _NoPrinterDefine is inherited from BaseAdvanced; when it is set, the method returns
            // without any message.
            if (_NoPrinterDefine == true)
            {
                return;
            }
            // Walks the grid rows by moving the current row and stops at the first row with
            // Namayesh true. An empty grid, or a grid with every Namayesh false, shows the message
            // and opens no preview.
            bool anyColumnShown = false;
            for (int i = 0; i < this.gridEX_Table.RowCount; i++)
            {
                this.gridEX_Table.Row = i;
                anyColumnShown = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                if (anyColumnShown)
                {
                    break;
                }
            }
            if (!anyColumnShown)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
            }
            else
            {
                 // If the name or style of either heading is still null, that heading falls back
                 // to Tahoma 8 Bold black as a whole group.
                 if (this.myAdvancedPrintData.TozihateTitrFontName == null || this.myAdvancedPrintData.TozihateTitrFontStyle == null)
                {
                         this.myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                        this.myAdvancedPrintData.TozihateTitrFontSize = 8;
                        this.myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                        this.myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
                }

                if (this.myAdvancedPrintData.TitrFontName == null || this.myAdvancedPrintData.TitrFontStyle== null)
                {
                    this.myAdvancedPrintData.TitrFontName = "Tahoma";
                    this.myAdvancedPrintData.TitrFontSize = 8;
                    this.myAdvancedPrintData.TitrFontStyle = "Bold";
                    this.myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
                }

                // Page values are copied from the controls on every print, so the preview uses
                // what is on screen now rather than what is stored.
                this.myAdvancedPrintData.ReportDate = this.maskedEditBox1.Text;
                this.myAdvancedPrintData.HorizentalLine = this.checkBox_HorizentileLine.Checked;
                this.myAdvancedPrintData.VerticalLine = this.checkBox_VerticalLine.Checked;
                this.myAdvancedPrintData.IsLandScape = this.checkBox_Landscape.Checked;
                this.myAdvancedPrintData.UpMargin = this.integerUpDown_TopMargin.Value;
                this.myAdvancedPrintData.RigthMargin = this.integerUpDown_RightMargin.Value;
                this.myAdvancedPrintData.ReportTitle_Height = this.integerUpDown_ReportTitrHeight.Value;
                this.myAdvancedPrintData.ReportRow_Height = this.integerUpDown_RowHeight.Value;
                this.myAdvancedPrintData.BottomMargin = this.integerUpDown_BottomHeight.Value;
                this.myAdvancedPrintData.ReportColTitleHeight = this.integerUpDown_ReportColTitleHeight.Value;
                this.myAdvancedPrintData.TozihateTitr = this.textBox1.Text.Trim();
                this.myAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text;
                this.myAdvancedPrintData.PaperName = this.textBox_PaperName.Text;
                
                AdvancedTablePrintDTO item;
                // Cust_Print is rebuilt from the grid rows in grid order, so user edits, including
                // values in hidden columns, reach the preview.
                this.myAdvancedPrintData.Cust_Print.Clear();
                for (int i = 0; i < this.gridEX_Table.RowCount; i++)
                {
                    this.gridEX_Table.Row = i;
                    item = new AdvancedTablePrintDTO();
                    item.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                    item.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                    item.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                    item.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                    item.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));

                    item.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                    item.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                    item.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                    item.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                    item.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                    item.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));
                    
                    this.myAdvancedPrintData.Cust_Print.Add(item);
                }
                  
                // No colouring rules are passed because the colour page is removed in Load.
                this.myAdvancedPrintData.CustPrintColor = "";
                // With no data rows the method returns after the message. The page and column
                // values copied above remain in myAdvancedPrintData.
                if (ds.Tables["MazadKasriDT"].Rows.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    return;
                }
               
                // Blank cells, including DBNull, whose ToString is empty, are filled in place:
                // string columns get "---" and decimal columns get 0, while other types stay
                // blank. The change stays in ds, so later prints see the placeholders.
                for (int row = 0; row < this.ds.Tables["MazadKasriDT"].Rows.Count; row++)
                {
                    for (int col = 0; col < this.ds.Tables["MazadKasriDT"].Columns.Count; col++)
                    {
                        if (this.ds.Tables["MazadKasriDT"].Rows[row][col].ToString().Trim() == "")
                        {
                            if (this.ds.Tables["MazadKasriDT"].Columns[col].DataType == typeof(string))
                            {
                                this.ds.Tables["MazadKasriDT"].Rows[row][col] = "---";
                            }
                            if (this.ds.Tables["MazadKasriDT"].Columns[col].DataType == typeof(decimal))
                            {

                                this.ds.Tables["MazadKasriDT"].Rows[row][col] = 0;
                            }
                        }
                    }
                }

                // The preview is modal and receives the same dataset and print description
                // objects.
                Telbelor.WinUI.Forms.CrystalForm.ProductOrderMazadKasri_PreviewForm form = new ProductOrderMazadKasri_PreviewForm(ds, myAdvancedPrintData);
                form.ShowDialog();
            }

        }

        /// <summary>
        /// Any change of checkBox1 removes the colour page if it is present; since Load already
        /// removes it, the guard makes later calls do nothing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            TabPage item = this.tabControl2.TabPages["tabPage_Color"];
            if (item != null)
            {
                this.tabControl2.TabPages.Remove(item);
            }

        }


        /// <summary>
        /// Reads every grid row into a new list and passes it to Update for the current user and
        /// key. The layout name is the selected tab's Text, which matches its Name for tabs added
        /// in Load and Save As. It is called by the Save button, by the Deselecting prompt and by
        /// the closing prompt.
        /// </summary>
        private void SavemyTable()
        {
         
            IList<AdvancedPrintSetupDATA> newRecord = new List<AdvancedPrintSetupDATA>();
            for (int j = 0; j < gridEX_Table.RowCount; j++)
            {
                // GetValue reads from the current row, so the row must be moved before each read;
                // afterwards the grid is left on the last row.
                gridEX_Table.Row = j;
                AdvancedPrintSetupDATA item = new AdvancedPrintSetupDATA();
                item.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                item.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                item.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                item.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                item.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                item.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                item.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                item.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                item.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                item.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                item.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                newRecord.Add(item);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriSetting", tabControl1.SelectedTab.Text, newRecord);

        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the grid as a new layout under a name the user types. The name is rejected if it
        /// is a fixed tab key, matches a stored name after trimming and ya normalisation, or is one
        /// of the two fixed Persian names.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool duplicateName = false;
            AdvancedPrintSetupSaveasEditForm form = new AdvancedPrintSetupSaveasEditForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                IList<string> listOfReportNameForUser = this.m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriSetting");
                for (int i = 0; i < listOfReportNameForUser.Count; i++)
                {
                    // This check sits inside the loop, so it is reached only when the user already
                    // has at least one stored layout.
                    if (form._ReportName.Trim() == "LastShow" || form._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;

                    }
                    if (form._ReportName.Trim().Replace('ي', 'ی') == listOfReportNameForUser[i].Trim().Replace('ي', 'ی'))
                    {
                        duplicateName = true;
                        break;
                    }
                }
                if (duplicateName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                }
                else
                {
                    // The name must also differ from the two fixed layout names, compared with
                    // Arabic ya mapped to Persian ya.
                    if (form._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && form._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> newRecord = new List<AdvancedPrintSetupDATA>();
                        for (int j = 0; j < gridEX_Table.RowCount; j++)
                        {
                            gridEX_Table.Row = j;
                            AdvancedPrintSetupDATA item = new AdvancedPrintSetupDATA();
                            item.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            item.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            item.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            item.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            item.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                            item.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            item.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            item.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            item.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            item.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            item.Pahna =  Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                            newRecord.Add(item);
                        }
                        // The tab is added only when Insert reports success, using the untrimmed
                        // name as both key and caption so later lookups by Name find the stored
                        // record.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriSetting", form._ReportName, newRecord))
                        {
                            this.tabControl1.TabPages.Add(form._ReportName, form._ReportName);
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
                // After the dialog closes, tabControl2 is returned to the settings page.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
            
        }

        /// <summary>
        /// Renames the selected layout. The dialog starts with the current caption, and the same
        /// reserved-name and duplicate checks as Save As apply. Entering the unchanged name counts
        /// as a duplicate because it is already in the stored list.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool duplicateName = false;
            AdvancedPrintSetupSaveasEditForm form = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (form.ShowDialog() == DialogResult.OK)
            {
                IList<string> listOfReportNameForUser = this.m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriSetting");
                for (int i = 0; i < listOfReportNameForUser.Count; i++)
                {

                    if (form._ReportName.Trim() == "LastShow" || form._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;

                    }
                    if (form._ReportName.Trim().Replace('ي', 'ی') == listOfReportNameForUser[i].Trim().Replace('ي', 'ی'))
                    {
                        duplicateName = true;
                        break;
                    }
                }
                if (duplicateName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                }
                else
                {
                    if (form._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && form._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The store is updated first, using the tab's old Name. The tab is then
                        // renamed, and the second lookup uses the new Name, which still finds the
                        // same selected page.
                        this.m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriSetting", this.tabControl1.SelectedTab.Name, form._ReportName);
                        this.tabControl1.TabPages[this.tabControl1.SelectedTab.Name].Name = form._ReportName;
                        this.tabControl1.TabPages[this.tabControl1.SelectedTab.Name].Text = form._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Deletes the selected saved layout after a Yes answer; the LastShow and default tabs are
        /// refused without a message.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedTab.Name.Trim() == "LastShow" || this.tabControl1.SelectedTab.Name.Trim() == "tabPage_Default")
            {
                return;
            }
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The stored record is removed by the tab's Name before the tab itself is removed,
                // while SelectedTab still points to it.
                this.m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriSetting", this.tabControl1.SelectedTab.Name);
                this.tabControl1.TabPages.Remove(this.tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// Stores the chosen caption as the user's default layout; Load and tabControl2_Selected
        /// read it back. SelectionChangeCommitted fires only for user choices, so the combo updates
        /// made in code do not overwrite it.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriRepDefaultName", this.comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout combo each time a page of tabControl2 is selected, so it lists tabs
        /// added or removed since Load. An empty stored default selects index 0, and the last-show
        /// name selects index 1, the second tab caption. Any other name is set as the combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            this.comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < this.tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
            }
            this.comboBox_TarhPrint.SelectedIndex = 0;

            string repDefault = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriRepDefaultName");
            if (repDefault == "")
            {
                this.comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (repDefault.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    this.comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    this.comboBox_TarhPrint.Text = repDefault;
                }
            }

        }

        /// <summary>
        /// Refills gridEX_Table for the newly selected layout and clears the dirty flag first, so
        /// loading a layout never counts as an edit.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                this.myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // The grid is emptied before the default list is reloaded into it.
                    gridEX_Table.ClearItems();
                    int perioty = 1;
                    // Only the column list is rebuilt, so the heading fonts that Load or the font
                    // dialog set are kept for the preview.
                    this.myAdvancedPrintData.Cust_Print.Clear();
                    this.FillList("Radif", "ردیف", "ردیف", true, perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 0x8, Color.White.ToArgb());
                    this.FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
                    this.FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", true, perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    this.FillList("InvoiceTypeDesc", "شرح", "شرح", true, perioty++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
                    this.FillList("Few", "تعداد", "تعداد", true, perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم",3, 20, Color.White.ToArgb());
                    this.FillList("UOMName", "واحد", "واحد", false, perioty++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    this.FillList("Mandeh", "مانده", "مانده", true, perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    this.fillmyTableGrid(this.myAdvancedPrintData);
                    this.gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The stored last-show layout is fetched by its fixed Persian name. If there
                    // is one it fills the grid; otherwise the seven defaults are rebuilt exactly
                    // as for tabPage_Default.
                    IList<AdvancedPrintSetupDATA> lastShowSetup = this.m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriSetting", "آخرين نمايش");
                    if (lastShowSetup.Count > 0)
                    {
                        this.fillmyTableGridData(lastShowSetup);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int j = 1;
                        this.myAdvancedPrintData.Cust_Print.Clear();
                        this.FillList("Radif", "ردیف", "ردیف", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 0x8, Color.White.ToArgb());
                        this.FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        this.FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        this.FillList("InvoiceTypeDesc", "شرح", "شرح", true, j++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
                        this.FillList("Few", "تعداد", "تعداد", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                        this.FillList("UOMName", "واحد", "واحد", false, j++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        this.FillList("Mandeh", "مانده", "مانده", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        this.fillmyTableGrid(this.myAdvancedPrintData);
                    }
                    // Both branches end with the first row current, ready for Load to set the
                    // column.
                    this.gridEX_Table.Row = 0;
                }
                else
                {
                    // A named layout is read by the tab's Name, which equals the stored name for
                    // tabs created in Load and Save As.
                    IList<AdvancedPrintSetupDATA> data = this.m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriSetting", this.tabControl1.SelectedTab.Name);
                    this.fillmyTableGridData(data);
                }
            }
        }

        /// <summary>
        /// Any cell edit in gridEX_Table marks the layout as changed; only the tab handlers and the
        /// prompts clear the flag again.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            this.myTableChenged = true;

        }

        /// <summary>
        /// Before leaving a layout tab other than tabPage_Default that the user has edited, this
        /// asks whether to save. The flag is cleared first, so a No answer discards the prompt for
        /// that edit. SavemyTable still sees the old tab as SelectedTab during Deselecting, so it
        /// saves to the tab being left, and leaving is never cancelled.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && this.myTableChangedByUser && this.myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                this.myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }

        /// <summary>
        /// With unsaved edits on a tab other than tabPage_Default, this asks twice. No to the first
        /// question cancels the close; Yes then asks whether to save and closes either way. Without
        /// edits the form closes without asking.
        /// </summary>
        private void ProductOrderMazadKasri_AdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.myTableChangedByUser && this.myTableChenged && this.tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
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
        /// <summary>
        /// After a Yes answer, deletes the stored last-show layout and closes the form. The dirty
        /// flag is cleared before Close so the closing handler asks nothing. On the next opening no
        /// last-show record is found, and the LastShow tab gets the seven default columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductOrderMazadKasriSetting", SafeFarsiStr( "آخرین نمایش" ));
                this.myTableChenged = false;
                this.Close();
            }
         }

        /// <summary>
        /// Releases the designer components when disposing, then lets BaseAdvanced dispose its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures controls inherited from BaseAdvanced: grid layouts come from the form's
        /// resources, along with sizes and colours. It also wires every handler above, including
        /// Load, FormClosing, both tab controls, the buttons and the combo, so a handler not
        /// attached here never runs. maskedEditBox1 starts with a designer value that printing
        /// copies into ReportDate.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout gridEX_Sort_DesignTimeLayout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductOrderMazadKasri_AdvancedPrintForm));
            GridEXLayout gridEX_Where_DesignTimeLayout = new GridEXLayout();
            GridEXLayout gridEX_Color_DesignTimeLayout = new GridEXLayout();
            GridEXLayout gridEX_Table_DesignTimeLayout = new GridEXLayout();
            this.tabPage_Sort.SuspendLayout();
            ((ISupportInitialize)(this.gridEX_Sort)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Where.SuspendLayout();
            ((ISupportInitialize)(this.gridEX_Where)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_Color.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.gridEX_Color)).BeginInit();
            ((ISupportInitialize)(this.gridEX_Table)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage_SaveRestore.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridEX_Sort
            // 
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Size = new Size(793, 240);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new Size(789, 20);
            this.tabControl1.Selected += new TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1396/03/03";
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = Color.Black;
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = Color.White;
            this.textBox_Sample.ForeColor = Color.Black;
            // 
            // radioButtons
            // 
            this.radioButton_Back_Value.TabStop = false;
            this.radioButton_Value.TabStop = false;
            this.radioButton_Back.TabStop = false;
            this.radioButton_No.Checked = true;
            // 
            // checkBox1
            // 
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Selected += new TabControlEventHandler(this.tabControl2_Selected);
            // 
            // editBox_ForeColor / editBox_BackColor
            // 
            this.editBox_ForeColor.BackColor = Color.Black;
            this.editBox_BackColor.BackColor = Color.White;
            // 
            // gridEX_Color
            // 
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = Color.Yellow;
            // 
            // button4 / button1
            // 
            this.button4.Click += new EventHandler(this.button4_Click);
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.gridEX_Table.Size = new Size(785, 232);
            this.gridEX_Table.CellValueChanged += new ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new Size(781, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new Point(0, 302);
            this.panel2.Size = new Size(793, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new Size(793, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new Size(789, 236);
            // 
            // buttons
            // 
            this.button_DeleteTitle.Click += new EventHandler(this.button_DeleteTitle_Click);
            this.button_EditTitle.Click += new EventHandler(this.button_EditTitle_Click);
            this.button_SaveAs.Click += new EventHandler(this.button_SaveAs_Click);
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            this.comboBox_TarhPrint.SelectionChangeCommitted += new EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            this.button_BackToDefault.Click += new EventHandler(this.button_BackToDefault_Click);
            // 
            // ProductOrderMazadKasri_AdvancedPrintForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(793, 613);
            this.Name = "ProductOrderMazadKasri_AdvancedPrintForm";
            this.Text = "ProductOrderMazadKasri_AdvancedPrintForm";
            this.Load += new EventHandler(this.ProductOrderMazadKasri_AdvancedPrintForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.ProductOrderMazadKasri_AdvancedPrintForm_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            ((ISupportInitialize)(this.gridEX_Where)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage_Setting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage_Color.ResumeLayout(false);
            this.tabPage_Color.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize)(this.gridEX_Color)).EndInit();
            ((ISupportInitialize)(this.gridEX_Table)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tabPage_SaveRestore.ResumeLayout(false);
            this.tabPage_SaveRestore.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
