/*
 * Builds a report of invoice items by expense centre, product and product group, lets the user
 * choose the columns, sort order and filters, and then runs the query and opens a preview. The
 * constructor only stores the caller's filters. The Load handler fills the column, sort and filter
 * grids from built-in lists and prefilled filter rows, and adds the user's saved layouts as tabs
 * of tabControl1. The filter-grid handlers keep each row's operators, chosen key and display text
 * in step, and button1_Click turns the complete rows into a parameterised WHERE clause through
 * BuildWhereCondition. Layout tabs are saved, renamed and deleted through m_AdvancedPrintSetupDA,
 * and two flags decide when the user is asked to save.
 */
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.Data;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Lists;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.Model.PrintDTO;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class MHazinehProductsAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Print settings shared by the whole form. FillList and FillListSort append to its lists,
        /// the Load handler and button4_Click set its title fonts, and button1_Click fills in
        /// everything else before passing it to the preview. Selecting the default tab, or the
        /// last-view tab when nothing is stored, replaces it with a new instance, so anything set
        /// on the old one is gone after such a switch.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        PersianCalendar farsiDate;
        /// <summary>
        /// Converts Persian-calendar text to Gregorian through ShamsiToMiladi, both for the
        /// prefilled date rows and in BuildWhereCondition. It is created in the constructor and
        /// again in the Load handler, so the instance in use after loading is the second one.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Holds per-user string settings, here the name of the layout to open by default. It is
        /// created only in the Load handler, so the combo box and tabControl2 handlers that call it
        /// depend on Load having run first.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads and writes this user's named column layouts for this report, all under the key
        /// MHazinehProductsSetting. The layout name passed to it is the Name or Text of a
        /// tabControl1 tab, so tab names and stored names must stay equal.
        /// </summary>
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        /// <summary>
        /// Looks up per-machine settings keyed by the host name, trimmed and lowercased. These give
        /// the default printer and paper shown on the form, so two users on one machine share them.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        bool myTableChenged;  //از زمان اتخابا سطر یا ستون ، جدول گزارش تغییری یافته یا نه
        bool myTableChangedByUser;   // بد بار گذاری جدول بعد از انتخاب تیس ، تغییرات تن به کاربر هد تزار موشد یا که
        /// <summary>
        /// Reads the line, orientation, margin and height settings in the Load handler. It also
        /// writes back any height that was below its minimum.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoiceDA m_InvoiceDA;
            /// <summary>
            /// Holds the description-title font settings. The Load handler and button4_Click both
            /// read them, and only button4_Click writes them back.
            /// </summary>
            InvoicePrintSettingDA m_InvoicePrintSettingDA;



        #region New Invoice

        /// <summary>
        /// _Tajammoei chooses the grouped (summed) query and column set instead of one row per
        /// item.
        /// </summary>
        bool _Tajammoei;
        /// <summary>
        /// _IsBargashti chooses which InvoiceType value the WHERE clause starts with.
        /// </summary>
        bool _IsBargashti;
        /// <summary>
        /// Filter values passed in by the caller. Values of 0 or less leave that filter out of the
        /// prefilled conditions.
        /// </summary>
        int _ExpenseCenterId, _MainId, _SubId, _ProductId;
        /// <summary>
        /// Persian-calendar dates. Both must be non-empty for the date range to be prefilled.
        /// </summary>
        string _FromDate, _ToDate;
        #endregion


        /// <summary>
        /// Only stores the filters. The grids are filled in the Load handler, once the controls
        /// exist.
        /// </summary>
        public MHazinehProductsAdvancedPrintForm(bool IsBargashti, int ExpenseCenterId, int MainId, int SubId, int ProductId, string FromDate, string ToDate, bool Tajammoei)
        {
            // InitializeComponent must run before anything touches the designer controls. The
            // data-access objects created next do not need the controls, while the three that fill
            // controls are created later in the Load handler.
            InitializeComponent();

            // A fresh print data object starts with empty column and sort lists. The Load handler
            // fills these lists through FillList and FillListSort.
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_InvoiceDA = new InvoiceDA();
            m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CommonDA = new Telbelor.DA.CommonDA();

            #region New Invoice

            // The filter values are only kept here. The Load handler turns each one that is set
            // into a prefilled row of gridEX_Where, in the order expense centre, date range, main
            // group, sub-group, product.
            _IsBargashti = IsBargashti;
            _ExpenseCenterId = ExpenseCenterId;
            _MainId = MainId;
            _SubId = SubId;
            _ProductId = ProductId;
            _FromDate = FromDate;
            _ToDate = ToDate;

            // _Tajammoei is read again in the Load handler, in tabControl1_Selected and in
            // button1_Click. All three must agree on which column list and which query belong
            // together.
            _Tajammoei = Tajammoei;
            #endregion
        }
        #region Method
        #region Events
        //=================================================== 
        private void MHazinehProductsAdvancedPrintForm_Load(object sender, System.EventArgs e)
        {
            // These three data-access objects are created here rather than in the constructor, so
            // every handler that uses them depends on the form having loaded.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            //------
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            //------
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            // The two margins are shown exactly as stored, with no minimum applied, unlike the
            // four heights that follow.
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // GetIdByName gives the stored integer for a setting name. Each height then goes
            // through the same steps: read it, raise it to its minimum if it is lower, write the
            // raised value back, and only then show it. This way no up-down control starts below
            // its minimum.
            int _ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Stored heights below these minimums are raised and written back, so the value is
            // corrected once for later runs. For example, a stored title height of 3 becomes 5.
            // The minimums are 5 for the title, 7 for rows, 10 for the bottom and 7 for column
            // titles.
            if (_ReportTitrHeight < 5)
            {
                _ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = _ReportTitrHeight;

            int _RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_RowHeight < 7)
            {
                _RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", _RowHeight);
            }
            integerUpDown_RowHeight.Value = _RowHeight;

            int _BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (_BottomHeight < 10)
            {
                _BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", _BottomHeight);
            }
            integerUpDown_BottomHeight.Value = _BottomHeight;

            int _ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (_ReportColTitleHeight < 7)
            {
                _ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = _ReportColTitleHeight;

            //برای نمایش پرینتر و کاغذ پیش فرض
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // Both lookups use the same host-name key, so each machine keeps its own printer and
            // paper. button1_Click copies these two text boxes into the print data as they stand,
            // so whatever is in them at print time is what gets used.
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            //------
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Controls anchored Top and Right stay at the right edge when the form is resized. The
            // wide controls are also anchored Left, so they stretch with the form.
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

            this.Text = "گزارش مواد برای مدیر پیمان";
            m_CommonDA = new CommonDA();
            farsiDate = new PersianCalendar();

            //------
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            // These columns are hidden from view but stay in the grid, because button1_Click,
            // button_SaveAs_Click and SavemyTable still read ColName, GhalamName and
            // JahateNamayesh from each row.
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
            //------
            {
                // The save/restore tab may be absent, so it is removed only if it is found.
                TabPage tabSort = tabControl2.TabPages["tabPage_SaveRestore"];
                if (tabSort != null) tabControl2.TabPages.Remove(tabSort);
            }
            {
                // Unlike the save/restore tab above, the colour tab is removed without first
                // checking that it was found. checkBox1_CheckedChanged removes it again with a
                // check.
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            }
            //------
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
            //================================================================
            //================================================================
            //================================================================

            #region New Invoice


            int myCol;
            // Grouped mode (_Tajammoei) has no InvoiceDate column, sort entry or select column.
            // The column, sort and where lists must match the query chosen in button1_Click.
            if (!_Tajammoei)
            {
                // Columns are numbered from 1 in the order listed, because myCol++ hands out 1, 2,
                // 3 and so on.
                myCol = 1;

                // The fourth argument is Namayesh: the two group-name columns start hidden and the
                // others start shown. The fifth argument, taken from myCol++, runs from 1 to 9
                // here, and from 1 to 8 in grouped mode, which has no InvoiceDate.
                FillList("Radif", "ردیف", "ردیف", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 8, Color.White.ToArgb());
                FillList("ExpenseCenterName", "مرکز هزینه", "مرکز هزینه", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                // InvoiceDate exists only in itemised mode, because the grouped query neither
                // selects nor groups by the invoice date.
                FillList("InvoiceDate", "تاریخ", "تاریخ", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                // The twelfth argument becomes Pahna. It ranges from 8 for the first column up to
                // 70 for ProductName, and button1_Click later reads these values back from the
                // grid.
                FillList("ProductName", "نام کالا", "نام کالا", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 70, Color.White.ToArgb());
                FillList("Few", "تعداد", "تعداد", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                FillList("AvePurchasePrice", "قیمت خرید", "قیمت خرید", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                FillList("TotalPrice", "جمع", "جمع", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());


                //--------------------------------------------------

                fillmyTableGrid(myAdvancedPrintData);

                // myCol is reset, so sort priorities count from 1 on their own, separate from
                // column numbers. Radif has no sort entry, because sort names go into ORDER BY and
                // must match columns of the SELECT, which has no Radif.
                myCol = 1;

                // Only ExpenseCenterName, InvoiceDate and ProductName start with Entekhab set, and
                // every entry starts with NoeSort 1. An untouched sort grid therefore orders
                // ascending by those three fields.
                FillListSort("ExpenseCenterName", "مرکز هزینه", true, myCol++, 1);
                FillListSort("InvoiceDate", "تاریخ", true, myCol++, 1);
                FillListSort("ProductMainGroupName", "گروه اصلی", false, myCol++, 1);
                FillListSort("ProductSubGroupName", "گروه فرعی", false, myCol++, 1);
                FillListSort("ProductName", "نام کالا", true, myCol++, 1);
                FillListSort("Few", "تعداد", false, myCol++, 1);
                FillListSort("AvePurchasePrice", "قیمت خرید", false, myCol++, 1);
                FillListSort("TotalPrice", "جمع", false, myCol++, 1);

                fillmyGridSort(myAdvancedPrintData);
                //-------------------------------------------------------



                myAdvancedPrintData.TitrFontName = "Tahoma";
                // The table title font starts as Tahoma 10 Regular black here. If a tab switch
                // later replaces the print data, button1_Click falls back to Tahoma 8 instead, so
                // the title comes out smaller after such a switch.
                myAdvancedPrintData.TitrFontSize = 10;
                myAdvancedPrintData.TitrFontStyle = "Regular";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


                // The value list stores the qualified SQL column as the key. BuildWhereCondition
                // and the editing handlers switch on these exact keys.
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.ExpenseCenterId", "مرکز هرینه");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceDate", "تاریخ فاکتور");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductMainGroupId", "گروه اصلی");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
                // dbo.InvoiceItem.ProductId is the only field whose operator lists include the
                // four text conditions. BuildWhereCondition applies those conditions to
                // dbo.Product.ProductName.
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.ProductId", "نام کالا");

            }
            else
            {
                // The grouped branch repeats the same setup without InvoiceDate. Col values
                // therefore run 1 to 8, and ProductMainGroupName gets Col 3 instead of 4.
                myCol = 1;
                FillList("Radif", "ردیف", "ردیف", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 8, Color.White.ToArgb());
                FillList("ExpenseCenterName", "مرکز هزینه", "مرکز هزینه", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                FillList("ProductName", "نام کالا", "نام کالا", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 70, Color.White.ToArgb());
                FillList("Few", "تعداد", "تعداد", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                FillList("AvePurchasePrice", "قیمت خرید", "قیمت خرید", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                FillList("TotalPrice", "جمع", "جمع", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());

                //--------------------------------------------------

                fillmyTableGrid(myAdvancedPrintData);

                myCol = 1;

                // The sort entries match the grouped SELECT, which has no InvoiceDate column. An
                // ORDER BY on the date would not be valid against the GROUP BY query.
                FillListSort("ExpenseCenterName", "مرکز هزینه", true, myCol++, 1);
                FillListSort("ProductMainGroupName", "گروه اصلی", false, myCol++, 1);
                FillListSort("ProductSubGroupName", "گروه فرعی", false, myCol++, 1);
                FillListSort("ProductName", "نام کالا", true, myCol++, 1);
                FillListSort("Few", "تعداد", false, myCol++, 1);
                FillListSort("AvePurchasePrice", "قیمت خرید", false, myCol++, 1);
                FillListSort("TotalPrice", "جمع", false, myCol++, 1);


                fillmyGridSort(myAdvancedPrintData);
                //-------------------------------------------------------



                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 10;
                myAdvancedPrintData.TitrFontStyle = "Regular";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.ExpenseCenterId", "مرکز هرینه");
                // The date filter is still offered in grouped mode. It acts in the WHERE clause on
                // individual invoice items, before they are grouped, even though the date is not
                // among the selected columns.
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceDate", "تاریخ فاکتور");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductMainGroupId", "گروه اصلی");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.ProductId", "نام کالا");

            }
            #endregion

            //================================================================
            //================================================================
            //================================================================
            //انتخاب  تب آخرین نمایش
            tabControl1.SelectedTab = null;
            // Clearing the selection first makes the next assignment a real change, even when
            // LastShow was already selected, so tabControl1_Selected runs and loads the last-view
            // layout into the column grid. When no last view is stored, that handler replaces
            // myAdvancedPrintData, and the sort list and title font set above are dropped with it.
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];



            //حذف کردن عنوان آخرین نمایش) چون برای همه نماینده از آن بر داشته شده . آن را بر می گردانیم)
            {
                // Saved layouts of this report become extra tabs. The last-view entry is skipped
                // because the LastShow tab already stands for it. Names are compared after mapping
                // Arabic yeh to Persian yeh, so both spellings match.
                IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MHazinehProductsSetting");
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    {
                        // TabPages.Add(key, text) gives the tab the stored name as both its Name
                        // and its Text. The rename, delete and load handlers look tabs up by Name
                        // and rely on this.
                        tabControl1.TabPages.Add(list[i], list[i]);
                    }
                }
            }
            //--------
            comboBox_TarhPrint.Items.Clear();
            // The combo box lists the Text of every tabControl1 tab in tab order, so index 0 is
            // the first tab and each entry lines up with a tab.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;


            //تنظیمات گزارش پیش فرضی که برا ی چاپ باید از آن استفاده نماییم
            String myDefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MHazinehProductsRepDefaultName");
            // An empty setting keeps the first entry. Otherwise the tab whose key matches the
            // stored name is selected, which reloads the column grid through tabControl1_Selected
            // before any filter rows are filled.
            if (myDefaultReportName == "") { comboBox_TarhPrint.SelectedIndex = 0; }
            else
            {
                if (myDefaultReportName.Trim().Replace('ي', 'ی') == "پیش فرض") { tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"]; }
                else
                    if (myDefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش") { tabControl1.SelectedTab = tabControl1.TabPages["LastShow"]; }
                    else { tabControl1.SelectedTab = tabControl1.TabPages[myDefaultReportName.Trim()]; }

                // The combo box text is set to the stored name as it was saved, without trimming
                // or yeh normalisation, while the tab lookups above use the trimmed form.
                comboBox_TarhPrint.Text = myDefaultReportName;
            }


            #region New Invoice

            // Index of the next gridEX_Where row to fill from the constructor filters. Each filter
            // takes one row, and AddItem appends the next blank row.
            int countWhere = 0;

            // Focus moves to the filter grid before its rows are filled. The column grid cursor is
            // put on row 0, column 2.
            gridEX_Where.Select();

            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            gridEX_Where.Row = 0;

            // Set only after loading, so grid changes made while the form sets itself up do not
            // count as user edits that need saving.
            myTableChangedByUser = true;
            myTableChenged = false;



            ///////////////////////////////////////////Where:
            string[] data;
            // Ids of 0 or less mean no filter of that kind was passed in.
            if (_ExpenseCenterId > 0)
            {
                // The expense centre is loaded only so its name can be shown in ConditionValue.
                // The key itself goes into IdValue, which is what the query uses.
                ExpenseCenterDA expenseCenterDA = new ExpenseCenterDA();
                ExpenseCenterDATA expenseCenterData = expenseCenterDA.GetById(_ExpenseCenterId);

                gridEX_Where.Row = countWhere++;
                gridEX_Where.SetValue("FieldName", "dbo.InvoiceItem.ExpenseCenterId");

                // The Condition value list is shared by every row of the column, so it is cleared
                // and refilled with the three comparison operators before this row's condition is
                // set from it.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                // The value-list index depends on the order just added: 0 is "=", 1 is ">=" and 2
                // is "<=".
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);

                gridEX_Where.SetValue("IdValue", _ExpenseCenterId);
                gridEX_Where.SetValue("ConditionValue", expenseCenterData.ExpenseCenterName);

                // ConditionText here is the readable text for the row. The query itself is built
                // later by BuildWhereCondition.
                data = new string[6] { gridEX_Where.GetValue("FieldName").ToString(), " ", gridEX_Where.GetValue("Condition").ToString(), " '", gridEX_Where.GetValue("IdValue").ToString(), "'" };
                // For expense centre 12, for example, the pieces join into
                // dbo.InvoiceItem.ExpenseCenterId = '12'. A non-empty ConditionText is what lets
                // button1_Click use the row.
                gridEX_Where.SetValue("ConditionText", string.Concat(data));

                gridEX_Where.AddItem();
            }
            ///////////////////////////////////////////
            if (_FromDate != "" && _ToDate != "")
            {
                // The date range takes two rows on dbo.Invoice.InvoiceDate: one with >= and the
                // from-date, one with <= and the to-date. button1_Click joins them with AND, so
                // the range includes both end dates.
                gridEX_Where.Row = countWhere++;
                gridEX_Where.SetValue("FieldName", "dbo.Invoice.InvoiceDate");

                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[1].Value);

                gridEX_Where.SetValue("ConditionValue", _FromDate);
                // The stored date stays in Persian-calendar form for display. Only the text
                // version is converted.
                data = new string[6] { gridEX_Where.GetValue("FieldName").ToString(), " ", gridEX_Where.GetValue("Condition").ToString(), " '", m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10), "'" };
                gridEX_Where.SetValue("ConditionText", string.Concat(data));



                gridEX_Where.AddItem();



                // countWhere advances again, so the to-date gets its own row, directly after the
                // from-date row.
                gridEX_Where.Row = countWhere++;
                gridEX_Where.SetValue("FieldName", "dbo.Invoice.InvoiceDate");

                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[2].Value);

                gridEX_Where.SetValue("ConditionValue", _ToDate);
                data = new string[6] { gridEX_Where.GetValue("FieldName").ToString(), " ", gridEX_Where.GetValue("Condition").ToString(), " '", m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10), "'" };
                gridEX_Where.SetValue("ConditionText", string.Concat(data));



                gridEX_Where.AddItem();
            }
            ///////////////////////////////////////////
            if (_MainId > 0)
            {
                // Main- and sub-group rows get only = and <> and start with =, the same two
                // operators EditingCell offers for these fields.
                ProductMainGroupDA productMainGroupDA = new ProductMainGroupDA();

                gridEX_Where.Row = countWhere++;
                gridEX_Where.SetValue("FieldName", "dbo.ProductSubGroup.ProductMainGroupId");

                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);

                gridEX_Where.SetValue("IdValue", _MainId);
                gridEX_Where.SetValue("ConditionValue", productMainGroupDA.GetById(_MainId).ProductMainGroupName);

                data = new string[6] { gridEX_Where.GetValue("FieldName").ToString(), " ", gridEX_Where.GetValue("Condition").ToString(), " '", gridEX_Where.GetValue("IdValue").ToString(), "'" };
                gridEX_Where.SetValue("ConditionText", string.Concat(data));



                gridEX_Where.AddItem();
            }
            ///////////////////////////////////////////
            if (_SubId > 0)
            {
                ProductSubGroupDA productSubGroupDA = new ProductSubGroupDA();

                gridEX_Where.Row = countWhere++;
                gridEX_Where.SetValue("FieldName", "dbo.ProductSubGroup.ProductSubGroupId");

                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);

                gridEX_Where.SetValue("IdValue", _SubId);
                // Only the sub-group's own name is shown here, whereas a pick made through the
                // column button shows the main group name, a dash, and the sub-group name.
                gridEX_Where.SetValue("ConditionValue", productSubGroupDA.GetById(_SubId).ProductSubGroupName);

                data = new string[6] { gridEX_Where.GetValue("FieldName").ToString(), " ", gridEX_Where.GetValue("Condition").ToString(), " '", gridEX_Where.GetValue("IdValue").ToString(), "'" };
                gridEX_Where.SetValue("ConditionText", string.Concat(data));

                gridEX_Where.AddItem();
            }
            ///////////////////////////////////////////
            if (_ProductId > 0)
            {
                // The product row gets all six product operators, the same set EditingCell and
                // CellValueChanged build for this field. It starts with =, which matches on
                // IdValue.
                ProductDA productDA = new ProductDA();
                gridEX_Where.Row = countWhere++;
                gridEX_Where.SetValue("FieldName", "dbo.InvoiceItem.ProductId");

                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);

                gridEX_Where.SetValue("IdValue", _ProductId);
                gridEX_Where.SetValue("ConditionValue", productDA.GetById(_ProductId).ProductName);

                data = new string[6] { gridEX_Where.GetValue("FieldName").ToString(), " ", gridEX_Where.GetValue("Condition").ToString(), " '", gridEX_Where.GetValue("IdValue").ToString(), "'" };
                gridEX_Where.SetValue("ConditionText", string.Concat(data));

                gridEX_Where.AddItem();
            }
            ///////////////////////////////////////////
            gridEX_Where.Row = countWhere++;
            System.Drawing.FontStyle TozihateFontStyle = FontStyle.Regular;

            // Order matters. "bold" replaces the style with Bold, and "regular" then resets it to
            // Regular; italic, strikeout and underline are added on top of that. For example,
            // "bold, italic" gives Bold | Italic.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                TozihateFontStyle = FontStyle.Bold;
            }

            // A stored style containing both bold and regular ends up Regular, because this test
            // runs after the bold test and replaces the style instead of adding to it.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                TozihateFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                TozihateFontStyle = TozihateFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateFontStyle = TozihateFontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihateFontStyle = TozihateFontStyle | FontStyle.Underline;
            }

            float TozihateFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // A stored size of 0 means no setting was saved, so 10 is used instead. An empty name
            // falls back to Tahoma in the same way.
            if (TozihateFontSize == 0) { TozihateFontSize = 10; }
            string TozihateFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateFontName == "") { TozihateFontName = "Tahoma"; }

            // The colour code is an ARGB integer and is kept exactly as read. Unlike the size and
            // the name, no fallback applies, so a stored 0 stays 0.
            int TozihateFontColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            // The description title font is copied into the print data. Selecting the default or
            // last-view tab later creates a new AdvancedPrintDATA, which drops these values, and
            // printing then falls back to Tahoma 10 Regular black.
            myAdvancedPrintData.TozihateTitrFontName = TozihateFontName;
            // The cast drops the fraction, so a stored 10.9 becomes 10. button4_Click rounds
            // instead, so the same size can be stored differently depending on the path.
            myAdvancedPrintData.TozihateTitrFontSize = (int)TozihateFontSize;
            // The style is stored as the enum's text, for example Bold, Italic for two flags. The
            // IndexOf tests above search that same text when it is read back.
            myAdvancedPrintData.TozihateTitrFontStyle = TozihateFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = TozihateFontColorCode;

            #endregion
        }
        /// <summary>
        /// Adds one sort entry. NoeSort 1 means ascending when the ORDER BY is built; _Prioty is
        /// the entry's position.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myList = new AdvancedPrintSortDTO();

            myList.FieldName = _FieldName;
            myList.Onvan = _Onvan;
            myList.Entekhab = _Entekhab;
            myList.Perioty = _Prioty;
            myList.NoeSort = _NoeSort;

            // The entry goes into whatever myAdvancedPrintData is at the time of the call. If the
            // print data is replaced later, the new object starts without these sort entries.
            myAdvancedPrintData.Cust_PrintSort.Add(myList);
        }

        /// <summary>
        /// Adds one report column definition to Cust_Print. _Col is the column's position, starting
        /// at 1.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO myList = new AdvancedTablePrintDTO();

            myList.FieldName = _FieldName;
            myList.ColName = _ColName;
            myList.OnvaneTitr = _OnvaneTitr;
            myList.Namayesh = _Namayesh;
            myList.Col = _Col;
            myList.GhalamName = _GhalamName;
            myList.GhalamSize = _GhalamSize;
            myList.GhalamForeColorCode = _GhalamForeColorCode;
            myList.GhalamStyle = _GhalamStyle;
            myList.NemonehGhalam = _NemonehGhalam;
            myList.JahateNamayesh = _JahateNamayesh;
            myList.Pahna = _Pahana;


            // Entries are appended in call order, and Col carries the position separately. Calling
            // FillList twice for one field adds two entries; nothing is merged.
            myAdvancedPrintData.Cust_Print.Add(myList);
        }



        private string BuildWhereCondition(List<SqlParameter> parameters)
        {
            // Convert.ToString gives an empty string for a null or DBNull cell. Blank cells
            // therefore reach the null returns below instead of throwing.
            string fieldName = System.Convert.ToString(gridEX_Where.GetValue("FieldName"));
            string condition = System.Convert.ToString(gridEX_Where.GetValue("Condition"));
            string conditionValue = System.Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
            string paramName = "@Where" + parameters.Count;

            // This substring test matches all four text conditions, including "شامل نباشد". Every
            // one of them filters on dbo.Product.ProductName, whatever field the row names. The
            // LIKE pattern is built in the parameter value, not in the SQL text.
            if (condition.IndexOf("شامل") >= 0)
            {
                string pattern;
                string likeOperator = "Like";
                switch (condition)
                {
                    // For a value of abc, the four patterns are %abc%, %abc% with NOT Like, abc%
                    // and %abc. The percent signs are added to the parameter value, not to the SQL
                    // text.
                    case "شامل": pattern = "%" + conditionValue + "%"; break;
                    case "شامل نباشد": pattern = "%" + conditionValue + "%"; likeOperator = "NOT Like"; break;
                    case "از ابتدا شامل": pattern = conditionValue + "%"; break;
                    case "از انتها شامل": pattern = "%" + conditionValue; break;
                    // A condition that contains the text-condition word but is none of the four
                    // exact values returns null, so the row is left out.
                    default: return null;
                }
                parameters.Add(new SqlParameter(paramName, pattern));
                // The returned text names only the parameter. The user's value reaches the server
                // only through the SqlParameter added just before.
                return "dbo.Product.ProductName " + likeOperator + " " + paramName;
            }

            // Only these four operators can reach the SQL text as written. Anything else makes the
            // row drop out.
            if (condition != "=" && condition != "<>" && condition != ">=" && condition != "<=") { return null; }

            switch (fieldName)
            {
                case "dbo.Invoice.InvoiceDate":
                    // Dates are entered in the Persian calendar and sent as the first 10
                    // characters of the converted value's text.
                    parameters.Add(new SqlParameter(paramName, m_CommonDA.ShamsiToMiladi(conditionValue).ToString().Substring(0, 10)));
                    break;
                case "dbo.InvoiceItem.ExpenseCenterId":
                case "dbo.ProductSubGroup.ProductMainGroupId":
                case "dbo.ProductSubGroup.ProductSubGroupId":
                case "dbo.InvoiceItem.ProductId":
                    // Id fields send IdValue, the key chosen in a picker, not the name shown in
                    // ConditionValue.
                    parameters.Add(new SqlParameter(paramName, System.Convert.ToString(gridEX_Where.GetValue("IdValue"))));
                    break;
                default:
                    // Any field other than the date and the four id fields adds nothing to the
                    // query, even if its row has complete display text.
                    return null;
            }
            // For example, a row with field dbo.InvoiceItem.ProductId, condition = and IdValue 7,
            // built when two parameters already exist, returns dbo.InvoiceItem.ProductId = @Where2
            // and adds @Where2 with the text 7.
            return fieldName + " " + condition + " " + paramName;
        }

        /// <summary>
        /// Opens a font dialog for the description title, starting from the stored setting. On OK
        /// it puts the choice into the print data and also saves it in the invoice print settings.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle TozihateFontStyle = FontStyle.Regular;

            // Same parsing as on load: bold replaces the style, regular resets it, and the other
            // styles are added.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                TozihateFontStyle = FontStyle.Bold;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                TozihateFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                TozihateFontStyle = TozihateFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateFontStyle = TozihateFontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihateFontStyle = TozihateFontStyle | FontStyle.Underline;
            }

            float TozihateFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // The 0 fallback matters here because a Font cannot be built with size 0, and the Font
            // is constructed a few lines below.
            if (TozihateFontSize == 0) { TozihateFontSize = 10; }
            string TozihateFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateFontName == "") { TozihateFontName = "Tahoma"; }

            int TozihateFontColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");




            // The dialog opens with the stored description font so the user edits from the current
            // setting.
            fontDialog1.Font = new Font(TozihateFontName, TozihateFontSize, TozihateFontStyle);
            fontDialog1.ShowColor = true;
            // The dialog colour is rebuilt from the stored ARGB integer. A stored 0 has alpha 0,
            // so the dialog opens on transparent black.
            fontDialog1.Color = Color.FromArgb(TozihateFontColorCode);



            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {

                // The chosen colour is stored as its ARGB integer, the same form the Load handler
                // reads back with GetIdByName.
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is stored as a whole number. Math.Round rounds halves to even, so 10.5
                // becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();


                // The choice is written back to the invoice print settings, so it also becomes the
                // starting font the next time this form loads.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                // UpdateFloat receives the already rounded whole number, so after a change here
                // the stored size never has a fraction.
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Reacts to edits in the filter grid. A new field refreshes the operator choices, and a
        /// new value rebuilds the row's ConditionText, which button1_Click requires before it uses
        /// a row.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            #region New Invoice
            // When the field changes, the matching operators are offered. EditingCell clears and
            // refills this list whenever a field or condition cell is edited.
            if (e.Column.Key == "FieldName")
            {
                // Unlike EditingCell, this branch adds to the operator list without clearing it,
                // so entries already in the list stay alongside the new ones until the next edit
                // clears it.
                switch (System.Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.InvoiceItem.ExpenseCenterId":
                    case "dbo.ProductSubGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "dbo.Invoice.InvoiceDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.InvoiceItem.ProductId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }

                return;
            }

            // When a value is set, the row's ConditionText is rebuilt from the field, condition
            // and value, so the row counts as complete when printing.
            if (e.Column.Key == "ConditionValue")
            {
                // Nothing is built until both the field and the condition show text. A value
                // entered before those two leaves ConditionText empty, and button1_Click then
                // deletes the row.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    #region TextFill
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") >= 0)
                    {
                        // For a product row, the FieldName cell is overwritten with the
                        // product-name display text. BuildWhereCondition still handles the row,
                        // because its text-condition branch tests only the condition and never
                        // reads the field.
                        if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceItem.ProductId") { gridEX_Where.SetValue("FieldName", "نام کالا"); }

                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                // Single quotes are doubled so the display text stays a valid SQL
                                // string.
                                gridEX_Where.SetValue("ConditionText", "dbo.Product.ProductName Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                // Single quotes are doubled here too, so a value ab'c gives
                                // dbo.Product.ProductName NOT Like '%ab''c%'.
                                gridEX_Where.SetValue("ConditionText", "dbo.Product.ProductName NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                // For a value abc, this gives dbo.Product.ProductName Like 'abc%',
                                // which matches names that start with abc.
                                gridEX_Where.SetValue("ConditionText", "dbo.Product.ProductName Like '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                gridEX_Where.SetValue("ConditionText", "dbo.Product.ProductName Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                break;
                        }
                    }
                    else
                    {
                        // Date fields show the value converted from the Persian calendar.
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") >= 0)
                        {
                            string[] data;
                            // Only the display text is built here. BuildWhereCondition converts
                            // the same ConditionValue again at print time and sends it as a
                            // parameter.
                            data = new string[6] { gridEX_Where.GetValue("FieldName").ToString(), " ", gridEX_Where.GetValue("Condition").ToString(), " '", m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10), "'" };
                            gridEX_Where.SetValue("ConditionText", string.Concat(data));
                        }
                        else
                        {
                            // Id fields show the chosen key from IdValue rather than the displayed
                            // name.
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                            {
                                // For an id field the text reads, for example,
                                // dbo.ProductSubGroup.ProductMainGroupId = '3'. The value comes
                                // from IdValue, which the pickers set, not from the name shown in
                                // ConditionValue.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                            }
                            else
                            {
                                // Only a field that is neither a date nor ends in Id reaches this
                                // branch. BuildWhereCondition returns null for such a field, so
                                // the text is shown but adds no filter.
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            }
                        }
                    }
                    #endregion
                }
                return;
            }
            #endregion
        }



        /// <summary>
        /// Runs before a field or condition cell starts editing. A field outside the four cases,
        /// including an empty one, leaves the operator list empty, so no operator can be chosen for
        /// that row.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            #region New Invoice
            // The operator list is rebuilt for the row being edited, because the value list is
            // shared by all rows of the column.
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();

                switch (System.Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.InvoiceItem.ExpenseCenterId":
                    case "dbo.ProductSubGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "dbo.Invoice.InvoiceDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.InvoiceItem.ProductId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// Opens the picker that fits the row's field and writes both the chosen key (IdValue) and
        /// its readable name (ConditionValue).
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            #region New Invoice
            // The picker opens only when both the field and the condition are set. Its caption is
            // built from both, and for products the condition decides between the product list and
            // free text.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                String MyFileld = gridEX_Where.GetValue("FieldName").ToString();
                // Only the button in the value column opens a picker. Buttons in other columns do
                // nothing here.
                if (e.Column.Key == "ConditionValue")
                {
                    switch (MyFileld)
                    {
                        case "dbo.InvoiceItem.ExpenseCenterId":
                            ExpenseCenterDA expenseCenterDA = new ExpenseCenterDA();

                            // The picker is given the full expense-centre list from
                            // FindExpenseCenterDataSet with an empty filter, together with the
                            // display column ExpenseCenterName and the key column ExpenseCenterId.
                            // retValue is then read back as that key.
                            AdvancedPrintColorButtonClickForm frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, expenseCenterDA.FindExpenseCenterDataSet(""), "ExpenseCenter", "ExpenseCenterName", "ExpenseCenterId");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // The centre is read again by the returned id, only to get its
                                // name for ConditionValue.
                                ExpenseCenterDATA expenseCenterData = expenseCenterDA.GetById(Convert.ToInt32(frm.retValue));

                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frm.retValue));
                                gridEX_Where.SetValue("ConditionValue", expenseCenterData.ExpenseCenterName);

                                // Moving off the value cell and back, then sending Enter, makes
                                // the grid treat the picked value as an edit, so CellValueChanged
                                // rebuilds ConditionText.
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }

                            break;
                        case "dbo.Invoice.InvoiceDate":
                            // The date picker gets an empty list. Whatever it returns is stored as
                            // text in ConditionValue, and IdValue is left unchanged, because dates
                            // are sent by value.
                            AdvancedPrintColorButtonClickForm frmD = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                            if (frmD.ShowDialog() == DialogResult.OK)
                            {
                                string Date = frmD.retValue.ToString();

                                gridEX_Where.SetValue("ConditionValue", Date);

                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "dbo.ProductSubGroup.ProductMainGroupId":
                            ProductMainGroupDA productMainGroupDA = new ProductMainGroupDA();

                            AdvancedPrintColorButtonClickForm frmM = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, productMainGroupDA.FindAllMain(), "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                            if (frmM.ShowDialog() == DialogResult.OK)
                            {
                                ProductMainGroupDATA productMainggroupData = productMainGroupDA.GetById(Convert.ToInt32(frmM.retValue));

                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmM.retValue));
                                gridEX_Where.SetValue("ConditionValue", productMainggroupData.ProductMainGroupName);

                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                            ProductMainGroupDA productMainGroupDA1 = new ProductMainGroupDA();
                            ProductSubGroupDA productSubGroupDA = new ProductSubGroupDA();

                            // The sub-group list is ordered by main group name and then by
                            // sub-group name, and the picker shows its MainSub column.
                            AdvancedPrintColorButtonClickForm frmS = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, productSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup", "MainSub", "ProductSubGroupId");
                            if (frmS.ShowDialog() == DialogResult.OK)
                            {
                                ProductSubGroupDATA productSubGGroupDATA = productSubGroupDA.GetById(Convert.ToInt32(frmS.retValue));
                                // The main group is looked up through the sub-group's
                                // ProductMainGroupId only to build the combined display name.
                                ProductMainGroupDATA productMainGGroupDATA = productMainGroupDA1.GetById(productSubGGroupDATA.ProductMainGroupId);

                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmS.retValue));
                                // The sub-group is shown with its main group in front, as "main -
                                // sub".
                                gridEX_Where.SetValue("ConditionValue", productMainGGroupDATA.ProductMainGroupName + " - " + productSubGGroupDATA.ProductSubGroupName);

                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "dbo.InvoiceItem.ProductId":
                            // "=" and "<>" need a product picked from the list. The text
                            // conditions take free text instead.
                            if (gridEX_Where.GetValue("Condition").ToString().IndexOf("شامل") < 0)
                            {
                                ProductsList frmP = new ProductsList("ProductName", ' ', 'F', false, true);
                                if (frmP.ShowDialog() == DialogResult.OK)
                                {
                                    // The product list can return OK without a product, so this is
                                    // checked before use.
                                    if (frmP.myProductAnbar_Data == null)
                                    {
                                        MessageBox.Show("کد کالا یافت نشد ");
                                    }
                                    else
                                    {
                                        // The product picked in ProductsList comes back through
                                        // myProductAnbar_Data. Its ProductId goes to IdValue, and
                                        // the name from TheProduct goes to ConditionValue.
                                        gridEX_Where.SetValue("IdValue", frmP.myProductAnbar_Data.ProductId);
                                        gridEX_Where.SetValue("ConditionValue", frmP.myProductAnbar_Data.TheProduct.ProductName);

                                        gridEX_Where.Col = 0;
                                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                        SendKeys.Send("{ENTER}");
                                    }
                                }
                            }
                            else
                            {
                                // For the four text conditions a free-text dialog opens instead.
                                // Its value goes into ConditionValue, and IdValue is not touched,
                                // because BuildWhereCondition uses the text for these conditions.
                                AdvancedPrintColorButtonClickForm frm1 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                                if (frm1.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", frm1.retValue.ToString());

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                    }
                }
            }
            #endregion
        }



        /// <summary>
        /// Gathers the form's settings into myAdvancedPrintData, builds the WHERE and ORDER BY
        /// text, runs the query chosen by _Tajammoei, fills blank cells and opens the preview. The
        /// grids are read by moving their current row, so their Row positions change while this
        /// runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing is printed when _NoPrinterDefine is set.
            if (_NoPrinterDefine) { return; }
            bool flgNamayesh = false;
            // Printing needs at least one visible column. The loop stops at the first one it
            // finds.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                flgNamayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (flgNamayesh == true)
                {
                    break;
                }
            }

            if (flgNamayesh == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Fallback fonts for titles not set earlier, for example after a tab switch replaced
            // the print data.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 10;
                myAdvancedPrintData.TozihateTitrFontStyle = "Regular";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Regular";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // The report date is taken as the masked box's raw text, with no calendar conversion.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;

            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            // Margins and heights are copied from the up-down controls as the user left them. The
            // minimums applied in the Load handler are not checked again here.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;

            //------
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();

            //------
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;//بدلیل عدم سازگاری پرینتر ها در لپ تاپ های نیاز به این تنظیم هست
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            //------
            myAdvancedPrintData.Cust_Print.Clear();
            // Cust_Print is rebuilt from the column grid. Edits made in the grid, including
            // Namayesh, Col and Pahna, therefore replace the list that FillList built or that a
            // layout loaded.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                AdvancedTablePrintDTO myList = new AdvancedTablePrintDTO();
                //
                myList.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myList.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                //
                myList.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myList.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myList.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                //
                myList.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myList.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myList.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myList.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                //
                myList.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myList.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));



                myAdvancedPrintData.Cust_Print.Add(myList);
            }

            ///////////////////////Color
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                // Incomplete colour rows are deleted, the same way as the where rows below.
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Color.CurrentRow.Cells["Condition"].Text == "" || gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Color.CurrentRow.Delete();
                }
            }

            myAdvancedPrintData.CustPrintColor = "";
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0) { myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5); }
            // The colour grid keeps one empty row when every row was deleted, the same as the
            // filter grid further down.
            if (gridEX_Color.RowCount == 0) { gridEX_Color.AddItem(); }

            //
            if (radioButton_No.Checked) { myAdvancedPrintData.ConditionIsForBackOrForeColor = 1; }
            else if (radioButton_Value.Checked) { myAdvancedPrintData.ConditionIsForBackOrForeColor = 2; }
            else if (radioButton_Back.Checked) { myAdvancedPrintData.ConditionIsForBackOrForeColor = 3; }
            else { myAdvancedPrintData.ConditionIsForBackOrForeColor = 4; }

            //
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            // The title background is stored as one ARGB integer, while the back and fore colours
            // above are split into red, green and blue values from 0 to 255.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            ///////////////////////Where

            #region New Invoice
            if (!_IsBargashti)
            {
                // The InvoiceType clause always opens the WHERE clause. The trailing " AND " is
                // cut after the loop below.
                myAdvancedPrintData.CustPrintWhere = " Where  (dbo.Invoice.InvoiceType = 'M') AND ";
            }
            else
            {
                myAdvancedPrintData.CustPrintWhere = " Where  (dbo.Invoice.InvoiceType = 'N') AND ";
            }

            // Rows missing a field, condition, value or text are deleted, so they add nothing to
            // the filter.
            for (int i = gridEX_Where.RowCount - 1; i >= 0; i--)
            {
                // The loop runs from the last row down, so deleting a row does not shift rows that
                // have not been checked yet.
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }

            // One parameter list is shared by all rows, so BuildWhereCondition numbers parameters
            // across the whole WHERE clause without repeats. The same list is attached to the
            // command later.
            List<SqlParameter> whereParameters = new List<SqlParameter>();
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // A row counts only if its ConditionText has been built, which the editing
                // handlers do once a value is chosen.
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // The row must still be current here, because BuildWhereCondition reads the
                    // cells of gridEX_Where's current row.
                    string whereCondition = BuildWhereCondition(whereParameters);
                    // A null result leaves the row out. The WHERE text still ends in AND either
                    // way, so the single trim below always applies.
                    if (whereCondition != null)
                    {
                        // Each condition is wrapped in parentheses and followed by AND, so all
                        // filter rows must hold together. For example, the two date rows give a
                        // closed range.
                        myAdvancedPrintData.CustPrintWhere += "( " + whereCondition + ") AND ";
                    }
                }
            }
            // Cuts the trailing " AND " (5 characters) left by the last appended piece. For
            // example " Where  (dbo.Invoice.InvoiceType = 'M') AND ( dbo.InvoiceItem.ProductId =
            // @Where0) AND " becomes "... = @Where0)". With no usable rows, only the InvoiceType
            // clause remains, so the query still filters by invoice type.
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);
            // Leaves one empty row so the user can keep adding conditions after printing.
            if (gridEX_Where.RowCount == 0) { gridEX_Where.AddItem(); }
            #endregion
            //////////////////////Sort



            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            // Only rows with Entekhab checked are sorted, in grid row order. NoeSort 1 means
            // ascending and any other value means descending.
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")) == true)
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }
            }
            // Cuts the trailing " ," from the last sort entry. For example " Order By
            // ExpenseCenterName ASC ,ProductName DESC ," becomes " Order By ExpenseCenterName ASC
            // ,ProductName DESC". When no row is selected, the text becomes a single space, so the
            // query gets no ORDER BY at all.
            if ((myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)) { myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2); } else { myAdvancedPrintData.CustPrintSortStr = " "; }


            //==========================CrystalReport===========================
            MHazinehProductsDataSet ds = new MHazinehProductsDataSet();
            String conStr = SplashForm.ConStr;
            // The connection is disposed in the finally block, even when building the command
            // throws.
            SqlConnection cnn = new SqlConnection(conStr);
            try
            {
                using (SqlCommand cmm = new SqlCommand())
                {
                    cmm.Connection = cnn;
                    cmm.CommandType = CommandType.Text;

                    #region New Invoice
                    if (!_Tajammoei)
                    {
                        // Itemised mode returns one row per invoice item, with TotalPrice = Few *
                        // AvePurchasePrice. For example, 4 items at 250 give 1000.
                        cmm.CommandText = "SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId,  dbo.Invoice.InvoiceDate, dbo.ProductMainGroup.ProductMainGroupName,   dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName,   dbo.InvoiceItem.Few, dbo.InvoiceItem.AvePurchasePrice,   dbo.InvoiceItem.Few * dbo.InvoiceItem.AvePurchasePrice AS TotalPrice  , dbo.ExpenseCenter.ExpenseCenterName  FROM         dbo.InvoiceItem INNER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                        // CustPrintWhere already begins with the word Where, so it is appended
                        // straight after the last join.
                        cmm.CommandText += myAdvancedPrintData.CustPrintWhere;
                        // The sort text goes after the WHERE clause. It uses column names from the
                        // SELECT list, so a sort field must exist in the SELECT for the chosen
                        // mode.
                        cmm.CommandText += myAdvancedPrintData.CustPrintSortStr;
                    }
                    else
                    {
                        // Grouped mode adds up quantity per product, price and expense centre, and
                        // InvoiceDate is not selected. Because AvePurchasePrice is in the GROUP
                        // BY, one product bought at two prices gives two rows. Example: items of 3
                        // and 2 at price 100 give one row with Few 5 and TotalPrice 5 * 100 = 500.
                        cmm.CommandText = "SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductName, SUM(dbo.InvoiceItem.Few) AS Few,  dbo.InvoiceItem.AvePurchasePrice, SUM(dbo.InvoiceItem.Few)   * dbo.InvoiceItem.AvePurchasePrice AS TotalPrice ,  dbo.ExpenseCenter.ExpenseCenterName FROM         dbo.InvoiceItem INNER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                        // The WHERE text comes before GROUP BY, so every filter, the date range
                        // included, acts on individual invoice items before quantities are summed.
                        cmm.CommandText += myAdvancedPrintData.CustPrintWhere;
                        // The GROUP BY must list every non-aggregated column in the SELECT. A
                        // column added to the SELECT above also has to be added here.
                        cmm.CommandText += " GROUP BY dbo.InvoiceItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName,  dbo.InvoiceItem.AvePurchasePrice, dbo.ProductSubGroup.ProductMainGroupId,  dbo.ProductSubGroup.ProductSubGroupId ,dbo.ExpenseCenter.ExpenseCenterName ";
                        // In grouped mode the sort text follows GROUP BY. Sorting on Few or
                        // TotalPrice therefore orders by the summed values, not by single items.
                        cmm.CommandText += myAdvancedPrintData.CustPrintSortStr;
                    }
                    #endregion

                    cmm.Parameters.Clear();
                    // These parameters must be the same list used to build CustPrintWhere, or the
                    // @WhereN names in the text have no values.
                    cmm.Parameters.AddRange(whereParameters.ToArray());
                    try
                    {
                        // The connection is opened inside the inner try, so a failed open is
                        // caught and shown in the same way as a query error.
                        cnn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmm))
                        {
                            da.SelectCommand = cmm;
                            // A CommandTimeout of 0 lets the fill run without a time limit on
                            // large date ranges.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill loads the rows into the table MHazinehProductsDT of the typed
                            // dataset. The checks and the blank-filling loop below read that table
                            // by this name.
                            da.Fill(ds, "MHazinehProductsDT");
                        }
                    }
                    catch (Exception exp)
                    {
                        // A query error is only shown to the user. The dataset stays empty, so the
                        // "no data" message below follows it.
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            finally
            {
                if (cnn != null)
                    cnn.Dispose();
            }

            // Shown both when the filters match nothing and after a failed query.
            if (ds.Tables["MHazinehProductsDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            //------------
            for (int r = 0; r < ds.Tables["MHazinehProductsDT"].Rows.Count; r++)
            {
                for (int c = 0; c < ds.Tables["MHazinehProductsDT"].Columns.Count; c++)
                {
                    // A blank cell is replaced according to its column type: text columns get ---,
                    // and decimal columns get 0. Blank cells of any other type stay blank.
                    if (ds.Tables["MHazinehProductsDT"].Rows[r][c].ToString().Trim() == "")
                    {
                        if (ds.Tables["MHazinehProductsDT"].Columns[c].DataType == typeof(String))
                        {
                            ds.Tables["MHazinehProductsDT"].Rows[r][c] = "---";
                        }
                        if (ds.Tables["MHazinehProductsDT"].Columns[c].DataType == typeof(decimal))
                        {
                            ds.Tables["MHazinehProductsDT"].Rows[r][c] = 0;
                        }
                    }
                }
            }
            //------------

            MHazinehProductsPreviewForm MHazinehProductsPreviewFormfrm = new MHazinehProductsPreviewForm(ds, myAdvancedPrintData,_Tajammoei);
            // ShowDialog keeps this form waiting until the preview closes. The preview receives
            // the filled dataset, the print data and the grouping flag, so it can tell which
            // column set it has.
            MHazinehProductsPreviewFormfrm.ShowDialog();

            ds = null;


        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Writes the column grid over the stored layout named by the selected tab's Text.
            SavemyTable();
        }

        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Saves the current column grid under a new name for this user and adds it as a tab.
            bool flgRepeat = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MHazinehProductsSetting");
                // The reserved-name test sits inside this loop, so it runs only when the user
                // already has at least one saved layout for this report.
                for (int i = 0; i < list.Count; i++)
                {
                    // The internal tab names are rejected so a saved layout cannot clash with the
                    // built-in tabs.
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Names are compared after yeh normalisation, so two spellings of one name
                    // count as a duplicate.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == list[i].Trim().Replace('ي', 'ی'))
                    {
                        flgRepeat = true;
                        break;
                    }
                }


                if (flgRepeat == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                //-------------------------
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Each grid row becomes one stored column entry, with the same fields
                    // button1_Click reads, in grid row order.
                    IList<AdvancedPrintSetupDATA> RepColSetup = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA myList = new AdvancedPrintSetupDATA();
                        //
                        myList.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myList.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                        //
                        myList.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myList.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myList.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        //
                        myList.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myList.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myList.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myList.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        //
                        myList.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myList.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        RepColSetup.Add(myList);
                    }
                    //-------
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "MHazinehProductsSetting", frm._ReportName, RepColSetup))
                    {
                        // The new tab's Name and Text are both the report name. Other handlers
                        // look up layouts by the tab's Name.
                        tabControl1.TabPages.Add(frm._ReportName, frm._ReportName);
                    }
                    else { MessageBox.Show("خطا در ذخیره"); }

                }

                else
                {
                    // The last-view and default layout names are refused here after yeh
                    // normalisation. Those two names therefore come only from the built-in tabs.
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }


                // Selecting the settings tab runs tabControl2_Selected when the tab actually
                // changes, which refills the layout combo box from the current tabs.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected saved layout, checking the name with the same rules as Save As.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool flgRepeat = false;
            // The rename dialog starts with the selected tab's Text as the proposed name.
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MHazinehProductsSetting");
                for (int i = 0; i < list.Count; i++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // The layout's current name is in the stored list too, so submitting it
                    // unchanged counts as a duplicate and the rename is refused.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == list[i].Trim().Replace('ي', 'ی'))
                    {
                        flgRepeat = true;
                        break;
                    }
                }

                if (flgRepeat == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                //-------------------------
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    //
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "MHazinehProductsSetting", tabControl1.SelectedTab.Name, frm._ReportName);
                    //
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm._ReportName;
                    // The Name was changed on the line before, so this lookup uses the new name.
                    // That name is now the selected tab's Name, so the lookup finds the same tab
                    // and sets its Text.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm._ReportName;
                }

                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The stored layout is deleted by tab name before its tab is removed.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MHazinehProductsSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen layout becomes this user's default for the next time the form opens.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "MHazinehProductsRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Each time a tab of tabControl2 is selected, the layout combo box is refilled from
        /// tabControl1's tabs and set to the user's stored default layout name.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;


            //تنظیمات گزارش پیش فرضی که برا ی چاپ باید از آن استفاده نماییم
            string myDefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MHazinehProductsRepDefaultName");
            // Index 1 assumes LastShow is the second tab page of tabControl1.
            if (myDefaultReportName == "") { comboBox_TarhPrint.SelectedIndex = 0; } else { if (myDefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش") { comboBox_TarhPrint.SelectedIndex = 1; } else { comboBox_TarhPrint.Text = myDefaultReportName; } }
        }




        //============================================
        //============================================
        private void SavemyTable()
        {
            // Builds the layout from the column grid and updates the stored one for the selected
            // tab. On the default tab it is reached only through the Save button, because both
            // prompts skip that tab.
            IList<AdvancedPrintSetupDATA> RepColSetup = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myList = new AdvancedPrintSetupDATA();
                //
                myList.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myList.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                //
                myList.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myList.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myList.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                //
                myList.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myList.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myList.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myList.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                //
                myList.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myList.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                RepColSetup.Add(myList);
            }
            // The layout is stored under the tab's Text, while loading and deleting use its Name.
            // For saved tabs the two are equal, because the add and rename code set both to the
            // report name.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "MHazinehProductsSetting", tabControl1.SelectedTab.Text, RepColSetup);
        }

        /// <summary>
        /// Loads the column grid for the newly selected tab. The default tab gets the built-in
        /// columns, LastShow gets the stored last view or the built-in columns, and any other tab
        /// gets the stored layout with its name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                // A freshly loaded layout counts as unchanged, so the later tab switch does not
                // ask to save it.
                myTableChenged = false;
                // The default tab is rebuilt from the built-in column list, never from the store,
                // and it is never saved.
                if (e.TabPage.Name.Trim() == "tabPage_Default")//پیش فرض
                {
                    //------
                    gridEX_Table.ClearItems();

                    #region New Invoice
                    if (!_Tajammoei)
                    {
                        int myCol = 1;
                        // A new AdvancedPrintDATA drops the current column, sort and font
                        // settings, so FillList starts from an empty list.
                        myAdvancedPrintData = new AdvancedPrintDATA();

                        FillList("Radif", "ردیف", "ردیف", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 8, Color.White.ToArgb());
                        FillList("ExpenseCenterName", "مرکز هزینه", "مرکز هزینه", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("InvoiceDate", "تاریخ", "تاریخ", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 70, Color.White.ToArgb());
                        FillList("Few", "تعداد", "تعداد", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("AvePurchasePrice", "قیمت خرید", "قیمت خرید", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("TotalPrice", "جمع", "جمع", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());


                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    else
                    {
                        int myCol = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();

                        FillList("Radif", "ردیف", "ردیف", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 8, Color.White.ToArgb());
                        FillList("ExpenseCenterName", "مرکز هزینه", "مرکز هزینه", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 70, Color.White.ToArgb());
                        FillList("Few", "تعداد", "تعداد", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("AvePurchasePrice", "قیمت خرید", "قیمت خرید", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("TotalPrice", "جمع", "جمع", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());


                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    #endregion

                    //-----
                    gridEX_Table.Row = 0;
                    // Returning here keeps the stored-layout lookup at the end of the handler from
                    // running for the default tab.
                    return;
                }
                //-----------
                if (e.TabPage.Name.Trim() == "LastShow")//آخرین نمایش
                {
                    // The last-view layout is used when one is stored; otherwise the built-in
                    // columns are shown.
                    IList<AdvancedPrintSetupDATA> repColSetup = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MHazinehProductsSetting", "آخرين نمايش");
                    if (repColSetup.Count > 0)
                    {
                        fillmyTableGridData(repColSetup);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();


                        #region New Invoice
                        if (!_Tajammoei)
                        {
                            int myCol = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();

                            FillList("Radif", "ردیف", "ردیف", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 8, Color.White.ToArgb());
                            FillList("ExpenseCenterName", "مرکز هزینه", "مرکز هزینه", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                            FillList("InvoiceDate", "تاریخ", "تاریخ", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                            FillList("ProductName", "نام کالا", "نام کالا", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 70, Color.White.ToArgb());
                            FillList("Few", "تعداد", "تعداد", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                            FillList("AvePurchasePrice", "قیمت خرید", "قیمت خرید", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                            FillList("TotalPrice", "جمع", "جمع", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());

                            //--------------------------------------------------

                            fillmyTableGrid(myAdvancedPrintData);
                        }
                        else
                        {
                            int myCol = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();

                            FillList("Radif", "ردیف", "ردیف", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 8, Color.White.ToArgb());
                            FillList("ExpenseCenterName", "مرکز هزینه", "مرکز هزینه", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                            FillList("ProductName", "نام کالا", "نام کالا", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 70, Color.White.ToArgb());
                            FillList("Few", "تعداد", "تعداد", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                            FillList("AvePurchasePrice", "قیمت خرید", "قیمت خرید", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                            FillList("TotalPrice", "جمع", "جمع", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());

                            //--------------------------------------------------

                            fillmyTableGrid(myAdvancedPrintData);
                        }
                        #endregion
                    }
                    //-----
                    gridEX_Table.Row = 0;
                    return;
                }
                //--------------
                IList<AdvancedPrintSetupDATA> repColSetup1 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MHazinehProductsSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(repColSetup1);
            }
        }

        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any edit in the column grid marks the layout as changed, for the save prompts.
            myTableChenged = true;
        }

        /// <summary>
        /// Runs before a tab of tabControl1 loses the selection. This is the last point to save
        /// edits to the layout being left, before the next tab's layout replaces the grid.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                // Asks only for user edits on a saved or last-view layout. The flag is cleared
                // first, so the question comes once per change.
                if ((myTableChangedByUser == true) && (myTableChenged == true) && (e.TabPage.Name.Trim() != "tabPage_Default"))
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        // During Deselecting, SelectedTab is still the tab being left, so
                        // SavemyTable writes the edits to that tab's layout.
                        SavemyTable();
                    }
                }
            }
        }

        private void MHazinehProductsAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks before closing only when there are unsaved user edits. Answering No to the
            // first question cancels the close; the second question decides whether to save.
            if ((myTableChangedByUser == true) && (myTableChenged == true) && (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default"))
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
                    // Cancelling keeps the form open with its edits, and the change flags stay as
                    // they were.
                    e.Cancel = true;
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            //	House rule It Appears Not color tab	
            TabPage tabSort = tabControl2.TabPages["tabPage_Color"];
            // The colour tab is removed whenever the box changes and only if it is still present.
            if (tabSort != null) tabControl2.TabPages.Remove(tabSort);
        }
        #endregion

        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Deleting the stored last view makes the next open fall back to the built-in
                // columns.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MHazinehProductsSetting", SafeFarsiStr("آخرین نمایش"));

                // Cleared before closing so FormClosing does not ask to save the layout that was
                // just reset.
                myTableChenged = false;
                this.Close();
            }
        }
        #endregion
    }
}
