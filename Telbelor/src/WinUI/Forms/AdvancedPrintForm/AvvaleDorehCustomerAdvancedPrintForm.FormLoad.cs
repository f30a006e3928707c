/*
 * Runs the load step of a print-setup form for the customer (account party) report. It reads
 * page-layout settings through several data-access objects and raises any row or band heights
 * below their minimums, saving the raised values back. It lists the report's printable columns,
 * sort fields, filter fields and colour fields, with some entries depending on the substrings
 * found in SplashForm._Kit. It turns the user's saved layouts into tab pages, selects the stored
 * default and restores saved filter rows into gridEX_Where. Last it sets the change flags and
 * copies header-description font settings into myAdvancedPrintData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AvvaleDorehCustomerAdvancedPrintForm : BaseAdvanced
    {
        #region form event
        /// <summary>
        /// The steps run in a fixed order. The data-access objects are created first because every
        /// later read goes through them. The column and sort lists are completed before
        /// fillmyTableGrid and fillmyGridSort are called. The change flags are set only after all
        /// grids have been filled, so the form opens in an unchanged state.
        /// </summary>
        private void AvvaleDorehCustomerAdvancedPrintForm_Load(object sender, EventArgs e)
        {

            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_CommonDA = new DA.CommonDA();

            // Converts the current Gregorian date to a Shamsi string and prefills the date box
            // used for the balance ("mandeh") date.
            maskedEditBox_MandehDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            // Boolean settings are read by name. They set the grid-line and orientation
            // checkboxes.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            // GetIdByName returns the stored integer for a named setting. Here it gives the top
            // and right margins.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // A stored title height below 5 is raised to 5 and written back, so the next load
            // reads the corrected value. For example, a stored 3 becomes 5 in both the database
            // and the spinner.
            int myReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (myReportTitrHeight < 5)
            {
                myReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", myReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = myReportTitrHeight;

            // Same clamp-and-persist rule for row height, with a minimum of 7.
            int myReportRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (myReportRowHeight < 7)
            {
                myReportRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", myReportRowHeight);
            }
            integerUpDown_RowHeight.Value = myReportRowHeight;

            // Same rule for the bottom band, with a minimum of 10.
            int myReportBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (myReportBottomHeight < 10)
            {
                myReportBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", myReportBottomHeight);
            }
            integerUpDown_BottomHeight.Value = myReportBottomHeight;

            // Same rule for the column-title height, with a minimum of 7.
            int myReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (myReportColTitleHeight < 7)
            {
                myReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", myReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = myReportColTitleHeight;

            // Printer and paper defaults are stored per machine, keyed by the host name after it
            // is trimmed and lowercased. A host named "PC-01" therefore looks up "pc-01".
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");



            // Top|Left|Right makes a control stretch horizontally as the form resizes. Top|Right
            // keeps a control at a fixed distance from the right edge, which suits this
            // right-to-left layout.
            this.tabControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_HorizentileLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_VerticalLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_Save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_SaveAs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_EditTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_DeleteTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comboBox_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gridEX_Sort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gridEX_Where.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;

            this.Text = "گزارش طرف حسابها";
            
            // Replaces the CommonDA instance created above with a new one.
            m_CommonDA = new DA.CommonDA();

            // The name, font-name and direction columns of the column grid are hidden. The
            // font-size cell gets a spinner so it is edited by stepping.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Spinner;
            // The save/restore page is removed only when it exists, because the indexer returns
            // null for a missing key.
            TabPage myTabPageSaveRestor = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTabPageSaveRestor != null)
            {
                tabControl2.TabPages.Remove(myTabPageSaveRestor);
            }

            // The colour page is removed as well. The filter ("Where") page then becomes the
            // active page.
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
            // Fills the "Col" lookup with keys 1 through 10. Each key gets a caption carrying the
            // same number.
            for (int i = 0; i < 10; i++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(i + 1, "ستون " + (i + 1).ToString());
            }
            // j is the running order number given to each FillList call and is incremented after
            // use. Radif gets 1, FirstName 2, LastName 3, CustomerName 4 and CustomerCode 5. Every
            // later row's number depends on how many rows came before it.
            int j = 1;
            // FillList arguments here are field name, two captions, a flag, the order number, font
            // name, size, colour, style, a sample text, 2, a width value and a back colour. The
            // flag is true only for Radif, CustomerName, CustomerCode, OfficeTel, NoeTarafHesab,
            // ConnectCustName, ContactDate and VasetehName.
            FillList("Radif", "ردیف", "ردیف", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("FirstName", "نام طرف حساب", "نام طرف حساب", false, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("LastName", "فامیلی طرف حساب", "فامیلی طرف حساب", false, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("CustomerName", "نام کامل طرف حساب", "نام کامل طرف حساب", true, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            // IndexOf returns -1 when "borj" is absent and 0 when it is at the start. Both cases
            // fall into the <= 0 branch, so only an occurrence after the first character selects
            // the alternative caption. Both branches add exactly one row, so the numbering of
            // later rows is the same either way.
            if (SplashForm._Kit.IndexOf("borj") <= 0)
                FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            else
                FillList("CustomerCode", "واحد", "واحد", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("AliasName", "نام مستعار", "نام مستعار", false, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("OfficeTel", "تلفن", "تلفن", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("FaxNo", "نمابر", "نمابر", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("OfficeMobile", "تلفن همراه", "تلفن همراه", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("NationCode", "کد ملی", "کد ملی", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Email", "ایمیل", "ایمیل", false, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("WebSite", "وب سایت", "وب سایت", false, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Address", "آدرس", "آدرس", false, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Etebar", "حد اعتبار", "حد اعتبار", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("NoeTarafHesab", "نوع طرف حساب", "نوع طرف حساب", true, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Description", "توضیحات", "توضیحات", false, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("TakhfifPersent", "درصد تخفیف", "درصد تخفیف", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Porsant", "درصد پورسانت", "درصد پورسانت", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SumTakhfif", "جمع تخفیفات", "جمع تخفیفات", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("FirstBedBes", "مانده اول دوره", "مانده اول دوره", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            // The two balance columns (CustomerMandeh here and VasetehMandeh below) pass 25 where
            // every other row passes 15.
            FillList("CustomerMandeh", "مانده طرف حساب", "مانده طرف حساب", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("SarfaslCode_Bed", "کد سرفصل بدهکاری", "کد سرفصل بدهکاری", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SarfaslCode_Bes", "کد سرفصل بستانکاری", "کد سرفصل بستانکاری", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

            FillList("ConnectCustName", "نام طرف تماس", "نام طرف تماس", true, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ContactDate", "تاریخ تماس", "تاریخ تماس", true, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ConnectCustTel", "تلفن طرف تماس", "تلفن طرف تماس", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ConnectCustMobile", "همراه طرف تماس", "همراه طرف تماس", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("VasetehName", "نام واسطه", "نام واسطه", true, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("VasetehCodeN", "کد واسطه", "کد واسطه", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("VasetehTel", "تلفن واسطه", "تلفن واسطه", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("VasetehComment", "توضیح واسطه", "توضیح واسطه", false, j++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("VasetehMandeh", "مانده واسطه", "مانده واسطه", false, j++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("RegionName", "نام منطقه", "نام منطقه", false, j++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            // A "PakhsheSard" kit adds six grouping and route rows. A "PakhsheGarm" kit adds only
            // MasirName. Because of the else-if, a kit string containing both names gets only the
            // six-row set.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                FillList("CustomerGroupName", "گروه مشتری", "گروه مشتری", false, j++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("CustomerWorkTypeName", "نوع فعالیت", "نوع فعالیت", false, j++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("CustomerWorkName", "نام فعالیت", "نام فعالیت", false, j++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("PakhshCenterName", "مرکز پخش", "مرکز پخش", false, j++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("PakhshZoneName", "نام ناحیه", "نام ناحیه", false, j++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("MasirName", "نام مسیر", "نام مسیر", false, j++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            }
            else if (SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
            {
                FillList("MasirName", "نام مسیر", "نام مسیر", false, j++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            }

            // Called once, after every FillList call, with the shared myAdvancedPrintData.
            fillmyTableGrid(myAdvancedPrintData);

            // j restarts at 1 so the sort list has its own numbering, independent of the column
            // list.
            j = 1;
            // Only CustomerName has a true flag among the sort entries. Every entry passes 1 as
            // its last argument.
            FillListSort("CustomerName", "نام طرف حساب", true, j++, 1);
            // Same "borj" test as above. Either branch adds one entry with a different caption.
            if (SplashForm._Kit.IndexOf("borj") <= 0)
                FillListSort("CustomerCode", "کد طرف حساب", false, j++, 1);
            else
                FillListSort("CustomerCode", "واحد", false, j++, 1);
            FillListSort("AliasName", "نام مستعار", false, j++, 1);
            FillListSort("OfficeTel", "تلفن", false, j++, 1);
            FillListSort("FaxNo", "نمابر", false, j++, 1);
            FillListSort("OfficeMobile", "تلفن همراه", false, j++, 1);
            FillListSort("Address", "آدرس", false, j++, 1);
            FillListSort("EconomicCode", "کد اقتصادی", false, j++, 1);
            FillListSort("Description", "توضیح", false, j++, 1);
            FillListSort("TakhfifPersent", "درصد تخفیف", false, j++, 1);
            FillListSort("FirstBedBes", "مانده اول دوره", false, j++, 1);
            FillListSort("CustomerMandeh", "مانده طرف حساب", false, j++, 1);
            FillListSort("SarfaslCode_Bed", "کد سرفصل بدهکاری", false, j++, 1);
            FillListSort("SarfaslCode_Bes", "کد سرفصل بستانکاری", false, j++, 1);
            FillListSort("ConnectCustName", "نام طرف تماس", false, j++, 1);
            FillListSort("ContactDate", "تاریخ تماس", false, j++, 1);
            FillListSort("ConnectCustTel", "تلف طرف تماس", false, j++, 1);
            FillListSort("ConnectCustMobile", "تلفن همراه طرف تماس", false, j++, 1);
            FillListSort("VasetehName", "نام واسطه", false, j++, 1);
            FillListSort("LastName", "نام خانوادگی واسطه", false, j++, 1);
            FillListSort("VasetehCodeN", "کد واسطه", false, j++, 1);
            FillListSort("VasetehTel", "تلفن واسطه", false, j++, 1);
            FillListSort("VasetehComment", "توضیح واسطه", false, j++, 1);
            FillListSort("VasetehMandeh", "مانده واسطه", false, j++, 1);
            FillListSort("RegionName", "نام منطقه", false, j++, 1);
            // The kit-specific sort entries mirror the kit-specific column rows above.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                FillListSort("CustomerGroupName", "گروه مشتری", false, j++, 1);
                FillListSort("CustomerWorkTypeName", "نوع فعالیت", false, j++, 1);
                FillListSort("CustomerWorkName", "نام فعالیت", false, j++, 1);
                FillListSort("PakhshCenterName", "مرکز پخش", false, j++, 1);
                FillListSort("PakhshZoneName", "نام ناحیه", false, j++, 1);
                FillListSort("MasirName", "نام مسیر", false, j++, 1);
            }
            else if (SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
            {
                FillListSort("MasirName", "نام مسیر", false, j++, 1);
            }
            // Called after all FillListSort calls, with the same myAdvancedPrintData.
            fillmyGridSort(myAdvancedPrintData);

            // These are default header fonts. The TozihateTitr values are overwritten further down
            // from the invoice print settings, while the Titr values set here stay as they are.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            // Each filter key is an SQL column expression using the aliases c, c1, dbo.CustomerDT,
            // CustomerDT_1 or dbo.Region. The key is what a filter row stores as FieldName, and
            // the switch below matches it exactly. The intermediary name and region are filtered
            // by their id columns rather than by text.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.FirstName", "نام طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.LastName", "فامیلی طرف حساب");
            if (SplashForm._Kit.IndexOf("borj") <= 0)
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.CustomerCode", "کد طرف حساب");
            else
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.CustomerCode", "واحد");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.AliasName", "نام مستعار");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.OfficeTel", "تلفن");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.FaxNo", "نمابر");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.OfficeMobile", "تلفن همراه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.Address", "آدرس");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.EconomicCode", "کد اقتصادی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.Description", "توضیح");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.TakhfifPersent", "درصد تخفیف");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.SumTakhfif", "جمع تخفیفات");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.FirstBedBes", "مانده اول دوره");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.CustomerDT.sum_mandeh", "مانده طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.SarfaslCode_Bed", "کد سرفصل بدهکاری");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.SarfaslCode_Bes", "کد سرفصل بستانکاری");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.NoeTarafHesab", "نوع طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.ConnectCustName", "نام طرف تماس");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.ContactDate", "تاریخ تماس");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.ConnectCustTel", "تلف طرف تماس");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c.ConnectCustMobile", "تلفن همراه طرف تماس");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c1.CustomerId", "نام واسطه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c1.CustomerCode", "کد واسطه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c1.OfficeTel", "تلفن واسطه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("c1.Description", "توضیح واسطه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("CustomerDT_1.sum_mandeh", "مانده واسطه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Region.RegionId", "نام منطقه");
            // These keys use an uppercase "C." alias. The switch below lists them in the same
            // case, because string cases compare ordinally and "c.MasirId" would not match.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("C.CustomerGroupId", "گروه مشتری");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("C.CustomerWorkTypeId", "نوع فعالیت");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("C.CustomerWorkId", "نام فعالیت");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("C.PakhshCenterId", "مرکز پخش");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("C.PakhshZoneId", "نام ناحیه");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("C.MasirId", "نام مسیر");
            }
            else if (SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
            {
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("C.MasirId", "نام مسیر");
            }
            // Kits with "borj" after the first character get an extra filter on the owner-group
            // id.
            if (SplashForm._Kit.IndexOf("borj") > 0)
            {
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.MalekGroupItems.MalekGroupId", "نام گروه مالکین");
            }

            // The colour grid gets the same keys and captions as the filter list up to
            // CustomerDT_1.sum_mandeh. It gets no region, kit-specific or owner-group entries.
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.FirstName", "نام طرف حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.LastName", "فامیلی طرف حساب");
            if (SplashForm._Kit.IndexOf("borj") <= 0)
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.CustomerCode", "کد طرف حساب");
            else
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.CustomerCode", "واحد");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.AliasName", "نام مستعار");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.OfficeTel", "تلفن");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.FaxNo", "نمابر");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.OfficeMobile", "تلفن همراه");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.Address", "آدرس");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.EconomicCode", "کد اقتصادی");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.Description", "توضیح");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.TakhfifPersent", "درصد تخفیف");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.SumTakhfif", "جمع تخفیفات");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.FirstBedBes", "مانده اول دوره");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.CustomerDT.sum_mandeh", "مانده طرف حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.SarfaslCode_Bed", "کد سرفصل بدهکاری");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.SarfaslCode_Bes", "کد سرفصل بستانکاری");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.NoeTarafHesab", "نوع طرف حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.ConnectCustName", "نام طرف تماس");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.ContactDate", "تاریخ تماس");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.ConnectCustTel", "تلف طرف تماس");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c.ConnectCustMobile", "تلفن همراه طرف تماس");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c1.CustomerId", "نام واسطه");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c1.CustomerCode", "کد واسطه");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c1.OfficeTel", "تلفن واسطه");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("c1.Description", "توضیح واسطه");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("CustomerDT_1.sum_mandeh", "مانده واسطه");


            // Clearing the selection first makes the next assignment a real change of selected
            // tab, even if LastShow was already selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            IList<string> myStringReportList;
            // Each saved layout name for the current user under "CustomerSetting" becomes a tab
            // page, with the name used as both key and text. The name matching the LastShow title
            // is skipped because that page already exists. Arabic yeh is replaced with Persian yeh
            // so that names typed with either character compare equal.
            myStringReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CustomerSetting");
            for (int i = 0; i < myStringReportList.Count; i++)
            {
                if ( myStringReportList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                tabControl1.TabPages.Add(myStringReportList[i], myStringReportList[i]);
            }
            // The layout combo lists every tab page's text in tab order, including the built-in
            // pages. Index 0 is selected as the fallback.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // Reads the per-user default layout name. An empty value keeps index 0.
            string mystrCombo = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CustomerRepDefaultName");

            if (mystrCombo == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The "default" title selects tabPage_Default and the LastShow title selects
                // LastShow, both compared after trimming and yeh normalisation. Any other name is
                // looked up by its trimmed text, which matches the key used when the page was
                // added. The combo text is then set to the stored string as read.
                if (mystrCombo.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                    if (mystrCombo.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[mystrCombo.Trim()];
                    }
                comboBox_TarhPrint.Text = mystrCombo;
            }




            // Reloads the user's saved filter rows. Each row is written at index i1 and then
            // AddItem is called. Before the values are set, the Condition lookup is rebuilt for
            // that row's field type.
            IList<Telbelor.Model.Data.AdvancedPrintSetupSaveDetailDATA> myAdvancedPrintSetupSaveDetailDATA = m_AdvancedPrintSetupSaveDetailDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CustomerSetting"); ;
            int i1 = 0;
            for (i1 = 0; i1 < myAdvancedPrintSetupSaveDetailDATA.Count; i1++)
            {
                gridEX_Where.Row = i1;
                // The Condition lookup belongs to the whole column, not to one row. It is cleared
                // on every pass, so after the loop it holds the operators for the last restored
                // field. A field name not listed below leaves it empty.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (myAdvancedPrintSetupSaveDetailDATA[i1].FieldName)
                {

                    // Text fields get six operators: equal, not equal, and four "contains" forms.
                    // The "contains" forms store their Persian captions as keys.
                    case "c.FirstName":
                    case "c.LastName":
                    case "c.AliasName":
                    case "c.CustomerCode":
                    case "c.OfficeTel":
                    case "c.FaxNo":
                    case "c.OfficeMobile":
                    case "c.Address":
                     case "c.EconomicCode":
                    case "c.Description":
                     case "c.SarfaslCode_Bed":
                    case "c.SarfaslCode_Bes":
                     case "c.ConnectCustName":
                    case "c.ConnectCustTel":
                    case "c.ConnectCustMobile":
                    case "c1.CustomerCode":
                    case "c1.OfficeTel":
                    case "c1.Description":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    // Numeric, date and balance fields get equality and the two inclusive range
                    // comparisons.
                    case "c.TakhfifPersent":
                    case "c.SumTakhfif":
                    case "c.FirstBedBes":
                    case "c.ContactDate":
                    case "c1.FirstBedBes":
                    case "dbo.CustomerDT.sum_mandeh":
                    case "CustomerDT_1.sum_mandeh":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                        break;
                    // Id-based lookups support only equal and not equal.
                    case "c1.CustomerId":
                    case "c.NoeTarafHesab":
                    case "dbo.Region.RegionId":
                    case "C.CustomerGroupId":
                    case "C.CustomerWorkTypeId":
                    case "C.CustomerWorkId":
                    case "C.PakhshCenterId":
                    case "C.PakhshZoneId":
                    case "C.MasirId":
                     case "dbo.MalekGroupItems.MalekGroupId":
                         gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                }
                gridEX_Where.SetValue("FieldName", myAdvancedPrintSetupSaveDetailDATA[i1].FieldName);
                gridEX_Where.SetValue("Condition", myAdvancedPrintSetupSaveDetailDATA[i1].Condition);
                gridEX_Where.SetValue("ConditionValue", myAdvancedPrintSetupSaveDetailDATA[i1].ConditionValue);
                gridEX_Where.SetValue("ConditionText", myAdvancedPrintSetupSaveDetailDATA[i1].ConditionText);
                gridEX_Where.SetValue("IdValue", myAdvancedPrintSetupSaveDetailDATA[i1].IdValue);
                gridEX_Where.AddItem();
            }
            // After the loop, i1 equals the number of restored rows. With 3 saved rows, Row
            // becomes 3, the position just after them.
            gridEX_Where.Row = i1;
            // Focus moves to the column grid at row 0, column 2.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // Clears the table and filter change flags now that loading is finished, and marks
            // table edits as user-made from here on.
            myTableChangedByUser = true;
            myTableChenged = false;
            myWhereChanged = false;
            // The stored style string is lowercased and searched for keywords. "bold" sets Bold.
            // "regular" is checked afterwards and resets the style, so it overrides bold. italic,
            // strikeout and underline are ORed in. For example, "Bold, Italic" gives Bold|Italic,
            // while "Bold Regular Underline" gives Regular|Underline.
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
                myFontStyle = myFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle = myFontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle = myFontStyle | FontStyle.Underline;
            }

            // A size of 0 falls back to 10. The float is later cast to int, so 8.5 becomes 8.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }
            // An empty font name falls back to Tahoma.
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }

            // The colour code is used exactly as stored, with no fallback.
            int myColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = myFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myColorCode;
            // Only Pakhsh kits run this check. The Namayesh value of the CustomerMandeh row
            // decides whether the balance-date label and box are shown. If no such row exists,
            // both controls keep their existing visibility.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
            {
                for (int i = 0; i < gridEX_Table.RowCount; i++)
                {
                    gridEX_Table.Row = i;
                    string myFieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                    if (myFieldName == "CustomerMandeh")
                    {
                        bool myCustomerMandeh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        label_CustomerMandehWithDate.Visible = myCustomerMandeh;
                        maskedEditBox_MandehDate.Visible = myCustomerMandeh;
                        // Stops at the first CustomerMandeh row. Since this is the end of the
                        // method, the return only skips the remaining rows.
                        return;
                    }
                }
            }
            }
        #endregion
    }
}
