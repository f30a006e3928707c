/*
 * Sets up and previews a report of products per warehouse, using rows the caller passes in as a
 * data set. The column layout is edited in gridEX_Table and comes from one of three sources chosen
 * through tabControl1: built-in columns made in code, the user's stored last-show layout, or a
 * layout saved under the user's own title. Conditions entered in gridEX_Where become SQL fragments
 * in ConditionText and are stored per user. The preview copies the passed rows into a typed data
 * set and sends it to a modal preview form with myAdvancedPrintData. Load must run before the
 * handlers, because it creates most data-access objects and sets the flags that drive the save
 * prompts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA.PrintDA;
using Telbelor.DA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.PrintDATA;
using System.Globalization;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm {
    public partial class ProductWithConditionAdvancedPrintForm : BaseAdvanced {



        /// <summary>
        /// ds must hold a Product_Anbar table with the columns copied in button1_Click. Titletext
        /// is passed to the preview form as its title.
        /// </summary>
        public ProductWithConditionAdvancedPrintForm(System.Data.DataSet ds, string Titletext) {
            InitializeComponent();
            // ds2 keeps the caller's data set for the life of the form. button1_Click reads its
            // Product_Anbar table on every preview and only copies from it, so repeated previews
            // start from the same rows.
            ds2 = ds;
            _TitleText = Titletext;
            // This object holds everything the preview receives: the column list in Cust_Print,
            // the title and description fonts, margins, line options, printer and paper. Load's
            // FillList calls append the built-in columns to it.
            myAdvancedPrintData = new AdvancedPrintDATA();
            // m_AdvancedPrintSetupDA stores column layouts keyed by user id, the report key
            // "ProductWithConditionSetting" and a title. m_AdvancedPrintSetupSaveDetailDA stores
            // the Where conditions under user id and report key. Both exist before Load runs, and
            // Load reads layout titles through the first.
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();
            // This clears only the parameter. ds2 still refers to the same data set.
            ds = null;
        }

        /// <summary>
        /// Load runs its steps in a fixed order. It reads software and per-machine settings into
        /// the controls, sets anchors, builds the built-in columns, drops unused tabControl2 pages,
        /// picks the layout page in tabControl1 and fills the layout combo. Only at the end does it
        /// enable the change prompts and load the description-title font from the invoice print
        /// settings.
        /// </summary>
        private void ProductWithConditionAdvancedPrintForm_Load(object sender, EventArgs e) {
            // These four data-access objects are created here and not in the constructor. Handlers
            // that use them, such as button4_Click and
            // comboBox_TarhPrint_SelectionChangeCommitted, therefore depend on Load having run
            // first.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // The line and orientation checkboxes start from software-wide settings, not from the
            // selected layout. button1_Click copies their current state into myAdvancedPrintData,
            // so a change here affects the next preview and is not written back to the settings.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // Margins are taken as stored with no lower bound. The four heights below are handled
            // differently: each is raised to a floor and the raised value is saved back.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            //برای اعمال رکورد ها تنظیمات نرم افزار عددی کمتر از موارد زیر را نمی پذیرد
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Example: a stored ReportTitrHeight of 3 shows as 5 and is saved as 5. A stored 8 is
            // left alone and nothing is written.
            if (ReportTitrHeight < 5) {
                ReportTitrHeight = 5;
                // The raised minimum is written back to the software settings, so other forms
                // reading the same key see at least this value.
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight",ReportTitrHeight);
            }
            // The control receives the value after the floor is applied, so it starts at 5 or
            // more.
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            // The same write-back applies here, with a floor of 7 for RowHeight, 10 for
            // BottomHeight and 7 for ReportColTitleHeight.
            if (RowHeight < 7) {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            integerUpDown_RowHeight.Value = RowHeight;
            // Example: a stored BottomHeight of 6 becomes 10 on screen and in the settings, while
            // 12 stays 12.
            int BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomHeight < 10) {
                BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }
            integerUpDown_BottomHeight.Value = BottomHeight;
            int ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7) {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;


            // Printer and paper are stored per machine, keyed by the trimmed lower-case host name.
            // Example: "PC-01 " becomes "pc-01".
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // The paper name uses the same host-name key, so both values follow the machine rather
            // than the user. button1_Click passes whatever the two boxes hold at preview time,
            // including any edits made in them.
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Anchors are set in code after the designer layout. Controls anchored Top and Right
            // stay pinned to the right edge when the form is resized. Controls anchored to both
            // Left and Right stretch with the form's width.
            tabControl2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            checkBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            checkBox_HorizentileLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            checkBox_VerticalLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_Save.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_SaveAs.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_EditTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_DeleteTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label_TarhPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            // The layout combo and its label stay on the right edge together with the save,
            // save-as, rename and delete buttons, so the layout controls move as one group.
            comboBox_TarhPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);




            // The window caption is set here, replacing whatever the designer gave it.
            Text = "گزارش کالاهای با شرایط خاص";

            // m_CommonDA is used by gridEX_Where_CellValueChanged to convert Shamsi date values
            // for fields whose name contains "Date".
            m_CommonDA = new CommonDA();
            farsiDate = new PersianCalendar();
            // ColName, GhalamName and JahateNamayesh are hidden in the grid but each row still
            // holds them. button1_Click, SavemyTable and button_SaveAs_Click read them back with
            // GetValue, so hiding them drops nothing from the preview or from saved layouts.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // GhalamSize gets the edit-button style, so its cell shows a button beside the value.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.EditButton;


            // This report offers only the settings and column pages. Save/restore, color, sort and
            // where are taken out of tabControl2. TabPages[key] returns null for a missing key,
            // hence the checks.
            System.Windows.Forms.TabPage tabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabPage_SaveRestore != null) tabControl2.TabPages.Remove(tabPage_SaveRestore);

            System.Windows.Forms.TabPage tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (tabPage_Color != null) tabControl2.TabPages.Remove(tabPage_Color);


            System.Windows.Forms.TabPage tabPage_Sort = tabControl2.TabPages["tabPage_Sort"];
            if (tabPage_Sort != null) tabControl2.TabPages.Remove(tabPage_Sort);

            System.Windows.Forms.TabPage tabPage_Where = tabControl2.TabPages["tabPage_Where"];
            if (tabPage_Where != null) tabControl2.TabPages.Remove(tabPage_Where);



            // Eojud numbers the columns from 1 in call order. With ProductFanniCode enabled it
            // takes 7 and Exist gets 8, up to ReorderPoint at 12. Without it Exist gets 7 and
            // ReorderPoint 11.
            int Eojud = 1;
            // FillList takes its arguments in this order: field, column name, title, visible,
            // column number, font name, size, fore color, style, sample text, JahateNamayesh,
            // width and back color. Radif here is visible, column 1, B Nazanin 12 bold,
            // JahateNamayesh 2 and width 8, the narrowest in the list.
            FillList("Radif", "ردیف", "ردیف", true, Eojud++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            // Name columns such as warehouse and group use B Tehran 10. Code and quantity columns
            // use B Nazanin, mostly at size 12. Widths across the list range from 8 to 35.
            FillList("AnbarName", "نام انبار", "نام انبار", true, Eojud++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, Eojud++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, Eojud++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, Eojud++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            // ProductCode is always column 6. The number of every column after it depends on the
            // ProductFanniCode test that follows.
            FillList("ProductCode", "کد کالا", "کد کالا", true, Eojud++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            // The ProductFanniCode column exists only when _Kit contains that text.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0) {
                // When present, ProductFanniCode is the widest column at 35. It is also the only
                // one with JahateNamayesh 3.
                FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, Eojud++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
            }
            FillList("Exist", "موجودی", "موجودی", true, Eojud++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            // UOMName, MinValue and ReorderPoint pass false for visibility, so they start hidden
            // while the other columns start shown. Ticking Namayesh in the grid makes them print.
            FillList("UOMName", "واحد سنجش", "واحد سنجش", false, Eojud++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("MinValue", "حداقل", "حداقل", false, Eojud++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("MaxValue", "حداکثر", "حداکثر", true, Eojud++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            // ReorderPoint uses font size 10, while the other quantity columns use 12.
            FillList("ReorderPoint", "نقطه سفارش", "نقطه سفارش", false, Eojud++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
           

            // Called after all the FillList calls so it receives the complete column list.
            fillmyTableGrid(myAdvancedPrintData);



            // The description-title defaults are replaced below from the invoice print settings.
            // The title defaults stay, and the title font handlers need TitrFontStyle to be
            // non-null.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            // Clearing the selection first makes the switch to LastShow a real change, so
            // tabControl1_Selected runs and loads that layout even if LastShow was already the
            // selected page.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // The user's saved titles for this report are read once here. Each becomes a
            // tabControl1 page placed after the designer pages, so the designer pages keep the low
            // indexes that tabControl2_Selected relies on.
            IList<string> Titles = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting");
            for (int i = 0; i < Titles.Count; i++) {
                // The stored last-show layout belongs to the designer's LastShow page, so it is
                // not added again as a named page.
                if (Titles[i].Trim().Replace('ي', 'ی') != "آخرین نمایش") {
                    // Each saved title is used as both the key and the text of its page.
                    tabControl1.TabPages.Add((string)Titles[i], (string)Titles[i]);
                }
            }
            // The combo is filled after the saved pages are added, so its entries line up one to
            // one with tabControl1's pages: entry i is the Text of page i.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++) {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            // Relies on tabControl1 always having its designer pages, so the list is never empty.
            comboBox_TarhPrint.SelectedIndex = 0;
            // comboBox_TarhPrint_SelectionChangeCommitted writes this per-user default title. When
            // it names a page other than LastShow, selecting that page raises tabControl1_Selected
            // again, and the new layout replaces the LastShow layout loaded above.
            string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductWithConditionRepDefaultName");
            // When no default is stored, the combo shows the first page's title while tabControl1
            // keeps showing LastShow.
            if (DefaultName == "") {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else {
                // The yeh is normalised so the stored default title matches whichever keyboard
                // form it was saved with.
                if (DefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[DefaultName.Trim()];
                // The combo text is set to the name exactly as stored, with no trimming and no yeh
                // mapping.
                comboBox_TarhPrint.Text = DefaultName;
            }

            // Focus moves to the column grid, on its first row and the column at index 2, so the
            // user can start editing the layout at once.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // Set only after the layout has been loaded, so the tab switches done during Load
            // never raise the save prompt in tabControl1_Deselecting or FormClosing.
            myTableChangedByUser = true;

            // Clears any change flags set while the grids were filled in code, so the form opens
            // as unchanged.
            myTableChenged = false;
            myWhereChanged = false;



            // Text flags become a FontStyle. "bold" sets Bold, "regular" resets to Regular even
            // after Bold, and italic, strikeout and underline are added on top. Example: "Bold,
            // Italic" gives Bold | Italic.
            FontStyle sss = FontStyle.Regular;
            // Each of the five tests reads the setting again and lowers its case, so "BOLD" and
            // "Bold" are treated alike.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                sss = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                sss = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                sss |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                sss |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                sss |= FontStyle.Underline;
            // A size of 0 means unset and falls back to 10.
            float Size = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (Size == 0)
                Size = 10;
            string Name = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            // An empty font name falls back to Tahoma.
            if (Name == "")
                Name = "Tahoma";
            // The color is stored as one ARGB integer, the form that Color.ToArgb produces.
            // button4_Click turns it back into a color with Color.FromArgb.
            int ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = Name;
            // The cast truncates, so 10.5 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)Size;
            // FontStyle.ToString writes combined flags as names joined by a comma, such as "Bold,
            // Italic". The same IndexOf tests read this text back whenever the style is parsed
            // again.
            myAdvancedPrintData.TozihateTitrFontStyle = sss.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = ColorCode;


        }

        /// <summary>
        /// Appends one sort entry to Cust_PrintSort. The priority argument goes to Perioty.
        /// </summary>
        void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort) {
            AdvancedPrintSortDTO item = new AdvancedPrintSortDTO();
            item.FieldName = _FieldName;
            item.Onvan = _Onvan;
            item.Entekhab = _Entekhab;
            item.Perioty = _Prioty;
            item.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(item);
        }
        /// <summary>
        /// Appends to Cust_Print without clearing it. Callers rebuilding the list must start from a
        /// new AdvancedPrintDATA.
        /// </summary>
        void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana,int _ColBackColorCode) {
            AdvancedTablePrintDTO item = new AdvancedTablePrintDTO();
            item.FieldName = _FieldName;
            item.ColName = _ColName;
            item.OnvaneTitr = _OnvaneTitr;
            item.Namayesh = _Namayesh;
            item.Col = _Col;
            item.GhalamName = _GhalamName;
            item.GhalamSize = _GhalamSize;
            item.GhalamForeColorCode = _GhalamForeColorCode;
            item.GhalamStyle = _GhalamStyle;
            item.NemonehGhalam = _NemonehGhalam;
            item.JahateNamayesh = _JahateNamayesh;
            item.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(item);
        }
        /// <summary>
        /// Gives an unset title font (a rebuilt default or LastShow tab) Tahoma 8 bold, black.
        /// </summary>
        private void FillUnsetTitrFont() {
            // A null name or a null style resets all four values, so a size or color already set
            // is overwritten when either text is missing. When both texts are present nothing
            // changes, even if the size is 0.
            if (myAdvancedPrintData.TitrFontName == null ||
                myAdvancedPrintData.TitrFontStyle == null) {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }
        }

        /// <summary>
        /// Opens the font dialog on the current title font. The style text is parsed with the same
        /// rules as in Load.
        /// </summary>
        private void editBox_TitrColorFont_ButtonClick(object sender, EventArgs e) {
            // This runs first because the style tests below call ToLower on TitrFontStyle and the
            // Font constructor needs a family name.
            FillUnsetTitrFont();
            FontStyle mS = FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                mS = FontStyle.Bold;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                mS = FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                mS |= FontStyle.Italic;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                mS |= FontStyle.Strikeout;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                mS |= FontStyle.Underline;
            // TitrFontName and TitrFontStyle must be set. Load sets them, and so do
            // button1_Click and this handler when they are null (FillUnsetTitrFont).
            fontDialog1.Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, mS);
            // ShowColor adds the color choice to the dialog. Without it the user could not change
            // the color that is read back into TitrColorCode.
            fontDialog1.ShowColor = true;
            // The color is seeded from editBox_TitrBackColor.ForeColor. The pick is written back
            // to it, so the next opening shows the last choice.
            fontDialog1.Color = this.editBox_TitrBackColor.ForeColor;
            // The in-memory title font changes only on OK. Cancel leaves all four values and the
            // preview box color as they were.
            if (fontDialog1.ShowDialog() == DialogResult.OK) {
                // On OK the four parts are stored separately: the color as an ARGB integer, the
                // family name, the size as a whole number and the style as text.
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to even: 10.5 gives 10 and 11.5 gives 12.
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                // Convert.ToString on a FontStyle gives the same text as ToString, such as "Bold,
                // Underline". The parsing above reads it back on the next opening.
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }
        private void editBox_TitrColorFont_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Clicking the box opens the same dialog as its button.
        /// </summary>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e) {
            editBox_TitrColorFont_ButtonClick(sender, e);
        }

        /// <summary>
        /// Opens the font dialog on the stored description-title font rather than the one in
        /// memory. On OK the choice is written to both, and Load reads the same keys on the next
        /// opening.
        /// </summary>
        private void button4_Click(object sender, EventArgs e) {
            // Each of the five checks reads the stored style again, just as Load does. The
            // in-memory TozihateTitrFontStyle is not used here.
            FontStyle lS = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                lS = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                lS = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                lS |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                lS |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                lS |= FontStyle.Underline;
            // A size of 0 or an empty name falls back to 10 and Tahoma, as in Load.
            float lSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (lSize == 0)
                lSize = 10;
            string lName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (lName == "")
                lName = "Tahoma";
            // The font is built with the float size as stored, so a stored 10.5 opens at 10.5 even
            // though the value saved below is a whole number.
            int lColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            fontDialog1.Font = new Font(lName, lSize, lS);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(lColor);
            if (fontDialog1.ShowDialog() == DialogResult.OK) {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to the nearest whole number, with halves going to the even
                // neighbour, the same as in the title-font handler.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // These writes go to the invoice print settings at once on OK, without waiting for
                // the Save button. Load reads the same four keys on the next opening.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }


        /// <summary>
        /// This handler runs for every cell change in gridEX_Where. A FieldName change adds that
        /// field's operators to the Condition list, and a ConditionValue change rebuilds
        /// ConditionText. A change in any other column only sets myWhereChanged.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e) {
            // Any cell change marks the conditions for saving when the form closes.
            myWhereChanged = true;
            // Choosing a field offers its operators: six for text fields including the LIKE forms,
            // four for quantities, and "=" and "<>" only for key fields.
            if (e.Column.Key == "FieldName") {
                // GetValue returns the cell's stored value, not its display text, so key fields
                // are matched by their full names such as "dbo.UOM.UOMId".
                if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "ProductName" ||
                    Convert.ToString(gridEX_Where.GetValue("FieldName")) == "ProductCode" ||
                    Convert.ToString(gridEX_Where.GetValue("FieldName")) == "ProductFanniCode" ||
                    Convert.ToString(gridEX_Where.GetValue("FieldName")) == "AnbarName") {

                    // ValueList.Add takes the stored value first and the shown text second.
                    // Comparison operators store the SQL symbol and show a word. The LIKE options
                    // use the same text for both, so later code can test either Cells[...].Text or
                    // GetValue for them.
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                }
                else
                    if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "Exist" ||
                        Convert.ToString(gridEX_Where.GetValue("FieldName")) == "MinValue" ||
                        Convert.ToString(gridEX_Where.GetValue("FieldName")) == "MaxValue" ||
                        Convert.ToString(gridEX_Where.GetValue("FieldName")) == "ReorderPoint") {

                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                    }

                    else
                        if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "dbo.ProductMainGroup.ProductMainGroupId" ||
                            Convert.ToString(gridEX_Where.GetValue("FieldName")) == "dbo.ProductSubGroup.ProductSubGroupId" ||
                            Convert.ToString(gridEX_Where.GetValue("FieldName")) == "dbo.UOM.UOMId") {

                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        }



            }




            // ConditionText is rebuilt only here, when ConditionValue changes. If a new field or
            // operator is picked afterwards, the old ConditionText stays until the value is
            // entered again.
            if (e.Column.Key == "ConditionValue") {
                // ConditionText is built only when both the field and the operator are chosen.
                if (this.gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && this.gridEX_Where.CurrentRow.Cells["Condition"].Text != "") {
                    // All four LIKE options in the condition list contain the same word, so this
                    // IndexOf test separates them from the comparison operators (=, <>, >=, <=).
                    if (this.gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0) {
                        if (Convert.ToString(gridEX_Where.GetValue("FieldName")).IndexOf("Date") < 0) {
                            // Key fields compare the stored IdValue, not the display text in
                            // ConditionValue. Example: UOM picked with key 3 gives "dbo.UOM.UOMId
                            // = '3'".
                            if (Convert.ToString(gridEX_Where.GetValue("FieldName")).EndsWith("Id")) {
                                gridEX_Where.SetValue("ConditionText",
                                    Convert.ToString(gridEX_Where.GetValue("FieldName")) + " " +
                                    Convert.ToString(gridEX_Where.GetValue("Condition")) + " '" +
                                    Convert.ToString(gridEX_Where.GetValue("IdValue")) + "'");
                            }
                            else
                                if (Convert.ToString(gridEX_Where.GetValue("FieldName")) == "Exist" ||
                                    Convert.ToString(gridEX_Where.GetValue("FieldName")) == "MinValue" ||
                                    Convert.ToString(gridEX_Where.GetValue("FieldName")) == "MaxValue" ||
                                    Convert.ToString(gridEX_Where.GetValue("FieldName")) == "ReorderPoint") {
                                    // NULL quantities are compared as zero. Example: Exist with
                                    // ">=" and 5 gives " ISNULL(Exist,0) >= '5'". Single quotes in
                                    // the value are doubled so it stays inside the SQL string
                                    // literal, so O'Neil becomes 'O''Neil'.
                                    gridEX_Where.SetValue("ConditionText",
                                        " ISNULL(" + Convert.ToString(gridEX_Where.GetValue("FieldName")) + ",0) " +
                                        Convert.ToString(gridEX_Where.GetValue("Condition")) + " '" +
                                        Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "'");
                                }
                                else {
                                    // Other text fields treat NULL as an empty string, so "<>"
                                    // also matches rows where the field is NULL.
                                    gridEX_Where.SetValue("ConditionText",
                                        " ISNULL(" + Convert.ToString(gridEX_Where.GetValue("FieldName")) + ",'') " +
                                        Convert.ToString(gridEX_Where.GetValue("Condition")) + " '" +
                                        Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "'");
                                }
                        }
                        else {
                            // Field names containing "Date" take a Shamsi value, convert it, and
                            // keep only the first 10 characters of the converted text.
                            gridEX_Where.SetValue("ConditionText",
                                Convert.ToString(gridEX_Where.GetValue("FieldName")) + " " +
                                Convert.ToString(gridEX_Where.GetValue("Condition")) + " '" +
                                Convert.ToString(m_CommonDA.ShamsiToMiladi(Convert.ToString(gridEX_Where.GetValue("ConditionValue")))).Substring(0, 10) + "'");
                        }
                    }
                    else {
                        // The switch uses the displayed text. For the four LIKE options the
                        // displayed text equals the stored value, so each case matches the option
                        // the user chose.
                        switch (this.gridEX_Where.CurrentRow.Cells["Condition"].Text) {
                            case "شامل":
                                // "%value%" matches anywhere in the field. Example: ab gives
                                // "ProductName Like '%ab%'".
                                gridEX_Where.SetValue("ConditionText",
                                Convert.ToString(gridEX_Where.GetValue("FieldName")) + " Like '%" +
                                Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "%'");
                                break;
                            // Example: ab gives "ProductName NOT Like '%ab%'". The LIKE forms do
                            // not wrap the field in ISNULL, so in SQL a NULL field matches neither
                            // Like nor NOT Like.
                            case "شامل نباشد":
                                gridEX_Where.SetValue("ConditionText",
                               Convert.ToString(gridEX_Where.GetValue("FieldName")) + " NOT Like '%" +
                               Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                // The value is anchored at the start only. Example: ab gives "Like
                                // 'ab%'".
                                gridEX_Where.SetValue("ConditionText",
                               Convert.ToString(gridEX_Where.GetValue("FieldName")) + " Like '" +
                               Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                // The value is anchored at the end only. Example: ab gives "Like
                                // '%ab'".
                                gridEX_Where.SetValue("ConditionText",
                               Convert.ToString(gridEX_Where.GetValue("FieldName")) + " Like '%" +
                               Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "'");
                                break;
                            // Any other display text leaves ConditionText unchanged.
                            default:
                                break;
                        }
                    }
                }
            }
        }

        private void gridEX_Where_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e) {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition") {
                // The option list is emptied and rebuilt each time FieldName or Condition starts
                // editing, so each row offers only the operators valid for its own field. An
                // unknown or empty field leaves the list empty.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                // Text fields get six entries, quantity fields four and key fields two, the same
                // lists that gridEX_Where_CellValueChanged offers.
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName"))) {
                    case "ProductName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "ProductCode":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "ProductFanniCode":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "AnbarName":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "Exist":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "MinValue":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "MaxValue":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "ReorderPoint":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    // The three key fields share one case because each is compared by id only.
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.UOM.UOMId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// Opens the picker that suits the row's field. Only the ConditionValue button reacts, and
        /// only when field and operator are set.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e) {
            if (this.gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && this.gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue") {
                // s is the stored FieldName value, so key fields arrive under their full column
                // names such as "dbo.UOM.UOMId".
                string s = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                switch (s) {
                    case "ProductName":
                        // Exact-match conditions pick a real product from the list form. LIKE
                        // conditions open a free-text entry instead, because a pattern need not
                        // match any single product.
                        if (Convert.ToString(this.gridEX_Where.GetValue("Condition")).IndexOf("شامل") < 0) {
                            // The button path passes a space as the start character. The KeyPress
                            // handler passes the typed key in that position instead.
                            Telbelor.WinUI.Lists.ProductsList frmProduct3 = new ProductsList("ProductName", ' ', 'F', false, false);
                            if (frmProduct3.ShowDialog() == DialogResult.OK) {
                                // The list can close with OK and still hold no product. The cell
                                // is then left unchanged and a message is shown.
                                if (frmProduct3.myProductAnbar_Data != null) {
                                    gridEX_Where.SetValue("ConditionValue", frmProduct3.myProductAnbar_Data.TheProduct.ProductName);
                                    // Moving the current column off ConditionValue and back, then
                                    // sending Enter, pushes the grid through an edit of that cell.
                                    // ConditionText is built only in gridEX_Where_CellValueChanged
                                    // when ConditionValue changes. SendKeys.Send queues the
                                    // keystroke and returns without waiting for it.
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else MessageBox.Show("کد کالا یافت نشد ");
                            }
                        }
                        else {
                            // The free-text form uses the field and operator display texts
                            // followed by " : " as its prompt and starts with empty text. Its
                            // return value is turned into text with ToString before it is stored
                            // in ConditionValue.
                            AdvancedPrintColorButtonClickForm myfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 60, 1, new List<string>());
                            if (myfrm.ShowDialog() == DialogResult.OK) {
                                gridEX_Where.SetValue("ConditionValue", myfrm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // ProductCode follows the ProductName pattern but stores the picked product's
                    // ProductCode, the text that an "=" or "<>" condition on this field compares
                    // with.
                    case "ProductCode":
                        if (Convert.ToString(this.gridEX_Where.GetValue("Condition")).IndexOf("شامل") < 0) {
                            Telbelor.WinUI.Lists.ProductsList frmProduct2 = new ProductsList("ProductCode", ' ', 'F', false, true);
                            if (frmProduct2.ShowDialog() == DialogResult.OK) {
                                if (frmProduct2.myProductAnbar_Data != null) {
                                    gridEX_Where.SetValue("ConditionValue", frmProduct2.myProductAnbar_Data.TheProduct.ProductCode);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else MessageBox.Show("کد کالا یافت نشد ");
                            }
                        }
                        else {
                            AdvancedPrintColorButtonClickForm myfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 50, 6, new List<string>());
                            if (myfrm.ShowDialog() == DialogResult.OK) {
                                gridEX_Where.SetValue("ConditionValue", myfrm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // ProductFanniCode follows the same pattern and stores the picked product's
                    // ProductFanniCode.
                    case "ProductFanniCode":
                        if (Convert.ToString(this.gridEX_Where.GetValue("Condition")).IndexOf("شامل") < 0) {
                            Telbelor.WinUI.Lists.ProductsList frmProduct2 = new ProductsList("ProductFanniCode", ' ', 'F', false, true);
                            if (frmProduct2.ShowDialog() == DialogResult.OK) {
                                if (frmProduct2.myProductAnbar_Data != null) {
                                    gridEX_Where.SetValue("ConditionValue", frmProduct2.myProductAnbar_Data.TheProduct.ProductFanniCode);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else MessageBox.Show("کد کالا یافت نشد ");
                            }
                        }
                        else {
                            AdvancedPrintColorButtonClickForm myfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 30, 6, new List<string>());
                            if (myfrm.ShowDialog() == DialogResult.OK) {
                                gridEX_Where.SetValue("ConditionValue", myfrm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "AnbarName":
                        if (Convert.ToString(this.gridEX_Where.GetValue("Condition")).IndexOf("شامل") < 0) {
                            // Warehouses are picked from their own list. Only the name is stored,
                            // because AnbarName conditions compare names, and IdValue keeps
                            // whatever it held.
                            AnbarList frmAnbar = new AnbarList(1);
                            if (frmAnbar.ShowDialog() == DialogResult.OK) {
                                if (frmAnbar.Anbar_Data != null) {
                                    gridEX_Where.SetValue("ConditionValue", frmAnbar.Anbar_Data.AnbarName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else MessageBox.Show("انبار یافت نشد ");
                            }
                        }
                        else {
                            AdvancedPrintColorButtonClickForm myfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 50, 6, new List<string>());
                            if (myfrm.ShowDialog() == DialogResult.OK) {
                                gridEX_Where.SetValue("ConditionValue", myfrm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                        // The groups come from FindAllMain. The picker returns the chosen id, and
                        // GetById reads that group again to get the name shown in the cell.
                        Telbelor.DA.ProductMainGroupDA mGDA = new Telbelor.DA.ProductMainGroupDA();
                        AdvancedPrintColorButtonClickForm asdfg = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, mGDA.FindAllMain(), "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                        if (asdfg.ShowDialog() == DialogResult.OK) {
                            Telbelor.Model.Data.ProductMainGroupDATA tem = mGDA.GetById(Convert.ToInt32(asdfg.retValue));
                            // IdValue holds the key used by ConditionText. ConditionValue holds
                            // only the name shown to the user.
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(asdfg.retValue));
                            gridEX_Where.SetValue("ConditionValue", tem.ProductMainGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        Telbelor.DA.ProductMainGroupDA mainDA = new Telbelor.DA.ProductMainGroupDA();
                        Telbelor.DA.ProductSubGroupDA subDA = new Telbelor.DA.ProductSubGroupDA();
                        // FindAllSubMain receives an ORDER BY clause, so sub-groups come sorted by
                        // main group name and then by sub-group name. MainSub and
                        // ProductSubGroupId are passed as the column names the picker uses.
                        AdvancedPrintColorButtonClickForm tyg = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, subDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup", "MainSub", "ProductSubGroupId");
                        if (tyg.ShowDialog() == DialogResult.OK) {
                            Telbelor.Model.Data.ProductSubGroupDATA subObj = subDA.GetById(Convert.ToInt32(tyg.retValue));
                            // The main group is found through the sub-group's own
                            // ProductMainGroupId. Example: a sub-group Drills under the main group
                            // Tools shows as "Tools - Drills".
                            Telbelor.Model.Data.ProductMainGroupDATA mainObj = mainDA.GetById(subObj.ProductMainGroupId);
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(tyg.retValue));
                            // The sub-group shows as "Main - Sub" because sub-group names can
                            // repeat under different main groups. The stored key is still the
                            // sub-group id.
                            gridEX_Where.SetValue("ConditionValue", mainObj.ProductMainGroupName + " - " + subObj.ProductSubGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "dbo.UOM.UOMId":
                        UOMDA wqe = new UOMDA();
                        // Units come from FindUOM, with UOMName and UOMId passed as the column
                        // names. The chosen id goes into IdValue and the unit's name into
                        // ConditionValue.
                        AdvancedPrintColorButtonClickForm tyg2 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, wqe.FindUOM(), "UOM", "UOMName", "UOMId");
                        if (tyg2.ShowDialog() == DialogResult.OK) {
                            UOMData uOMObj = wqe.GetById(Convert.ToInt32(tyg2.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(tyg2.retValue));
                            gridEX_Where.SetValue("ConditionValue", uOMObj.UOMName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "Exist":
                    case "MinValue":
                    case "MaxValue":
                    case "ReorderPoint":
                        // Quantities are entered as free values. There is no record to pick.
                        AdvancedPrintColorButtonClickForm mfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                        if (mfrm.ShowDialog() == DialogResult.OK) {
                            gridEX_Where.SetValue("ConditionValue", mfrm.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    default:
                        break;
                }


            }
        }

        /// <summary>
        /// Typing in the ConditionValue cell opens the same pickers as its button, with the pressed
        /// key passed as the start character. e.Handled is set after the if, so every key press in
        /// gridEX_Where is marked handled, whatever the column.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (this.gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && this.gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && this.gridEX_Where.CurrentColumn.Key == "ConditionValue") {
                string s = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                switch (s) {
                    case "ProductName":
                        if (Convert.ToString(this.gridEX_Where.GetValue("Condition")).IndexOf("شامل") < 0) {
                            // The typed character is passed to the picker so its search starts
                            // with the key that opened it.
                            Telbelor.WinUI.Lists.ProductsList frmProduct3 = new ProductsList("ProductName", e.KeyChar, 'F', false, true);
                            if (frmProduct3.ShowDialog() == DialogResult.OK) {
                                if (frmProduct3.myProductAnbar_Data != null) {
                                    gridEX_Where.SetValue("ConditionValue", frmProduct3.myProductAnbar_Data.TheProduct.ProductName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else MessageBox.Show("کد کالا یافت نشد ");
                            }
                        }
                        else {
                            // The free-text form receives the typed key as its start text instead
                            // of an empty string.
                            AdvancedPrintColorButtonClickForm myfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 60, 1, new List<string>());
                            if (myfrm.ShowDialog() == DialogResult.OK) {
                                gridEX_Where.SetValue("ConditionValue", myfrm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "ProductCode":
                        if (Convert.ToString(this.gridEX_Where.GetValue("Condition")).IndexOf("شامل") < 0) {
                            Telbelor.WinUI.Lists.ProductsList frmProduct2 = new ProductsList("ProductCode", e.KeyChar, 'F', false, true);
                            if (frmProduct2.ShowDialog() == DialogResult.OK) {
                                if (frmProduct2.myProductAnbar_Data != null) {
                                    gridEX_Where.SetValue("ConditionValue", frmProduct2.myProductAnbar_Data.TheProduct.ProductCode);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else MessageBox.Show("کد کالا یافت نشد ");
                            }
                        }
                        else {
                            AdvancedPrintColorButtonClickForm myfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 50, 6, new List<string>());
                            if (myfrm.ShowDialog() == DialogResult.OK) {
                                gridEX_Where.SetValue("ConditionValue", myfrm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "ProductFanniCode":
                        if (Convert.ToString(this.gridEX_Where.GetValue("Condition")).IndexOf("شامل") < 0) {
                            Telbelor.WinUI.Lists.ProductsList frmProduct2 = new ProductsList("ProductFanniCode", e.KeyChar, 'F', false, true);
                            if (frmProduct2.ShowDialog() == DialogResult.OK) {
                                if (frmProduct2.myProductAnbar_Data != null) {
                                    gridEX_Where.SetValue("ConditionValue", frmProduct2.myProductAnbar_Data.TheProduct.ProductFanniCode);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else MessageBox.Show("کد کالا یافت نشد ");
                            }
                        }
                        else {
                            AdvancedPrintColorButtonClickForm myfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 30, 6, new List<string>());
                            if (myfrm.ShowDialog() == DialogResult.OK) {
                                gridEX_Where.SetValue("ConditionValue", myfrm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "AnbarName":
                        if (Convert.ToString(this.gridEX_Where.GetValue("Condition")).IndexOf("شامل") < 0) {
                            // The typed key is passed to the warehouse list here. The button
                            // handler passes 1 in that position.
                            AnbarList frmAnbar = new AnbarList(e.KeyChar);
                            if (frmAnbar.ShowDialog() == DialogResult.OK) {
                                if (frmAnbar.Anbar_Data != null) {
                                    gridEX_Where.SetValue("ConditionValue", frmAnbar.Anbar_Data.AnbarName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else MessageBox.Show("انبار یافت نشد ");
                            }
                        }
                        else {
                            AdvancedPrintColorButtonClickForm myfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 50, 6, new List<string>());
                            if (myfrm.ShowDialog() == DialogResult.OK) {
                                gridEX_Where.SetValue("ConditionValue", myfrm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                        Telbelor.DA.ProductMainGroupDA mGDA = new Telbelor.DA.ProductMainGroupDA();
                        // The group, sub-group and unit pickers below match those in the button
                        // handler, except that each starts from the typed key.
                        AdvancedPrintColorButtonClickForm asdfg = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 10, mGDA.FindAllMain(), "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                        if (asdfg.ShowDialog() == DialogResult.OK) {
                            Telbelor.Model.Data.ProductMainGroupDATA tem = mGDA.GetById(Convert.ToInt32(asdfg.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(asdfg.retValue));
                            gridEX_Where.SetValue("ConditionValue", tem.ProductMainGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        Telbelor.DA.ProductMainGroupDA mainDA = new Telbelor.DA.ProductMainGroupDA();
                        Telbelor.DA.ProductSubGroupDA subDA = new Telbelor.DA.ProductSubGroupDA();
                        AdvancedPrintColorButtonClickForm tyg = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 10, subDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup", "MainSub", "ProductSubGroupId");
                        if (tyg.ShowDialog() == DialogResult.OK) {
                            Telbelor.Model.Data.ProductSubGroupDATA subObj = subDA.GetById(Convert.ToInt32(tyg.retValue));
                            Telbelor.Model.Data.ProductMainGroupDATA mainObj = mainDA.GetById(subObj.ProductMainGroupId);
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(tyg.retValue));
                            gridEX_Where.SetValue("ConditionValue", mainObj.ProductMainGroupName + " - " + subObj.ProductSubGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "dbo.UOM.UOMId":
                        Telbelor.DA.UOMDA wqe = new Telbelor.DA.UOMDA();
                        AdvancedPrintColorButtonClickForm tyg2 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 10, wqe.FindUOM(), "UOM", "UOMName", "UOMId");
                        if (tyg2.ShowDialog() == DialogResult.OK) {
                            UOMData uOMObj = wqe.GetById(Convert.ToInt32(tyg2.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(tyg2.retValue));
                            gridEX_Where.SetValue("ConditionValue", uOMObj.UOMName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "Exist":
                    case "MinValue":
                    case "MaxValue":
                    case "ReorderPoint":
                        // Quantity entry also starts from the typed key.
                        AdvancedPrintColorButtonClickForm mfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 2, new List<string>());
                        if (mfrm.ShowDialog() == DialogResult.OK) {
                            gridEX_Where.SetValue("ConditionValue", mfrm.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;
                    default:
                        break;
                }
            } e.Handled = true;
        }


        /// <summary>
        /// The preview runs in this order: check that a printer is defined and that at least one
        /// column is visible. Then copy the fonts, date, line options, margins, heights and printer
        /// choice into myAdvancedPrintData and rebuild Cust_Print from the grid. Finally copy ds2's
        /// rows into a typed data set, fill its blank cells and show the preview modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            
            // _NoPrinterDefine comes from BaseAdvanced. When it is set, nothing is previewed.
            if (this._NoPrinterDefine) return;

            bool Barresi = false;
            // This moves gridEX_Table.Row as a side effect. It stops at the first row marked for
            // display.
            for (int i = 0; i < gridEX_Table.RowCount; i++) {
                gridEX_Table.Row = i;
                Barresi = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (Barresi) break;
            }
            // When every row has Namayesh unticked, the message is shown and nothing is previewed.
            // An empty grid gives the same message, because the loop never runs.
            if (!Barresi) {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // A new AdvancedPrintDATA is created when the default or LastShow tab is rebuilt,
            // which leaves the title fonts unset. These defaults keep the preview from receiving
            // null font names or styles.
            if (myAdvancedPrintData.TozihateTitrFontName == null ||
                myAdvancedPrintData.TozihateTitrFontStyle == null) {
                // Tahoma 8 bold black is the same default that Load sets before reading the
                // invoice settings.
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            // The title font gets the same treatment through FillUnsetTitrFont.
            FillUnsetTitrFont();
            // The report date is taken as typed in the masked box.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;

            // The checkbox states are read now, so edits made since Load count for this preview.
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;


            // The six numeric values are copied as the controls hold them. Load applied the height
            // floors only to the starting values.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            // The description text is trimmed, so leading and trailing spaces and blank lines are
            // not printed.
            myAdvancedPrintData.TozihateTitr = this.textBox1.Text.Trim();


            // Printer and paper come from the text boxes, which Load filled from this machine's
            // stored defaults.
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;



            // Cust_Print is rebuilt from the grid so the preview uses the user's edited columns,
            // not the FillList defaults.
            myAdvancedPrintData.Cust_Print.Clear();
            // Each grid row becomes one AdvancedTablePrintDTO in grid order, hidden rows included,
            // and carries its own Namayesh and Col values.
            for (int i = 0; i < gridEX_Table.RowCount; i++) {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO item = new AdvancedTablePrintDTO();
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
                myAdvancedPrintData.Cust_Print.Add(item);
            }



            // DsRun is a new typed data set for each preview. Its ProductWithConditionDT table
            // gets one row for each ds2 row, in the same order.
            Telbelor.WinUI.Forms.DataSet.ProductWithCondition_DataSet DsRun = new Telbelor.WinUI.Forms.DataSet.ProductWithCondition_DataSet();
            // ToString turns DBNull into "", so every copied cell is either text or empty. The
            // blanks are handled in the loop below.
            for (int i = 0; i < ds2.Tables["Product_Anbar"].Rows.Count; i++) {
                // NewRow gives a row with the typed table's columns. The row joins the table only
                // when Rows.Add runs below.
                DataRow DRow = DsRun.Tables["ProductWithConditionDT"].NewRow();
                DRow["AnbarName"] = ds2.Tables["Product_Anbar"].Rows[i]["AnbarName"].ToString();
                DRow["ProductMainGroupName"] = ds2.Tables["Product_Anbar"].Rows[i]["ProductMainGroupName"].ToString();
                DRow["ProductSubGroupName"] = ds2.Tables["Product_Anbar"].Rows[i]["ProductSubGroupName"].ToString();
                DRow["ProductCode"] = ds2.Tables["Product_Anbar"].Rows[i]["ProductCode"].ToString();
                DRow["ProductName"] = ds2.Tables["Product_Anbar"].Rows[i]["ProductName"].ToString();
                DRow["Exist"] = ds2.Tables["Product_Anbar"].Rows[i]["Exist"].ToString();
                DRow["UOMName"] = ds2.Tables["Product_Anbar"].Rows[i]["UOMName"].ToString();
                DRow["MinValue"] = ds2.Tables["Product_Anbar"].Rows[i]["MinValue"].ToString();
                DRow["MaxValue"] = ds2.Tables["Product_Anbar"].Rows[i]["MaxValue"].ToString();
                DRow["ReorderPoint"] = ds2.Tables["Product_Anbar"].Rows[i]["ReorderPoint"].ToString();
                // ProductFanniCode is read from ds2 whether or not _Kit enables that column, so
                // ds2's table needs the column in either case.
                DRow["ProductFanniCode"] = ds2.Tables["Product_Anbar"].Rows[i]["ProductFanniCode"].ToString();




                // Each filled row is appended once its cells are set.
                DsRun.Tables["ProductWithConditionDT"].Rows.Add(DRow);

            }


            // Every cell of every copied row is checked, so the work grows with rows times
            // columns.
            for(int i=0;i< DsRun.Tables["ProductWithConditionDT"].Rows.Count;i++)
            {

                for(int j=0;j< DsRun.Tables["ProductWithConditionDT"].Columns.Count;j++)
                {
                    // After copying, blank string cells print as "---" and blank decimal cells as
                    // 0. Blank cells of other types are left as they are.
                    if (DsRun.Tables["ProductWithConditionDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        // Example: a blank ProductSubGroupName becomes "---", and a blank cell in
                        // a decimal column becomes 0.
                        if(DsRun.Tables["ProductWithConditionDT"].Columns[j].DataType==typeof(String))
                            DsRun.Tables["ProductWithConditionDT"].Rows[i][j] = "---";
                        if (DsRun.Tables["ProductWithConditionDT"].Columns[j].DataType == typeof(decimal))
                            DsRun.Tables["ProductWithConditionDT"].Rows[i][j] = 0;
                    }

                }
            }


            // The preview is modal and receives the filled data set, the layout with its fonts and
            // margins, and the title given to the constructor.
            Telbelor.WinUI.Forms.CrystalForm.ProductWithConditionPreviewForm mfrm = new ProductWithConditionPreviewForm(DsRun, myAdvancedPrintData, _TitleText);
            // ShowDialog blocks until the preview closes, and DsRun is dropped afterwards.
            mfrm.ShowDialog();
            DsRun = null;
        }

        /// <summary>
        /// Save writes the layout under the selected page's Text and then the Where conditions,
        /// with no confirmation.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e) {
            SavemyTable();
        }



        /// <summary>
        /// Save As copies the current grid into a new stored layout under a title the user types,
        /// after checking that title against the reserved and existing titles.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e) {
            // Barresi becomes true when the typed title matches a saved one.
            bool Barresi = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();
            if (frm.ShowDialog() == DialogResult.OK) {
                IList<string> Titles = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting");
                // When the user has no saved titles the loop body never runs, so on that path
                // neither the designer-name check nor the duplicate check applies.
                for (int i = 0; i < Titles.Count; i++) {
                    // LastShow and tabPage_Default are the designer page names. A layout saved
                    // under either name would clash with them, because saved layouts use their
                    // title as the tab key.
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default") {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Both sides map the Arabic yeh to the Persian yeh before comparing, so a
                    // title typed on either keyboard layout is found as a duplicate.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == Titles[i].Trim().Replace('ي', 'ی')) {
                        Barresi = true;
                        break;
                    }
                }
                if (Barresi) {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The display titles of the default and last-show pages are also reserved for this
                // report.
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض") {

                    // The rows are collected as in SavemyTable, visible and hidden alike.
                    IList<AdvancedPrintSetupDATA> list = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++) {
                        gridEX_Table.Row = i;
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
                        list.Add(item);
                    }

                    // The new page is added but not selected, so the grid stays on the current
                    // page. myTableChenged is not cleared, so a later tab switch or close can
                    // still offer to save changes into the current page.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", frm._ReportName, list)) {

                        // The title is both the key and the text of the new page. Later lookups,
                        // renames and deletes use SelectedTab.Name as the stored report name.
                        tabControl1.TabPages.Add(frm._ReportName, frm._ReportName);
                    }
                    else {
                        // When Insert returns false no page is added.
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else {
                    // This message covers the reserved display titles of the default and last-show
                    // pages.
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Moving tabControl2 to the settings page raises tabControl2_Selected when another
                // page was showing, and that handler refills the layout combo with the new title.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renaming changes the stored title and the selected page's Name and Text, after the same
        /// reserved and duplicate checks as Save As.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e) {
            bool Barresi = false;
            // The dialog starts with the current page's Text as the name to edit.
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (frm.ShowDialog() == DialogResult.OK) {
                IList<string> Titles = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting");
                for (int i = 0; i < Titles.Count; i++) {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default") {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // The list includes the current title, so renaming a layout to its own name is
                    // refused as a duplicate.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == Titles[i].Trim().Replace('ي', 'ی')) {
                        Barresi = true;
                        break;
                    }
                }
                if (Barresi) {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض") {

                    // The stored layout is found by the page's current Name, which is its old
                    // title.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", tabControl1.SelectedTab.Name, frm._ReportName);
                    // Renaming the page's Name first means SelectedTab.Name already holds the new
                    // name on the next line, so that lookup still finds the same page and sets its
                    // Text.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm._ReportName;
                }
                else {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e) {
            // The delete runs only after a Yes, and Yes is the default button.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                // The stored layout is deleted by the page Name, then the page itself is removed.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user's choice, not when Load or
        /// tabControl2_Selected set SelectedIndex or Text in code, so those never overwrite the
        /// stored default. The choice does not switch tabControl1. Load applies it on the next
        /// opening.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e) {
            // Stores the chosen title per user. Load and tabControl2_Selected read it back to
            // preselect the layout.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ProductWithConditionRepDefaultName", comboBox_TarhPrint.Text);

        }

        private void tabControl2_Selected(object sender, System.Windows.Forms.TabControlEventArgs e) {
            // The list is rebuilt from tabControl1's pages every time, so layouts added, renamed
            // or deleted since the last visit appear here.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++) {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The stored default is read again on each visit, so the combo reflects the user's
            // latest choice.
            string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductWithConditionRepDefaultName");
            if (DefaultName == "") {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else {
                // Index 1 matches the LastShow page only while it is the second page of
                // tabControl1.
                if (DefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    comboBox_TarhPrint.SelectedIndex = 1;
                else
                    comboBox_TarhPrint.Text = DefaultName;
            }
        }

        /// <summary>
        /// Saves the column layout under the selected page's Text. It then saves the Where
        /// conditions, keyed by user and report key only and not by layout name.
        /// </summary>
        void SavemyTable() {
            IList<AdvancedPrintSetupDATA> list = new List<AdvancedPrintSetupDATA>();
            // Each pass moves Row, so gridEX_Table's cursor is left on the last row when saving
            // ends.
            for (int i = 0; i < gridEX_Table.RowCount; i++) {
                gridEX_Table.Row = i;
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
                list.Add(item);
            }
            // The layout is updated by the page's Text, while tabControl1_Selected reads named
            // layouts by the page's Name. For saved layouts both hold the title, since Save As and
            // the rename set them together.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", tabControl1.SelectedTab.Text, list);


            IList<AdvancedPrintSetupSaveDetailDATA> whereDetails = new List<AdvancedPrintSetupSaveDetailDATA>();
            for (int i = 0; i < gridEX_Where.RowCount; i++) {
                gridEX_Where.Row = i;
                // A DATA object is created for every row but is added only when the row is
                // complete.
                AdvancedPrintSetupSaveDetailDATA item = new AdvancedPrintSetupSaveDetailDATA();
                // Only complete conditions are saved. A row missing any of the four cells,
                // including the built ConditionText, is dropped.
                if (this.gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                       this.gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                       this.gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" &&
                       this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "") {

                    item.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    item.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                    item.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                    item.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                    item.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));


                    whereDetails.Add(item);
                }
            }
            // Insert is called even when no row is complete, and then it receives an empty list.
            m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", whereDetails);
        }

        /// <summary>
        /// Each page switch loads that page's layout into gridEX_Table and starts it as unchanged.
        /// </summary>
        private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e) {
            // The null check guards against an event with no page, which can come from Load
            // clearing the selection.
            if (e.TabPage != null) {

                myTableChenged = false;
                // The default page always rebuilds the built-in columns in code and never reads a
                // stored layout.
                if (e.TabPage.Name.Trim() == "tabPage_Default") {

                    // The grid is emptied before the fresh list is loaded, so no rows from the
                    // previous page remain.
                    gridEX_Table.ClearItems();
                    int Eoj = 1;
                    // A fresh data object is required because FillList appends to Cust_Print.
                    // Reusing the old one would duplicate every column.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    // This is the same built-in list as in Load, with Eoj numbering the columns
                    // from 1.
                    FillList("Radif", "ردیف", "ردیف", true, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("AnbarName", "نام انبار", "نام انبار", true, Eoj++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, Eoj++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, Eoj++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, Eoj++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductCode", "کد کالا", "کد کالا", true, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0) {
                        FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
                    }
                    FillList("Exist", "موجودی", "موجودی", true, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("UOMName", "واحد سنجش", "واحد سنجش", false, Eoj++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("MinValue", "حداقل", "حداقل", false, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("MaxValue", "حداکثر", "حداکثر", true, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ReorderPoint", "نقطه سفارش", "نقطه سفارش", false, Eoj++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    
                    fillmyTableGrid(myAdvancedPrintData);
                    // The cursor goes back to the first row after the refill.
                    gridEX_Table.Row = 0;
                }


                else
                    if (e.TabPage.Name.Trim() == "LastShow") {
                        // The last-show layout is read by its fixed title.
                        IList<AdvancedPrintSetupDATA> lastShowSetup = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", "آخرين نمايش");
                        // When no last-show rows are stored, the else branch below builds the
                        // built-in columns instead.
                        if (lastShowSetup.Count > 0) {
                            // When ProductFanniCode is enabled, the ProductFanniCode row is
                            // written into every saved layout of this user (column 12, width 20),
                            // so layouts saved without it still show it.
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0) {
                                IList<string> Titles = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting");
                                for (int i = 0; i < Titles.Count; i++) {
                                    AdvancedPrintSetupDATA item = new AdvancedPrintSetupDATA();
                                    item.UserId = HomePage.CurrentUser_Data.UserId;
                                    item.ReportKey = "ProductWithConditionSetting";
                                    item.ReportNameOfUser = Titles[i];
                                    item.FieldName = "ProductFanniCode";
                                    item.ColName = "کد فنی کالا";
                                    item.OnvaneTitr = "کد فنی کالا";
                                    item.Namayesh = true;
                                    // The stored row gets column 12 and width 20. The built-in
                                    // list gives ProductFanniCode column 7 and width 35.
                                    item.Col = 12;
                                    item.GhalamName = "B Nazanin";
                                    item.GhalamSize = 12;
                                    item.GhalamForeColorCode = Color.Black.ToArgb();
                                    item.GhalamStyle = "Bold";
                                    item.JahateNamayesh = 2;
                                    item.Pahna = 20;
                                    // The field-name argument selects the ProductFanniCode row of
                                    // each layout. No other row of the layout is passed.
                                    m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", Titles[i], "ProductFanniCode", item);

                                }
                                // The layout is re-read only when some layout was updated, so the
                                // new row is included.
                                if (Titles.Count > 0) {
                                    lastShowSetup = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", "آخرين نمايش");
                                }
                            }
                            // fillmyTableGridData loads stored rows, while the built-in path calls
                            // fillmyTableGrid with the data object.
                            fillmyTableGridData(lastShowSetup);
                        }
                        else {
                            gridEX_Table.ClearItems();
                            int Eoj = 1;
                            // As on the default page, the data object is replaced before FillList
                            // runs, which also drops any title font chosen earlier on this form.
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("Radif", "ردیف", "ردیف", true, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                            FillList("AnbarName", "نام انبار", "نام انبار", true, Eoj++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, Eoj++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, Eoj++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("ProductName", "نام کالا", "نام کالا", true, Eoj++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("ProductCode", "کد کالا", "کد کالا", true, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0) {
                                FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
                            }
                            FillList("Exist", "موجودی", "موجودی", true, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("UOMName", "واحد سنجش", "واحد سنجش", false, Eoj++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
                            FillList("MinValue", "حداقل", "حداقل", false, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("MaxValue", "حداکثر", "حداکثر", true, Eoj++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("ReorderPoint", "نقطه سفارش", "نقطه سفارش", false, Eoj++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            fillmyTableGrid(myAdvancedPrintData);
                        }
                        gridEX_Table.Row = 0;
                    }
                    else {
                        // Named pages are looked up by Name, which holds the saved title.
                        IList<AdvancedPrintSetupDATA> list = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", tabControl1.SelectedTab.Name);
                        // The same ProductFanniCode update runs when a named layout is opened, but
                        // only if that layout has stored rows.
                        if (list.Count > 0 && SplashForm._Kit.IndexOf("ProductFanniCode") >= 0) {
                            // The titles read here include the page being opened, so its own row
                            // is updated too before the re-read below.
                            IList<string> Titles = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting");
                            for (int i = 0; i < Titles.Count; i++) {
                                AdvancedPrintSetupDATA item = new AdvancedPrintSetupDATA();
                                item.UserId = HomePage.CurrentUser_Data.UserId;
                                item.ReportKey = "ProductWithConditionSetting";
                                item.ReportNameOfUser = Titles[i];
                                item.FieldName = "ProductFanniCode";
                                item.ColName = "کد فنی کالا";
                                item.OnvaneTitr = "کد فنی کالا";
                                item.Namayesh = true;
                                item.Col = 12;
                                item.GhalamName = "B Nazanin";
                                item.GhalamSize = 12;
                                item.GhalamForeColorCode = Color.Black.ToArgb();
                                item.GhalamStyle = "Bold";
                                item.JahateNamayesh = 2;
                                item.Pahna = 20;
                                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", Titles[i], "ProductFanniCode", item);

                            }
                            if (Titles.Count > 0) {
                                list = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", tabControl1.SelectedTab.Name);
                            }
                        }
                        fillmyTableGridData(list);
                    }
            }
        }

        /// <summary>
        /// Any edit in the column grid marks the layout as changed. The prompts act on it only
        /// after Load sets myTableChangedByUser.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e) {
            myTableChenged = true;
        }

        private void tabControl1_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e) {
            if (e.TabPage != null) {
                // Deselecting fires while the page being left is still selected, so SavemyTable
                // stores the changes under that page's title.
                if (myTableChangedByUser && myTableChenged) {
                    // The default page is skipped here, as in FormClosing.
                    if (e.TabPage.Name.Trim() != "tabPage_Default") {
                        // The flag is cleared before asking, so answering No does not prompt again
                        // on the next tab switch.
                        myTableChenged = false;
                        // The question is shown right-to-left with RtlReading. Yes saves through
                        // SavemyTable, and No discards nothing but moves on.
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes) {
                            SavemyTable();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closing asks two questions: first whether to leave (No cancels the close), then whether
        /// to save the layout. They appear only after Load has finished and the column grid has
        /// changed.
        /// </summary>
        private void ProductWithConditionAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e) {
            if (myTableChangedByUser && myTableChenged) {
                // Changes on the default page are never offered for saving, since that page is
                // always rebuilt from code.
                if (this.tabControl1.SelectedTab.Name.Trim() != "tabPage_Default") {
                    // No on this first question sets e.Cancel, so the form stays open with its
                    // changes.
                    if (MsgBox.ShowMessage(0,
                 "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes) {

                        // No on the second question closes the form without saving the layout.
                        if (MsgBox.ShowMessage(0,
                        "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes) {
                            SavemyTable();
                        }
                    }
                    else
                        e.Cancel = true;
                }
            }
            // Where conditions are saved on close whenever they changed. This runs independently
            // of the layout prompt above and of which tab is selected.
            if (myWhereChanged) {
                // This block runs even when the close was cancelled above, so the conditions are
                // stored while the form stays open.
                IList<AdvancedPrintSetupSaveDetailDATA> whereDetails = new List<AdvancedPrintSetupSaveDetailDATA>();
                for (int i = 0; i < gridEX_Where.RowCount; i++) {
                    gridEX_Where.Row = i;
                    AdvancedPrintSetupSaveDetailDATA item = new AdvancedPrintSetupSaveDetailDATA();
                    // This is the same completeness rule as in SavemyTable: all four cells must be
                    // non-empty.
                    if (this.gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                           this.gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                           this.gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" &&
                           this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "") {
                        item.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                        item.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                        item.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        item.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                        item.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        whereDetails.Add(item);
                    }
                }
                // This is the same store call as in SavemyTable, keyed by user and report key.
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", whereDetails);
            }
        }

        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e) {
            // The base class handler runs first. The flag is set after it.
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);
            // Deleting rows changes the conditions without raising CellValueChanged, so the flag
            // is set here to have the deletion saved at close.
            myWhereChanged = true;
        }

        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e) {
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);
            // Deleting one row likewise marks the conditions for saving on close.
            myWhereChanged = true;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            // The Color page stays out of tabControl2 whenever the box is toggled, as it is in
            // Load.
            System.Windows.Forms.TabPage tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (tabPage_Color != null) tabControl2.TabPages.Remove(tabPage_Color);
        }

        /// <summary>
        /// On Yes the stored last-show layout is removed and the form closes.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e) {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                // Removing the stored last-show layout makes the LastShow branch of
                // tabControl1_Selected build the built-in columns when it finds no stored rows.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductWithConditionSetting", SafeFarsiStr("آخرین نمایش"));
                // Cleared so FormClosing does not offer to save the layout that is being
                // discarded.
                myTableChenged = false;
                // Close raises FormClosing. With myTableChenged cleared the layout prompts are
                // skipped, but changed Where conditions are still saved there.
                this.Close();
            }
        }
    }
}
