/*
 * Prepares the user-sales advanced print form when it loads. It first checks a serial/user table
 * to decide whether the current user gets a reduced set of options. It then restores saved print
 * settings, defines the fifteen printable columns and nine sort keys, and rebuilds the condition
 * grid from myUserForooshPreReport_DATA. Global settings come from m_SoftwareSettingDA, per-user
 * flags and names from m_SetupNetDA keyed by user id, and printer and paper names from
 * m_MyPcDefaultDA keyed by the lower-cased host name. Every step that names a database column
 * branches on _IsOldSpeedInvoice to choose Invoice or OldSpeedInvoice columns, and
 * HomePage.TAG_CODE decides whether a shift field is offered. The local myIndex is reused three
 * times: as the column order, as the sort order, and finally as the next free row of gridEX_Where.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class UsersForoshAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Runs on the form's Load event. It reads myAdvancedPrintData, m_AdvancedPrintSetupDA,
        /// m_InvoicePrintSettingDA, m_ProductDA, m_ProductMainGroupDA, m_ProductSubGroupDA and
        /// myUserForooshPreReport_DATA without assigning them, so they must hold usable values
        /// before the form loads. The DA fields it does assign, plus farsiDate, are replaced with
        /// new instances on every run.
        /// </summary>
        private void UsersForoshAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // Setup becomes true only when one row of the SplashForm table matches both the
            // running serial and the logged-in user's id. It then hides four check boxes and a
            // button, and it forces the three per-user display flags read further down to false.
            bool Setup = false;
            // Length on a two-dimensional array counts every element, so dividing by 3 gives the
            // row count when each row has three columns. For example, a 10 by 3 table has Length
            // 30 and the loop visits rows 0 to 9. Only columns 0 and 1 are read here.
            for (int i = 0; i < SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3; i++)
            {
                // A null serial in column 0 ends the scan, so rows after the first empty one are
                // never examined, even if one of them would match.
                if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                    break;
                // Rows for any other serial are skipped before their user id is converted, so only
                // rows for SplashForm._Serial reach the conversion below.
                if (SplashForm._Serial != SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0])
                    continue;

                // Column 1 is converted with Convert.ToInt32 and compared with the current user's
                // id. A row with the right serial but a different user is skipped, so one serial
                // can appear on several rows for different users.
                if (HomePage.CurrentUser_Data.UserId != Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1]))
                    continue;

                // The first row matching both serial and user is enough. The break stops the scan
                // with Setup left true.
                Setup = true;
                break;
            }
            if (Setup)
            {
                // Each box is cleared as well as hidden, so any code reading Checked sees false
                // for a matched user, whatever the designer set. button_EzafatFont has no checked
                // state and is only hidden.
                checkBox_ReportGroup.Checked = false;
                checkBox_ReportGroup.Visible = false;
                checkBox_ShowJadvaleEzafat.Checked = false;
                checkBox_ShowJadvaleEzafat.Visible = false;
                checkBox_ShowJadvaleKosorat.Checked = false;
                checkBox_ShowJadvaleKosorat.Visible = false;
                checkBox_ShowForooshNesieh.Checked = false;
                checkBox_ShowForooshNesieh.Visible = false;
                button_EzafatFont.Visible = false;
            }

            // The settings stores are created fresh on each load. The calls below show that
            // m_MyPcDefaultDA is queried per computer name and m_SetupNetDA per user id, while
            // m_SoftwareSettingDA takes only a setting name.
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_SetupNetDA = new DA.SetupNetDA();
            // The start time is taken here, before any of the database reads that follow.
            m_operationStart = DateTime.Now;

            m_SoftwareSettingDA = new DA.SoftwareSettingDA();

            // Grid-line and orientation choices are global values, read with no user id or
            // computer name.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            // These per-user values are read after the restricted-user block, so for a matched
            // user they stay cleared whatever is saved, as the boxes are hidden.
            checkBox_ShowJadvaleEzafat.Checked = !Setup && m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "UserForoshEzafat");
            checkBox_ShowJadvaleKosorat.Checked = !Setup && m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "UserForoshKosorat");
            checkBox_ShowForooshNesieh.Checked = !Setup && m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "UserForoshShowForooshNesieh");

            // Margins are used exactly as stored, with no lower bound. The four height blocks that
            // follow differ: each raises its value to a floor (5 for ReportTitrHeight, 7 for
            // RowHeight, 10 for BottomHeight, 7 for ReportColTitleHeight) and writes the raised
            // value back with UpdateId. For example, a stored RowHeight of 3 becomes 7 in both the
            // control and the store, while 12 is shown unchanged and not rewritten.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            { int xh = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight"); if (xh < 5) { xh = 5; m_SoftwareSettingDA.UpdateId("ReportTitrHeight", xh); } integerUpDown_ReportTitrHeight.Value = xh; }
            { int xh = m_SoftwareSettingDA.GetIdByName("RowHeight"); if (xh < 7) { xh = 7; m_SoftwareSettingDA.UpdateId("RowHeight", xh); } integerUpDown_RowHeight.Value = xh; }
            { int xh = m_SoftwareSettingDA.GetIdByName("BottomHeight"); if (xh < 10) { xh = 10; m_SoftwareSettingDA.UpdateId("BottomHeight", xh); } integerUpDown_BottomHeight.Value = xh; }
            { int xh = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight"); if (xh < 7) { xh = 7; m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", xh); } integerUpDown_ReportColTitleHeight.Value = xh; }

            // The printer and paper names are keyed by the host name, trimmed and lower-cased, so
            // the same computer finds its row whatever case the name is reported in. GetHostName
            // is called separately for each of the two lookups.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Controls anchored Top, Left and Right stretch with the form's width. Those anchored
            // Top and Right keep their distance from the right edge as the form resizes.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_ReportGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_ShowJadvaleEzafat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_ShowJadvaleKosorat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_ShowForooshNesieh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiGroupBox_FoodType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EzafatFont.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            Text = "گزارش فروش کاربران";
            // m_CommonDA is created here because the condition rows at the end of this method call
            // its ShamsiToMiladi.
            m_CommonDA = new DA.CommonDA();

            // farsiDate is a PersianCalendar kept on the form; nothing in this method reads it.
            farsiDate = new System.Globalization.PersianCalendar();

            #region تنظیم مشخصات ستونهایی که باید نمایش یا عدم نمایش داده شوند و همچنین پیکربندی آنها از جمله راستچین یا چپچین بودن و برخی از تنظیمات دگر
            // These three columns of the column-format grid are hidden from view. The values set
            // for them through FillList still exist in the rows.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;

            // GhalamSize cells show a drop-down button in the column-format grid.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.DropDown;
            #endregion

            #region Tab هایی که برای کاربر قابل مشاهده باشند را نمایش می دهد
            // The string indexer returns null when no page has that key, so the check lets the
            // removal run only when tabPage_SaveRestore is present.
            System.Windows.Forms.TabPage tabPage_TableReportGroup = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabPage_TableReportGroup != null)
            {
                tabControl2.TabPages.Remove(tabPage_TableReportGroup);
            }
            #endregion

            tabControl2.TabPages.Remove(this.tabControl2.TabPages["tabPage_Color"]);

            // The form opens on tabPage_Where, the page holding the condition grid that the end of
            // this method fills.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // The post-increment passes the current value and then advances it. The fifteen
            // FillList calls below therefore receive indexes 1 to 15 in the order written, and
            // moving a call changes its index and the indexes of the calls it passes.
            int myIndex = 1;
            #region اطلاعات رکوردهای مندرج در جدول قالب ستون
            // Each call passes a column key, the same Persian caption twice, a flag, the running
            // index, a font name, a size, a text colour, a style, sample text, two numbers and a
            // background colour. The flag is true only for Radif, ProductName, SumFew, Price and
            // SumPrice. B Nazanin is always paired with size 12 and B Tehran with 10. The first of
            // the two numbers is 3 in every call, and the second ranges from 8 to 40.
            FillList("Radif", "ردیف", "ردیف", true, myIndex++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 8, System.Drawing.Color.White.ToArgb());
            FillList("AnbarName", "نام انبار", "نام انبار", false, myIndex++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, myIndex++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, myIndex++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, myIndex++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 40, System.Drawing.Color.White.ToArgb());
            FillList("ProductCode", "کد کالا", "کد کالا", false, myIndex++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
            FillList("UOMName", "واحد", "واحد", false, myIndex++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 10, System.Drawing.Color.White.ToArgb());
            FillList("SumFew", "تعداد", "تعداد", true, myIndex++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
            FillList("Price", "فی واحد", "فی واحد", true, myIndex++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
            FillList("SumPrice", "جمع ناخالص", "جمع ناخالص", true, myIndex++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, System.Drawing.Color.White.ToArgb());
            FillList("DiscountPercent", "درصد تخفیف سطری", "درصد تخفیف سطری", false, myIndex++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
            FillList("DiscountValue", "مبلغ تخفیف سطری", "مبلغ تخفیف سطری", false, myIndex++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
            FillList("Maliat", "مالیات سطری", "مالیات سطری", false, myIndex++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
            FillList("Avarez", "عوارض سطری", "عوارض سطری", false, myIndex++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
            FillList("TotalPrice", "جمع خالص", "جمع خالص", false, myIndex++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, System.Drawing.Color.White.ToArgb());
            #endregion

            #region خط دوم فرمت ستون
            // fillmyTableGrid runs only after all fifteen FillList calls. The title and Tozihate
            // title font fields of myAdvancedPrintData are assigned later, so they are set after
            // this call.
            fillmyTableGrid(myAdvancedPrintData);
            #endregion

            #region اطلاعات مربوط به مرتب سازی بندهای جدول
            // The index is reset so sort entries are numbered 1 to 9, independently of the column
            // numbering.
            myIndex = 1;
            // ProductName is the only entry passed true, and every entry passes 1 as its last
            // argument. The sort list holds nine keys and omits Radif, DiscountPercent,
            // DiscountValue, Maliat, Avarez and TotalPrice from the column list.
            FillListSort("ProductName", "نام کالا", true, myIndex++, 1);
            FillListSort("ProductCode", "کد کالا", false, myIndex++, 1);
            FillListSort("AnbarName", "نام انبار", false, myIndex++, 1);
            FillListSort("ProductMainGroupName", "گروه اصلی", false, myIndex++, 1);
            FillListSort("ProductSubGroupName", "گروه فرعی", false, myIndex++, 1);
            // The UOMName caption here is longer than the one in the column list; each list keeps
            // its own caption text.
            FillListSort("UOMName", "واحد سنجش", false, myIndex++, 1);
            FillListSort("SumFew", "تعداد", false, myIndex++, 1);
            FillListSort("Price", "فی واحد", false, myIndex++, 1);
            FillListSort("SumPrice", "جمع ناخالص", false, myIndex++, 1);
            #endregion

            #region خط اول مرتب سازی ها
            // fillmyGridSort runs after all nine FillListSort calls, in the same list-then-grid
            // order used for the columns.
            fillmyGridSort(myAdvancedPrintData);
            #endregion

            #region فرمت عنوان گزارش
            // The report title font is reset on every load to Tahoma, size 10, Regular, black. The
            // Tozihate title font further down is instead read from m_InvoicePrintSettingDA with
            // fallbacks.
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 10;
            myAdvancedPrintData.TitrFontStyle = "Regular";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            #endregion
            #region Datasource مربوط به Where گزارش
            // _IsOldSpeedInvoice picks the table the condition fields point at: Invoice with
            // InvoiceDate, or OldSpeedInvoice with StartDate. The product group and product fields
            // are identical in both branches. These keys are the values the condition rows at the
            // end of this method write into FieldName.
            if (!_IsOldSpeedInvoice)
            {
                // Each ValueList entry pairs a column name, stored as the cell value, with a
                // Persian caption shown to the user. These five are always added, in this order.
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.UserId", "کاربر");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceDate", "تاریخ فاکتور");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductMainGroupId", "گروه اصلی");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductId", "نام کالا");
                // TAG_CODE is compared as a string. Codes 10 to 13 and 19 hide
                // uiGroupBox_FoodType. Codes 20 to 23 and 29 instead add a sixth field for
                // ShiftId. Any other code does neither, which leaves the food-type box visible and
                // offers no shift field.
                switch (HomePage.TAG_CODE)
                {
                    case "10":   //دستور پخت
                    case "11":   //پذیرش غذا سالن
                    case "12":   //پذیرش غذا بیرون بر
                    case "13":   //پذیرش غذا درون شهری
                    case "19":   //صدور فاکتورهای ابزارکاری
                        uiGroupBox_FoodType.Visible = false;
                        break;
                    case "20":   //فروش خرده فروشی
                    case "21":   //فروش عمده
                    case "22":
                    case "23":
                    case "29":   //حسابداری ابزار کاری
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.ShiftId", "شیفت");
                        break;
                }
            }
            else
            {
                // These are the same five fields as the Invoice branch, but the user and date
                // entries name OldSpeedInvoice columns, with StartDate in place of InvoiceDate.
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.OldSpeedInvoice.UserId", "کاربر");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.OldSpeedInvoice.StartDate", "تاریخ فاکتور");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductMainGroupId", "گروه اصلی");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductId", "نام کالا");
                switch (HomePage.TAG_CODE)
                {
                    case "10":   //دستور پخت
                    case "11":   //پذیرش غذا سالن
                    case "12":   //پذیرش غذا بیرون بر
                    case "13":   //پذیرش غذا درون شهری
                    case "19":   //صدور فاکتورهای ابزارکاری
                        uiGroupBox_FoodType.Visible = false;
                        break;
                    case "20":   //فروش خرده فروشی
                    case "21":   //فروش عمده
                    case "22":
                    case "23":
                    case "29":   //حسابداری ابزار کاری
                        // The shift field is added under the same TAG_CODE rule as in the Invoice
                        // branch, pointing at OldSpeedInvoice.ShiftId.
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.OldSpeedInvoice.ShiftId", "شیفت");
                        break;
                }
            }
            #endregion
            #region تنظیم اطلاعات جدول شماره یک قالب Tab
            // Clearing the selection first makes the assignment to LastShow a change even when
            // LastShow was already selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            IList<string> myReportNames;
            // The saved report names are fetched for the current user under the key
            // UserForoshSetting.
            myReportNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "UserForoshSetting");
            for (int i = 0; i < myReportNames.Count; i++)
            {
                // Each name is trimmed and its Arabic yeh (ي) replaced with Persian yeh (ی) before
                // comparing. A saved last-show name spelled with either letter is therefore
                // skipped instead of duplicating the LastShow tab. Every other name becomes a tab
                // whose key and caption are the raw name.
                if (myReportNames[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(myReportNames[i], myReportNames[i]);
            }            
            #endregion

            #region Datasource مربوط قسمت طراحي گزارش
            // The combo box is rebuilt from the tab captions in tab order, so item i always names
            // TabPages[i].
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            // Setting SelectedIndex to 0 needs at least one item. That holds whenever tabControl1
            // has a page, such as LastShow selected above.
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's default design name comes from m_SetupNetDA. An empty string keeps the
            // first item selected and leaves the tab selection as it is.
            string repDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "UserForoshRepDefaultName");
            if (repDefaultName == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                // The same yeh normalisation maps the two built-in names to the fixed keys
                // tabPage_Default and LastShow. Any other name is looked up as a tab key after
                // trimming; those keys are the saved report names added above.
                if (repDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else
                    if (repDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    else
                        tabControl1.SelectedTab = tabControl1.TabPages[repDefaultName.Trim()];
                // The combo text is set to the stored name exactly as read, untrimmed, whichever
                // tab was chosen.
                comboBox_TarhPrint.Text = repDefaultName;
            }
            #endregion

            #region فونت عنوان جزئيات فاکتور در فاکتور
            // The style text is scanned for words in a fixed order: bold sets Bold, then regular
            // resets to Regular, then italic, strikeout and underline are OR'ed in. For example,
            // "Bold, Italic" gives Bold | Italic, while a text containing both bold and regular
            // loses Bold. An empty or unrecognised text leaves Regular.
            FontStyle myFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyle = myFontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyle = myFontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyle = myFontStyle | FontStyle.Underline;

            // Only a size of exactly 0 falls back to 10. The cast to int below truncates, so 10.5
            // is stored as 10.
            float myJadvalTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myJadvalTitrFontSize == 0)
                myJadvalTitrFontSize = 10;

            // An empty font name falls back to Tahoma.
            string myJadvalTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myJadvalTitrFontName == "")
                myJadvalTitrFontName = "Tahoma";

            // The colour code is passed on as stored, with no fallback.
            int myJadvalTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = myJadvalTitrFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myJadvalTitrFontSize;
            // ToString on a combined FontStyle gives comma-separated names such as "Bold, Italic".
            // The substring checks above accept that same form when it is read back.
            myAdvancedPrintData.TozihateTitrFontStyle = myFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myJadvalTitrColorCode;
            #endregion
            #region پایان
            // From here myIndex counts the rows of gridEX_Where, starting at row 0.
            myIndex = 0;
            // Focus moves to the condition grid. The column-format grid's current cell is placed
            // at row 0, column 2, and the condition grid at row 0.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            // Both change flags are set after the column and sort grids are filled, but before the
            // condition rows below are added.
            myTableChangedByUser = true;
            myTableChenged = false;
            #endregion

            #region اطلاعات جدول WHERE
            // Each entry of myUserForooshPreReport_DATA is handled by at most one branch of the
            // else-if chain, checked in this order: date, main group, sub group, product, user,
            // shift, Personeli. An entry with a positive DateType and Personeli false always takes
            // the date branch, whatever its other fields hold.
            if (!_IsOldSpeedInvoice)
            {
                for (int j = 0; j < myUserForooshPreReport_DATA.Count; j++)
                {
                    // Personeli entries also carry DateType, so the Personeli == false test keeps
                    // them out of the date branch and lets them reach the radio-button branch at
                    // the end, provided no earlier condition holds.
                    if (myUserForooshPreReport_DATA[j].DateType > 0 && myUserForooshPreReport_DATA[j].Personeli == false)
                    {
                        // DateType 5 adds no row. Type 1 adds one '=' row on Date1, type 2 a '<='
                        // row on Date1, and type 3 a '>=' row on Date1. Type 4 adds two rows: '>='
                        // on Date1, then '<=' on Date2. Any other positive value adds nothing.
                        switch (myUserForooshPreReport_DATA[j].DateType)
                        {
                            case 5:
                                break;
                            case 1:
                                #region تاریخ مساوی
                                // Every row follows the same sequence: move to row myIndex and
                                // advance it, set FieldName, rebuild the Condition list, pick a
                                // condition by index, set the value, compose ConditionText, then
                                // AddItem. The list is cleared and rebuilt each time so that index
                                // 0 is '=', 1 is '>=' and 2 is '<=', regardless of the two-entry
                                // list an earlier non-date row left.
                                gridEX_Where.Row = myIndex++;
                                gridEX_Where.SetValue("FieldName", "dbo.Invoice.InvoiceDate");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                                gridEX_Where.SetValue("ConditionValue", myUserForooshPreReport_DATA[j].Date1);
                                // ConditionText is read back from the cells just set: field,
                                // operator, and the Shamsi value converted by ShamsiToMiladi, with
                                // its text cut to the first ten characters and wrapped in single
                                // quotes. Substring(0, 10) throws ArgumentOutOfRangeException if
                                // that text is shorter than ten characters.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                                gridEX_Where.AddItem();
                                #endregion
                                break;
                            case 2:
                                #region از...
                                gridEX_Where.Row = myIndex++;
                                gridEX_Where.SetValue("FieldName", "dbo.Invoice.InvoiceDate");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                                // Index 2 is '<=', so this entry bounds the invoice date from
                                // above by Date1.
                                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[2].Value);
                                gridEX_Where.SetValue("ConditionValue", myUserForooshPreReport_DATA[j].Date1);
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                                gridEX_Where.AddItem();
                                #endregion
                                break;
                            case 3:
                                #region تا...
                                gridEX_Where.Row = myIndex++;
                                gridEX_Where.SetValue("FieldName", "dbo.Invoice.InvoiceDate");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                                // Index 1 is '>=', so this entry bounds the invoice date from
                                // below by Date1.
                                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[1].Value);
                                gridEX_Where.SetValue("ConditionValue", myUserForooshPreReport_DATA[j].Date1);
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                                gridEX_Where.AddItem();
                                #endregion
                                break;
                            case 4:
                                #region بازه
                                gridEX_Where.Row = myIndex++;
                                gridEX_Where.SetValue("FieldName", "dbo.Invoice.InvoiceDate");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                                // A range is written as two separate rows. This first row takes
                                // index 1, '>=', with Date1.
                                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[1].Value);
                                gridEX_Where.SetValue("ConditionValue", myUserForooshPreReport_DATA[j].Date1);
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                                gridEX_Where.AddItem();
                                // The second row of the range goes to the next index and takes
                                // index 2, '<=', with Date2. Both bounds are therefore independent
                                // conditions in the grid.
                                gridEX_Where.Row = myIndex++;
                                gridEX_Where.SetValue("FieldName", "dbo.Invoice.InvoiceDate");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[2].Value);
                                gridEX_Where.SetValue("ConditionValue", myUserForooshPreReport_DATA[j].Date2);
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                                gridEX_Where.AddItem();
                                #endregion
                                break;
                        }
                    }
                    else if (myUserForooshPreReport_DATA[j].ProductGroupSelected && myUserForooshPreReport_DATA[j].ProductMainGroupId > 0)
                    {
                        #region گروه اصلی
                        // Group, product, user and shift rows use a two-entry list, with '=' at
                        // index 0 and '<>' at index 1, and always pick '='. IdValue holds the
                        // numeric id, ConditionValue holds the name fetched by GetById for
                        // display, and ConditionText is built from IdValue. For example, main
                        // group id 7 gives dbo.ProductSubGroup.ProductMainGroupId = '7'.
                        gridEX_Where.Row = myIndex++;
                        gridEX_Where.SetValue("FieldName", "dbo.ProductSubGroup.ProductMainGroupId");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                        gridEX_Where.SetValue("IdValue", myUserForooshPreReport_DATA[j].ProductMainGroupId);
                        DA.UserDA myUserDA = new DA.UserDA();
                        // The display name comes from m_ProductMainGroupDA; only the id goes into
                        // ConditionText.
                        gridEX_Where.SetValue("ConditionValue", m_ProductMainGroupDA.GetById(myUserForooshPreReport_DATA[j].ProductMainGroupId).ProductMainGroupName);
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                        gridEX_Where.AddItem();
                        #endregion
                    }
                    else if (myUserForooshPreReport_DATA[j].ProductGroupSelected && myUserForooshPreReport_DATA[j].ProductSubGroupId > 0)
                    {
                        #region گروه فرعی
                        // This branch is reached only when ProductGroupSelected holds and
                        // ProductMainGroupId is not positive. An entry carrying both a main and a
                        // sub group id therefore yields only the main-group row.
                        gridEX_Where.Row = myIndex++;
                        gridEX_Where.SetValue("FieldName", "dbo.ProductSubGroup.ProductSubGroupId");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                        gridEX_Where.SetValue("IdValue", myUserForooshPreReport_DATA[j].ProductSubGroupId);
                        DA.UserDA myUserDA = new DA.UserDA();
                        gridEX_Where.SetValue("ConditionValue", m_ProductSubGroupDA.GetById(myUserForooshPreReport_DATA[j].ProductSubGroupId).ProductSubGroupName);
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                        gridEX_Where.AddItem();
                        #endregion
                    }
                    else if (myUserForooshPreReport_DATA[j].ProductGroupSelected && myUserForooshPreReport_DATA[j].ProductId > 0)
                    {
                        #region کالا
                        // This branch is reached only when neither group id is positive. It writes
                        // the same '=' pattern against dbo.Product.ProductId, with ProductName
                        // shown.
                        gridEX_Where.Row = myIndex++;
                        gridEX_Where.SetValue("FieldName", "dbo.Product.ProductId");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                        gridEX_Where.SetValue("IdValue", myUserForooshPreReport_DATA[j].ProductId);
                        DA.UserDA myUserDA = new DA.UserDA();
                        gridEX_Where.SetValue("ConditionValue", m_ProductDA.GetById(myUserForooshPreReport_DATA[j].ProductId).ProductName);
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                        gridEX_Where.AddItem();
                        #endregion
                    }
                    else if (myUserForooshPreReport_DATA[j].UserChecked)
                    {
                        #region کاربر
                        // UserChecked is tested only after the three product branches fail. The
                        // user name shown comes from a UserDA created for this row.
                        gridEX_Where.Row = myIndex++;
                        gridEX_Where.SetValue("FieldName", "dbo.Invoice.UserId");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                        gridEX_Where.SetValue("IdValue", myUserForooshPreReport_DATA[j].UserId);
                        DA.UserDA myUserDA = new DA.UserDA();
                        gridEX_Where.SetValue("ConditionValue", myUserDA.GetById(myUserForooshPreReport_DATA[j].UserId).UserName);
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                        gridEX_Where.AddItem();
                        #endregion
                    }
                    else if (myUserForooshPreReport_DATA[j].ShiftChecked)
                    {
                        #region شیفت
                        // A ShiftId row is added whenever ShiftChecked is set, whatever TAG_CODE
                        // is. ShiftName is read through a RestShiftDA created for this row.
                        gridEX_Where.Row = myIndex++;
                        gridEX_Where.SetValue("FieldName", "dbo.Invoice.ShiftId");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                        gridEX_Where.SetValue("IdValue", myUserForooshPreReport_DATA[j].ShiftId);
                        DA.RestShiftDA myRestShiftDA = new DA.RestShiftDA();
                        gridEX_Where.SetValue("ConditionValue", myRestShiftDA.GetById(myUserForooshPreReport_DATA[j].ShiftId).ShiftName);
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                        gridEX_Where.AddItem();
                        #endregion
                    }
                    else if (myUserForooshPreReport_DATA[j].Personeli)
                    {
                        // Personeli entries add no grid row and do not advance myIndex. DateType
                        // 1, 2 and 3 check radioButton_All, radioButton_NoPersoneli and
                        // radioButton_Personeli respectively, and any other value leaves the radio
                        // buttons untouched.
                        switch (myUserForooshPreReport_DATA[j].DateType)
                        {
                            case 1:
                                radioButton_All.Checked = true;
                                break;
                            case 2:
                                radioButton_NoPersoneli.Checked = true;
                                break;
                            case 3:
                                radioButton_Personeli.Checked = true;
                                break;
                        }
                    }
                }
            }
            else
            {
                // The OldSpeedInvoice loop follows the same branch order and the same row
                // sequence. Its date, user and shift rows name OldSpeedInvoice columns, while its
                // group and product rows use the same keys as the Invoice loop.
                for (int j = 0; j < myUserForooshPreReport_DATA.Count; j++)
                {
                    if (myUserForooshPreReport_DATA[j].DateType > 0 && myUserForooshPreReport_DATA[j].Personeli == false)
                    {
                        switch (myUserForooshPreReport_DATA[j].DateType)
                        {
                            case 5:
                                break;
                            case 1:
                                #region تاریخ مساوی
                                gridEX_Where.Row = myIndex++;
                                gridEX_Where.SetValue("FieldName", "dbo.OldSpeedInvoice.StartDate");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                                gridEX_Where.SetValue("ConditionValue", myUserForooshPreReport_DATA[j].Date1);
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                                gridEX_Where.AddItem();
                                #endregion
                                break;
                            case 2:
                                gridEX_Where.Row = myIndex++;
                                gridEX_Where.SetValue("FieldName", "OldSpeedInvoice.StartDate");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                                // As in the Invoice loop, DateType 2 picks index 2 ('<=') on
                                // Date1.
                                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[2].Value);
                                gridEX_Where.SetValue("ConditionValue", myUserForooshPreReport_DATA[j].Date1);
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                                gridEX_Where.AddItem();
                                break;
                            case 3:
                                gridEX_Where.Row = myIndex++;
                                gridEX_Where.SetValue("FieldName", "OldSpeedInvoice.StartDate");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                                // DateType 3 picks index 1 ('>=') on Date1.
                                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[1].Value);
                                gridEX_Where.SetValue("ConditionValue", myUserForooshPreReport_DATA[j].Date1);
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                                gridEX_Where.AddItem();
                                break;
                            case 4:
                                gridEX_Where.Row = myIndex++;
                                gridEX_Where.SetValue("FieldName", "OldSpeedInvoice.StartDate");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                                // The range again becomes two consecutive rows: '>=' on Date1
                                // here, then '<=' on Date2 in the next row.
                                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[1].Value);
                                gridEX_Where.SetValue("ConditionValue", myUserForooshPreReport_DATA[j].Date1);
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                                gridEX_Where.AddItem();
                                gridEX_Where.Row = myIndex++;
                                gridEX_Where.SetValue("FieldName", "OldSpeedInvoice.StartDate");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[2].Value);
                                gridEX_Where.SetValue("ConditionValue", myUserForooshPreReport_DATA[j].Date2);
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                                gridEX_Where.AddItem();
                                break;
                        }
                    }
                    else if (myUserForooshPreReport_DATA[j].ProductGroupSelected && myUserForooshPreReport_DATA[j].ProductMainGroupId > 0)
                    {
                        #region گروه اصلی
                        gridEX_Where.Row = myIndex++;
                        gridEX_Where.SetValue("FieldName", "dbo.ProductSubGroup.ProductMainGroupId");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                        gridEX_Where.SetValue("IdValue", myUserForooshPreReport_DATA[j].ProductMainGroupId);
                        DA.UserDA myUserDA = new DA.UserDA();
                        gridEX_Where.SetValue("ConditionValue", m_ProductMainGroupDA.GetById(myUserForooshPreReport_DATA[j].ProductMainGroupId).ProductMainGroupName);
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                        gridEX_Where.AddItem();
                        #endregion
                    }
                    else if (myUserForooshPreReport_DATA[j].ProductGroupSelected && myUserForooshPreReport_DATA[j].ProductSubGroupId > 0)
                    {
                        #region گروه فرعی
                        gridEX_Where.Row = myIndex++;
                        gridEX_Where.SetValue("FieldName", "dbo.ProductSubGroup.ProductSubGroupId");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                        gridEX_Where.SetValue("IdValue", myUserForooshPreReport_DATA[j].ProductSubGroupId);
                        DA.UserDA myUserDA = new DA.UserDA();
                        gridEX_Where.SetValue("ConditionValue", m_ProductSubGroupDA.GetById(myUserForooshPreReport_DATA[j].ProductSubGroupId).ProductSubGroupName);
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                        gridEX_Where.AddItem();
                        #endregion
                    }
                    else if (myUserForooshPreReport_DATA[j].ProductGroupSelected && myUserForooshPreReport_DATA[j].ProductId > 0)
                    {
                        #region کالا
                        gridEX_Where.Row = myIndex++;
                        gridEX_Where.SetValue("FieldName", "dbo.Product.ProductId");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                        gridEX_Where.SetValue("IdValue", myUserForooshPreReport_DATA[j].ProductId);
                        DA.UserDA myUserDA = new DA.UserDA();
                        gridEX_Where.SetValue("ConditionValue", m_ProductDA.GetById(myUserForooshPreReport_DATA[j].ProductId).ProductName);
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                        gridEX_Where.AddItem();
                        #endregion
                    }
                    else if (myUserForooshPreReport_DATA[j].UserChecked)
                    {
                        #region کاربر
                        // User rows here compare dbo.OldSpeedInvoice.UserId; the name shown still
                        // comes from UserDA.
                        gridEX_Where.Row = myIndex++;
                        gridEX_Where.SetValue("FieldName", "dbo.OldSpeedInvoice.UserId");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                        gridEX_Where.SetValue("IdValue", myUserForooshPreReport_DATA[j].UserId);
                        DA.UserDA myUserDA = new DA.UserDA();
                        gridEX_Where.SetValue("ConditionValue", myUserDA.GetById(myUserForooshPreReport_DATA[j].UserId).UserName);
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                        gridEX_Where.AddItem();
                        #endregion
                    }
                    else if (myUserForooshPreReport_DATA[j].ShiftChecked)
                    {
                        #region شیفت
                        gridEX_Where.Row = myIndex++;
                        // Shift rows here compare dbo.OldSpeedInvoice.ShiftId, with the name from
                        // RestShiftDA.
                        gridEX_Where.SetValue("FieldName", "dbo.OldSpeedInvoice.ShiftId");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                        gridEX_Where.SetValue("IdValue", myUserForooshPreReport_DATA[j].ShiftId);
                        DA.RestShiftDA myRestShiftDA = new DA.RestShiftDA();
                        gridEX_Where.SetValue("ConditionValue", myRestShiftDA.GetById(myUserForooshPreReport_DATA[j].ShiftId).ShiftName);
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                        gridEX_Where.AddItem();
                        #endregion
                    }
                    else if (myUserForooshPreReport_DATA[j].Personeli)
                    {
                        // This uses the same DateType-to-radio-button mapping as the Invoice loop.
                        switch (myUserForooshPreReport_DATA[j].DateType)
                        {
                            case 1:
                                radioButton_All.Checked = true;
                                break;
                            case 2:
                                radioButton_NoPersoneli.Checked = true;
                                break;
                            case 3:
                                radioButton_Personeli.Checked = true;
                                break;
                        }
                    }
                }
            }
            #endregion

            // After the loops, myIndex equals the number of condition rows written, so the current
            // row is placed just past the last one. For example, one range entry and one user
            // entry write rows 0 to 2 and set Row to 3. With no conditions, Row is set back to 0.
            gridEX_Where.Row = myIndex;
        }
    }
}
