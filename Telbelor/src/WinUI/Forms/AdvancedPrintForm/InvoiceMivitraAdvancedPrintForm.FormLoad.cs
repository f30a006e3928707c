/*
 * Turns stored print settings and a fixed catalogue of printable fields into the starting state of
 * the invoice print screen: its check boxes, up-down controls, grids, tabs and layout picker.
 * Machine-wide options come from the software settings store, and any height that is too small is
 * raised and written back. Printer and paper names come from a store keyed by this machine's host
 * name. A branch on myReportType then fills, in a fixed order, the printable column list, the sort
 * list and the filter and colour field lists, with some entries depending on module names found in
 * SplashForm._Kit, and builds the table and sort grids from myAdvancedPrintData. Saved layout
 * names become tabs, a stored per-user default picks the starting layout, and the description
 * title font from the invoice print settings is copied into myAdvancedPrintData last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Telbelor.Model.PrintDATA;
using System.Net;
using System.Xml.Linq;
using System.Data;
using System.Drawing.Text;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceMivitraAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Runs once when the form loads. It reads the stored print settings, raises row heights
        /// that are too small, and builds the column, sort, filter and colour field lists for the
        /// current myReportType. It then restores the user's saved layouts and the default layout.
        /// Only report types 0 and 1 fill the lists; any other value leaves them empty but still
        /// applies the title style at the end.
        /// </summary>
        private void InvoiceMivitraAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // Four data access objects are created fresh on every load and kept in fields, and
            // each read below goes through one of them. m_AdvancedPrintSetupDA, which supplies the
            // saved layout names inside the switch, is not assigned in this method, so it has to
            // be set before the switch runs.
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            // m_InvoicePrintSettingDA is read only after the switch, for the description title
            // font, so that step runs whatever the report type is.
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            // m_SetupNetDA holds per-user values keyed by the current user's id. Here it supplies
            // the name of the layout that each report type opens with.
            m_SetupNetDA = new DA.SetupNetDA();
            // m_SoftwareSettingDA is both read and written in this method. It feeds the check
            // boxes, margins and heights, and it receives any height that had to be raised.
            m_SoftwareSettingDA = new DA.SoftwareSettingDA(); 
      
            // These flags and margins come from the shared software settings store, not from a
            // saved layout, so they are the same for every layout.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            // Each flag is read under its own setting name, so the horizontal line, vertical line
            // and landscape choices are stored and loaded independently of one another.
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            // Landscape is read from the shared store like the line flags. The printer and paper
            // it would apply to are loaded separately further down, from a per-machine store.
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // Margins are read as whole numbers through GetIdByName and go straight into the
            // up-down controls, with no lower limit applied here.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin"); 
            // Only the top and right margins are loaded here. No left or bottom margin is read in
            // this method.
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // The title height has a floor of 5. A smaller stored value is raised and written
            // back, so the store is corrected as well as the screen. For example, a stored 3 is
            // shown as 5 and saved as 5.
            var TitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // The test is strict, so a stored 5 is kept as it is and nothing is written. Only
            // values of 4 and below, including negative ones, are raised.
            if (TitrHeight < 5)
            {
                TitrHeight = 5;
                // The write-back happens only inside this branch, so a load where every stored
                // height is already valid makes no writes to the settings store at all.
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", TitrHeight);
            }
            // The control is assigned after the floor is applied, so this load never puts a title
            // height below 5 on screen.
            integerUpDown_ReportTitrHeight.Value = TitrHeight;

            // The row height has a floor of 7 and is written back in the same way. A stored 0
            // becomes 7.
            var RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            // A stored 6 becomes 7, while a stored 7 or more passes through untouched and is not
            // written. A negative value such as -2 is raised to 7 as well.
            if (RowHeight < 7)
            {
                RowHeight = 7;
                // The raised value is saved under the same RowHeight name it was read from, so the
                // next load reads 7 and skips this branch.
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            // The control shows the floored row height. For example, a stored 12 is shown as 12
            // and causes no write.
            integerUpDown_RowHeight.Value = RowHeight;


            // The bottom area height has a floor of 10 and is written back in the same way.
            var BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            // With a floor of 10, a stored 9 becomes 10 and is saved, while a stored 10 is kept
            // and nothing is saved.
            if (BottomHeight < 10)
            {
                BottomHeight = 10;
                // The write-back uses the BottomHeight name, which matches the read above, so the
                // corrected value is what every later load sees.
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }
            // The bottom area control receives at least 10 from this load.
            integerUpDown_BottomHeight.Value = BottomHeight;


            // The column title height has a floor of 7 and is written back in the same way.
            var RowTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            // The local RowTitleHeight holds the value stored under ReportColTitleHeight. It is a
            // separate setting from RowHeight, even though both have a floor of 7.
            if (RowTitleHeight < 7)
            {
                RowTitleHeight = 7;
                // The raised value goes back under ReportColTitleHeight, not under RowHeight, so
                // the two heights stay independent in the store.
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", RowTitleHeight);
            }
            // The column title control receives the floored value, so a stored 0 is shown as 7.
            integerUpDown_ReportColTitleHeight.Value = RowTitleHeight;


            // The printer and paper defaults are stored per machine, not per user. The key is the
            // host name, trimmed and lower-cased, so "PC-01 " and "pc-01" read the same entry.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // The paper size name is only shown as text here. This method does not check it
            // against the paper sizes the printer offers.
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set in code so these controls stay pinned to the top right and stretch
            // with the form when it is resized.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Top with Right and without Left keeps checkBox1 at a fixed distance from the right
            // edge. It moves with that edge and keeps its own width.
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // label3 follows the right edge in the same way as checkBox1, so the two stay side by
            // side when the form is resized.
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // textBox1 has Left and Right, so it stretches with the form instead of moving.
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // groupBox1 stretches across the width like tabControl2 and textBox1.
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // The two line check boxes are pinned to the right edge and do not grow, so resizing
            // moves them as a pair.
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // The save buttons follow the right edge with the check boxes, keeping the same gaps
            // between them at any form width.
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // The title edit and delete buttons are pinned the same way as the save buttons.
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // The layout label and the layout combo box both move with the right edge, so the
            // label stays next to the list it names.
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;


            m_CommonDA = new DA.CommonDA();
            // farsiDate is given a System.Globalization.PersianCalendar, which converts between
            // DateTime values and Persian calendar years, months and days.
            farsiDate = new PersianCalendar();
            // These columns stay in the grid's data but are hidden from the user. They carry the
            // field key, font name and direction for each printed column.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // The font size cell shows an ellipsis button instead of plain text entry.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // The save/restore page is taken out of the tab control, so the user cannot reach it
            // on this form.
            var tabSaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            // Looking up TabPages by key returns null when no page has that name, so this check
            // lets the load go on if the page is already gone.
            if (tabSaveRestore != null)
            {
                // Remove only detaches the page from tabControl2. The controls on it stay fields
                // of the form, so code can still reach and fill them.
                tabControl2.TabPages.Remove(tabSaveRestore);
            }

            // The colour page is removed as well. The colour field lists are still filled further
            // down, even though the page is not shown.
            var tabColor = tabControl2.TabPages["tabPage_Color"];
            // The same null check is used as for the save and restore page, so a missing colour
            // page does not stop the load.
            if (tabColor != null)
            {
                tabControl2.TabPages.Remove(tabColor);
            }


            // The filter page opens first.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // i is the running display order of the columns. It moves up only when a column is
            // actually added, so a column that depends on a module shifts every column after it.
            // For example, without ProductFanniCode, ProductName gets the order number
            // ProductFanniCode would have had.
            int i = 1;
            // myReportType has to be set before the form loads. There is no default branch, so any
            // value other than 0 or 1 also skips the layout tabs and the grid cursor setup, not
            // only the four lists.
            switch (myReportType)
            {

                // Report type 0 prints one row per invoice item. Its fields come from the invoice,
                // customer and invoice item tables.
                case 0:
                    // The window title marks the column layout. Type 1 sets its own title.
                    this.Text = "گزارش فاکتور به صورت ستونی";

                    // FillList is called with the field key, two captions, visible by default,
                    // order, font name, size, colour, style, a font sample text, a value 2 (the
                    // same in every call), the width, and the background colour.
                    FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());

                    // InvoiceNumber is order 2 in both report types, because nothing before it
                    // depends on a module. Width 20 is the most common width in these lists.
                    FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    // InvoiceDate starts visible like InvoiceNumber, while TimeUser just below
                    // starts hidden. The fourth argument decides which columns a fresh layout
                    // prints.
                    FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    // A hidden column still takes an order number, so i keeps counting past it.
                    // TimeUser is order 4 whether it is shown or not.
                    FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    // CustomerName is one of only two item-report columns set to Tahoma with
                    // Regular style at size 10. The other is ProductName, and most columns use B
                    // Nazanin or B Tehran in Bold.
                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, i++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                    // CustomerCode, order 6, starts hidden. From here to NationCode, every
                    // customer field is offered but off in a fresh layout.
                    FillList("CustomerCode", "کد حساب", "کد حساب", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    // Sum_Mandeh starts hidden in the item report but visible in type 1, where
                    // there is one row per invoice.
                    FillList("Sum_Mandeh", "مانده حساب", "مانده حساب", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("OfficeTel", "تلفن", "تلفن", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("OfficeMobile", "موبایل", "موبایل", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    // Codes and numbers such as EconomicCode, FaxNo and NationCode use B Nazanin.
                    // Free-text fields such as Address, Email and Website use B Tehran, and all of
                    // these are at size 10.
                    FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", false, i++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Address", "آدرس", "آدرس", false, i++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("FaxNo", "نمابر", "نمابر", false, i++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Email", "ایمیل", "ایمیل", false, i++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Website", "وب سایت", "وب سایت", false, i++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("NationCode", "کد ملی", "کد ملی", false, i++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    // AnbarName, order 16, is the first of the item fields. Every column above it
                    // belongs to the invoice or to the customer.
                    FillList("AnbarName", "نام انبار", "نام انبار", false, i++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    // The two group name columns and Model get width 15, narrower than the
                    // customer fields' 20.
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("Model", "مدل", "مدل", false, i++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());

                    // ProductCode is order 20 and is the last column whose order never changes.
                    // Every column after it shifts with the ProductFanniCode, ProductArea and
                    // weight module checks.
                    FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    // The module checks search SplashForm._Kit as text. With "> 0", a match at the
                    // very start of _Kit does not count. The PakhsheSard blocks further down use
                    // ">= 0", which does count a match at the start.
                    if (SplashForm._Kit.IndexOf("ProductFanniCode") > 0)
                    FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    // When all three module checks are true, ProductName is order 22, Arz 23, Tool
                    // 24, Few 25, ProductArea 26, Vazn 27 and UOMName 28. When none is true,
                    // ProductName is 21, Few 22 and UOMName 23. Width 40 makes ProductName one of
                    // the widest columns.
                    FillList("ProductName", "نام کالا", "نام کالا", true, i++, "Tahoma", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 40, System.Drawing.Color.White.ToArgb());
                    // Width (Arz) and length (Tool) are offered only together with the ProductArea
                    // module, and so is the total area column after Few.
                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                    {
                    // Arz starts visible, unlike most module-dependent columns, so a kit that has
                    // ProductArea prints the width and length by default.
                    FillList("Arz", "عرض", "عرض", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    // Tool comes right after Arz and before Few, so the two dimensions print next
                    // to each other, ahead of the quantity.
                    FillList("Tool", "طول", "طول", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    }
                    // Few is always present and visible. Its order is between 22 and 25, depending
                    // on how many module columns come before it.
                    FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    // The ProductArea test is repeated so that its total area column sits after
                    // Few and not next to Arz and Tool. Both tests read the same _Kit text in the
                    // same way.
                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        FillList("ProductArea", "جمع متراژ", "جمع متراژ", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    // The weight column appears only when either distribution module is present.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    FillList("Vazn", "وزن", "وزن", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // The three unit columns start hidden. They come after the weight column, so
                    // their order numbers depend on it as well.
                    FillList("UOMName", "نام واحد", "نام واحد", false, i++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, i++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    // Price is visible by default, while the gross, discount and tax columns after
                    // it stay hidden until the user turns them on.
                    FillList("Price", "قیمت واحد", "قیمت واحد", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    // SubTotalPriceItem starts hidden, so a fresh layout goes from unit price
                    // straight to the net row total.
                    FillList("SubTotalPriceItem", "جمع ناخالص سطری", "جمع ناخالص سطری", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    // DiscountPercent has width 10, the narrowest column after Radif's 8.
                    FillList("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                    FillList("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    // Maliat and Avarez get width 25, wider than the 15 used for price and
                    // discount.
                    FillList("Maliat", "مالیات سطری", "مالیات سطری", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("Avarez", "عوارض سطری", "عوارض سطری", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // TotalPriceItem is visible by default, so a fresh item layout shows the unit
                    // price and the net row total but not the pieces between them.
                    FillList("TotalPriceItem", "جمع خالص سطری", "جمع خالص سطری", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("InvoiceItemDescription", "توضیحات سطری فاکتور", "توضیحات سطری فاکتور", false, i++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    // ProductDescription uses B Tehran at size 12, while Address above uses B
                    // Tehran at 10.
                    FillList("ProductDescription", "توضیحات کالا", "توضیحات کالا", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // The last purchase price, its total and the profit on it start visible, as do
                    // the three average purchase columns below. That gives six cost and profit
                    // columns in a fresh layout.
                    FillList("PurchasePrice", "آخرین فی خرید", "آخرین فی خرید", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("PhiKoleKharid", "فی کل آخرین فی خرید", "فی کل آ خرید", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("SoodLIFO", "سود آخرین قیمت خرید", "سود آخرین قیمت خرید", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

                    // AvePurchasePrice and the two columns after it follow the same layout as the
                    // last-purchase group above: visible, B Nazanin 12 Bold, width 25.
                    FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("PhiKoleAveKharid", "فی کل میانگین خرید", "فی کل میانگین خرید", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("SoodFIFO", "سود میانگین خرید", "سود میانگین خرید", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());


                    // From AliasName down, every remaining column in the item report starts
                    // hidden.
                    FillList("AliasName", "نام مستعار", "نام مستعار", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("VasetehName", "نام واسطه", "نام واسطه", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("VasetehMandeh", "مانده واسطه", "مانده واسطه", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // UserName is printed as a name column in B Tehran, while the filter list
                    // further down offers the user by the UserId column.
                    FillList("UserName", "نام کاربر", "نام کاربر", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("ConnectCustName", "نام طرف تماس", "نام طرف تماس", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                
                    // The two document number columns come after the contact name and before the
                    // footer texts, and both start hidden.
                    FillList("SanadNumber", "شماره سند", "شماره سند", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
               
                    // Description and EndComment are the two footer texts of the invoice, and both
                    // are offered as printable columns in B Tehran at size 12.
                    FillList("Description", "توضیحات پایین فاکتور", "توضیحات پایین فاکتور", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("EndComment", "توضیحات سند فاکتور", "توضیحات سند فاکتور", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

                    FillList("Porsantsatri", "پورسانت واسطه سطری", "پورسانت واسطه سطری", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("SahmVasetehsatri", "سهم واسطه سطری", "سهم واسطه سطری", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // VasetehSatriName has width 45, the widest column in either report type.
                    FillList("VasetehSatriName", "نام واسطه سطری", "نام واسطه سطری", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 45, System.Drawing.Color.White.ToArgb());

                    FillList("sum_mandehSatri", "مانده حساب واسطه سطری", "مانده حساب واسطه سطری", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // RegionName does not depend on a module. With no module checks true it is
                    // order 54, and with every module check true it is 59.
                    FillList("RegionName", "منطقه", "منطقه", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

                    // Customer grouping and distribution route columns appear only with the
                    // PakhsheSard module.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                    {
                        // With PakhsheSard these seven columns follow RegionName, all hidden, in B
                        // Tehran and with width 25. When every module check is true, they take
                        // orders 60 to 66.
                        FillList("VasetehGroupName", "گروه واسطه", "گروه واسطه", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("CustomerGroupName", "گروه مشتری", "گروه مشتری", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("CustomerWorkTypeName", "نوع فعالیت", "نوع فعالیت", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("CustomerWorkName", "نام فعالیت", "نام فعالیت", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("PakhshCenterName", "مرکز پخش", "مرکز پخش", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("PakhshZoneName", "ناحیه", "ناحیه", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        // With PakhsheSard, MasirName is the last column of the item report.
                        // Without it, RegionName is the last column.
                        FillList("MasirName", "مسیر", "مسیر", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    }

                    // The table grid is built from myAdvancedPrintData only after every FillList
                    // call, so conditional columns must be added above this line to show up.
                    fillmyTableGrid(myAdvancedPrintData);


                    // i restarts at 1 so the sort list has its own order numbers, separate from
                    // the column list.
                    i = 1;
                    // Sort keys are table-qualified column names, and only InvoiceNumber starts
                    // selected. The last argument is 1 in every call.
                    FillListSort("dbo.InvoiceDT.InvoiceNumber", "شماره فاکتور", true, i++, 1);
                    // Sort keys are full column names such as dbo.InvoiceDT.InvoiceDate, unlike
                    // FillList's bare keys such as InvoiceDate.
                    FillListSort("dbo.InvoiceDT.InvoiceDate", "تاریخ فاکتور", false, i++, 1);
                    // TimeUser gets sort order 3. The sort list has no module tests before
                    // RegionName, so these numbers do not change between kits.
                    FillListSort("dbo.InvoiceDT.TimeUser", "ساعت فاکتور", false, i++, 1);
                    // The customer name is sorted by the name text on CustomerDT, whereas the
                    // filter list below offers it through dbo.InvoiceDT.CustomerId.
                    FillListSort("dbo.CustomerDT.CustomerName", "نام طرف حساب", false, i++, 1);
                    FillListSort("dbo.CustomerDT.CustomerCode", "کد طرف حساب", false, i++, 1);
                    FillListSort("dbo.CustomerDT.sum_mandeh", "مانده طرف حساب", false, i++, 1);
                    FillListSort("dbo.CustomerDT.OfficeTel", "تلفن طرف حساب", false, i++, 1);
                    FillListSort("dbo.CustomerDT.OfficeMobile", "موبایل طرف حساب", false, i++, 1);
                    FillListSort("dbo.CustomerDT.OfficeFaxNo", "فکس طرف حساب", false, i++, 1);
                    FillListSort("dbo.CustomerDT.OfficeٍEmail", "ایمیل طرف حساب", false, i++, 1);
                    FillListSort("dbo.CustomerDT.WebSite", "وب سایت طرف حساب", false, i++, 1);
                    FillListSort("dbo.CustomerDT.Address", "آدرس طرف حساب", false, i++, 1);
                    FillListSort("dbo.CustomerDT.AliasName", "نام مستعار طرف حساب", false, i++, 1);
                    FillListSort("dbo.CustomerDT.EconomicCode", "کد اقتصادی طرف حساب", false, i++, 1);
                    FillListSort("dbo.CustomerDT.NationCode", "کد ملی طرف حساب", false, i++, 1);
                    // From AnbarName on, the keys come from InvoiceItemDT, so the item fields can
                    // be used to order rows inside an invoice.
                    FillListSort("dbo.InvoiceItemDT.AnbarName", "نام انبار", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.ProductMainGroupName", "گروه اصلی", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.ProductSubGroupName", "گروه فرعی", false, i++, 1);
                    // ProductCode is sort order 19, one place earlier than in the column list,
                    // because the sort list has no Radif entry.
                    FillListSort("dbo.InvoiceItemDT.ProductCode", "کد کالا", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.ProductName", "نام کالا", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.Model", "مدل کالا", false, i++, 1);
                    // Few is sort order 22. RegionName is always 39, and the distribution keys,
                    // when present, are 40 to 46.
                    FillListSort("dbo.InvoiceItemDT.Few", "تعداد", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.UOMName", "نام واحد", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.FewInUOM", "مقدار در واحد", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.BaseUOMName", "واحد سنجش", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.Price", "قیمت واحد", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.DiscountValue", "تخفیف سطری", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.Maliat", "مالیات سطری", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.Avarez", "عوارض سطری", false, i++, 1);
                    FillListSort("dbo.InvoiceItemDT.TotalPrice", "جمع هر سطر", false, i++, 1);
                    // The user is sorted by the UserName text on InvoiceDT, while the filter list
                    // offers it through the UserId column.
                    FillListSort("dbo.InvoiceDT.UserName", "نام کاربر", false, i++, 1);
                    FillListSort("dbo.CustomerDT.ConnectCustName", "نام طرف تماس", false, i++, 1);

                    // The two document number sort keys come from InvoiceDT, the same table as the
                    // invoice number and date.
                    FillListSort("dbo.InvoiceDT.SanadNumber", "شماره سند", false, i++, 1);
                    FillListSort("dbo.InvoiceDT.SanadId", "شماره ثابت سند", false, i++, 1);
                    // CustomerDT_2 is a second alias of the customer table, used here for the
                    // intermediary's name. It has to match the alias in the query that consumes
                    // these keys.
                    FillListSort("CustomerDT_2.CustomerName", "نام واسطه", false, i++, 1); 
                    // The item row description comes from InvoiceItemDT, while the footer
                    // description on the next line comes from InvoiceDT.
                    FillListSort("dbo.InvoiceItemDT.InvoiceItemDescription", "توضیحات سطری فاکتور", false, i++, 1);
                    FillListSort("dbo.InvoiceDT.Description", "توضیحات پایین فاکتور", false, i++, 1);
                    FillListSort("dbo.CustomerDT.ConnectCustName", "نام طرف تماس", false, i++, 1);
                    // RegionName and the distribution sort keys below it are not table-qualified,
                    // unlike the rest of the list.
                    FillListSort("RegionName", "منطقه", false, i++, 1);
                    // The seven distribution sort keys come in the same order as in the column
                    // list, and all start unselected.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                    {
                        FillListSort("VasetehGroupName", "گروه واسطه", false, i++, 1);
                        FillListSort("CustomerGroupName", "گروه مشتری", false, i++, 1);
                        FillListSort("CustomerWorkTypeName", "نوع فعالیت", false, i++, 1);
                        FillListSort("CustomerWorkName", "نام فعالیت", false, i++, 1);
                        FillListSort("PakhshCenterName", "مرکز پخش", false, i++, 1);
                        FillListSort("PakhshZoneName", "ناحیه", false, i++, 1);
                        // MasirName is the last sort key for the item report when PakhsheSard is
                        // present.
                        FillListSort("MasirName", "مسیر", false, i++, 1);
                    }

                    // The sort grid is built only after every FillListSort call.
                    fillmyGridSort(myAdvancedPrintData);
                    // These title fonts are starting values. The TozihateTitr ones are overwritten
                    // at the end of the load from the invoice print settings.
                    myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                    // Size 8 and Bold are the starting values for both title fonts, and the colour
                    // is held as an ARGB int from Color.ToArgb.
                    myAdvancedPrintData.TozihateTitrFontSize = 8;
                    myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                    // Black as ARGB is the starting colour, and it is the same form of value that
                    // the colour read after the switch writes into this field.
                    myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();

                    // Nothing later in this method changes these Titr values. Only the
                    // TozihateTitr values are replaced after the switch.
                    myAdvancedPrintData.TitrFontName = "Tahoma";
                    myAdvancedPrintData.TitrFontSize = 8;
                    myAdvancedPrintData.TitrFontStyle = "Bold";
                    // The Titr colour starts as black, like the other Titr values.
                    myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();


                    // Each filter entry maps a query column to a Persian caption. Several captions
                    // name a thing while the key is its id column, for example CustomerId under
                    // the customer name caption. The filter value must therefore be an id, not a
                    // name.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.InvoiceNumber", "شماره فاکتور");
                    // Each Add pairs a stored key with the caption that the drop-down shows. The
                    // key, not the caption, is the value held in the FieldName cell.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.InvoiceDate", "تاریخ فاکتور");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.TimeUser", "ساعت فاکتور");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.CustomerId", "نام طرف حساب");
                    // CustomerCode is filtered on CustomerDT as a code, while the customer name
                    // entry above goes through CustomerId. So the same customer can be filtered by
                    // id or by code.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.CustomerCode", "کد طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.sum_mandeh", "مانده طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.OfficeTel", "تلفن طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.OfficeMobile", "موبایل طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.FaxNo", "فکس طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.Email", "ایمیل طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.WebSite", "وب سایت طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.AliasName", "نام مستعار طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.EconomicCode", "کد اقتصادی طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.NationCode", "کد ملی طرف حساب");
                    // The warehouse, group and unit captions are all backed by id columns, so like
                    // the customer name they are filtered by id.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.AnbarId", "نام انبار");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.ProductMainGroupId", "گروه اصلی");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.ProductSubGroupId", "گروه فرعی");
                    // ProductId under the product name caption and ProductCode under the product
                    // code caption give two ways to pick products: by id or by code.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.ProductId", "نام کالا");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.ProductCode", "کد کالا");
                     gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.ProductDescription", "توضیحات کالا");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.Model", "مدل کالا");
                    // Few is a plain quantity column of InvoiceItemDT, so this filter compares the
                    // row quantity itself.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.Few", "تعداد");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.UOMId", "نام واحد");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.BaseUOMId", "واحد سنجش");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.Price", "قیمت واحد");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.DiscountValue", "تخفیف سطری");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.Maliat", "مالیات سطری");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.Avarez", "عوارض سطری");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.TotalPrice", "جمع هر سطر");
                    // The user is offered through UserId, following the same id rule as the
                    // customer and product names.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.UserId", "نام کاربر");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.ConnectCustName", "نام طرف تماس");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.SanadNumber", "شماره سند");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.SanadId", "شماره ثابت سند");
                     // This is the invoice-level intermediary from dbo.InvoiceVaseteh. The
                     // row-level one further down comes from InvoiceItemDT.VasetehId, so the two
                     // filters can pick different intermediaries.
                     gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceVaseteh.VasetehId", "نام واسطه");         
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.InvoiceItemDescription", "توضیحات سطری فاکتور");
                    // The footer description and end comment are filtered as columns of InvoiceDT,
                    // the table that holds the invoice header fields above.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                                           .Add("dbo.InvoiceDT.Description", "توضیحات پایین فاکتور");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                                           .Add("dbo.InvoiceDT.EndComment", "توضیحات انتهایی سند فاکتور");

                    // The row-level intermediary filter uses an id column, like the invoice-level
                    // one, but from InvoiceItemDT.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.VasetehId", "نام واسطه سطری");
       
                    // Region filters on dbo.Customer.RegionId, a different table name from the
                    // dbo.CustomerDT used by the other customer filters. The region sort key is
                    // the bare RegionName.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.Customer.RegionId", "منطقه");

                    // This is the same PakhsheSard test as in the column and sort lists, so all
                    // three lists gain or lose the distribution fields together.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                    {
                        // The intermediary group key comes from dbo.VasetehGroup, and the other
                        // six come from dbo.Customer, all as id columns.
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.VasetehGroup.VasetehGroupId", "گروه واسطه");
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.Customer.CustomerGroupId", "گروه مشتری");
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.Customer.CustomerWorkTypeId", "نوع فعالیت");
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.Customer.CustomerWorkId", "نام فعالیت");
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.Customer.PakhshCenterId", "مرکز پخش");
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.Customer.PakhshZoneId", "ناحیه");
                        // MasirId is the last distribution filter for the item report, and only
                        // the expense centre entry can come after it.
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.Customer.MasirId", "مسیر");
                    }

                    // The expense centre filter exists only with the mhaz module.
                    if (SplashForm._Kit.IndexOf("mhaz") >= 0)
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.ExpenseCenterId", "مرکز هزینه");


                    //Color
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.InvoiceNumber", "شماره فاکتور");
                    // Every key in the item report's colour list is also in its filter list with
                    // the same caption. The colour list has no region, distribution, expense
                    // centre or row-level intermediary entries.
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.InvoiceDate", "تاریخ فاکتور");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.TimeUser", "ساعت فاکتور");
                    // The customer is picked by CustomerId here as well, so colour rules on the
                    // customer name compare ids, not names.
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.CustomerId", "نام طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.CustomerCode", "کد طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.sum_mandeh", "مانده طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.OfficeTel", "تلفن طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.OfficeMobile", "موبایل طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.FaxNo", "فکس طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.Email", "ایمیل طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.WebSite", "وب سایت طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.AliasName", "نام مستعار طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.EconomicCode", "کد اقتصادی طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.NationCode", "کد ملی طرف حساب");
                    // The warehouse, group, product and unit entries use the same id columns as
                    // the filter list.
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.AnbarId", "نام انبار");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.ProductMainGroupId", "گروه اصلی");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.ProductSubGroupId", "گروه فرعی");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.ProductId", "نام کالا");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.ProductCode", "کد کالا");
                     gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.ProductDescription", "توضیحات کالا");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.Model", "مدل کالا");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.Few", "تعداد");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.UOMId", "نام واحد");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.BaseUOMId", "واحد سنجش");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.Price", "قیمت واحد");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.Maliat", "مالیات سطری");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.Avarez", "عوارض سطری");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.TotalPrice", "جمع هر سطر");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.UserId", "نام کاربر");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.CustomerDT.ConnectCustName", "نام طرف تماس");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.SanadNumber", "شماره سند");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceDT.SanadId", "شماره ثابت سند");
                     // Only the invoice-level intermediary is offered for colouring in this report
                     // type.
                     gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceVaseteh.VasetehId", "نام واسطه");         
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceItemDT.InvoiceItemDescription", "توضیحات سطری فاکتور");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                                           .Add("dbo.InvoiceDT.Description", "توضیحات پایین فاکتور");
                    // EndComment is the last colour field for the item report, and no module test
                    // adds entries to this list.
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                                           .Add("dbo.InvoiceDT.EndComment", "توضیحات انتهایی سند فاکتور");
                    


                    // Clearing the selection first makes assigning LastShow a real change, even if
                    // it was already selected, so the tab change handling runs.
                    tabControl1.SelectedTab = null;         
                    // LastShow is looked up by key, so a page with that name has to be in
                    // tabControl1 already. Saved layouts are added after it.
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    // Saved layout names for this user are read under the key for this report
                    // type. The fixed LastShow tab already stands for the "last shown" layout, so
                    // a saved entry with that name is skipped to avoid a second tab.
                    var kiki4 = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraSetting");
                    // The names are used in the order the data access call returns them, and their
                    // tabs are added after the pages already in tabControl1.
                    for (int z = 0; z < kiki4.Count; z++)
                    {
                        // The name is trimmed, and the Arabic yeh is replaced by the Persian yeh
                        // before comparing, so both spellings of the same name match.
                        if (kiki4[z].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                        {
                            // Each tab's key and text are both the layout name. The lookup by name
                            // further down depends on this.
                            tabControl1.TabPages.Add(kiki4[z], kiki4[z]);

                        }
                    }
                    // The combo box lists the tabs in tab order, so combo index 0 is the first tab
                    // page.
                    comboBox_TarhPrint.Items.Clear();
                    // The combo is rebuilt from scratch after the saved tabs are added, so it
                    // lists the existing pages and every saved layout by tab text.
                    for (int q = 0; q < tabControl1.TabPages.Count; q++)
                    {
                        // For a saved tab the text equals the layout name, so each combo entry
                        // reads exactly like its tab.
                        comboBox_TarhPrint.Items.Add(tabControl1.TabPages[q].Text);
                    }
                    // Index 0 is whichever page comes first in tabControl1, and it is selected as
                    // the starting entry before the stored default is checked.
                    comboBox_TarhPrint.SelectedIndex = 0;
                    // The per-user default layout name. An empty string means there is no default
                    // and the first entry stays selected.
                    string myDefaultTab = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraRepDefaultName");
                    // Only an exactly empty stored name means no default. A name made only of
                    // spaces goes to the else branch and is trimmed there.
                    if (myDefaultTab == "")
                    {
                        // This branch changes only the combo selection and leaves tabControl1 on
                        // LastShow, as chosen above.
                        comboBox_TarhPrint.SelectedIndex = 0;
                    }
                    else
                    {
                        // The two fixed names go to the fixed tabs after the same trim and yeh
                        // normalisation. Any other name is looked up as a saved tab by its trimmed
                        // key.
                        if (myDefaultTab.Trim().Replace('ي', 'ی') == "پیش فرض")
                        {
                            // tabPage_Default is found by its page key. The stored name only has
                            // to equal the fixed default caption after trimming and yeh
                            // replacement.
                            tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                        }
                        else if (myDefaultTab.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        {
                            // This selects the page already chosen above, so a stored last-shown
                            // default leaves the tab as it was.
                            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                        }
                        else
                        {
                            // The lookup uses the trimmed name without the yeh replacement.
                            // TabPages keys match without regard to case, but the spelling must
                            // match the saved tab's key.
                            tabControl1.SelectedTab = tabControl1.TabPages[myDefaultTab.Trim()];
                        }
                        // The combo box shows the stored name exactly as saved, untrimmed.
                        comboBox_TarhPrint.Text = myDefaultTab;
                    }
                    // Focus moves to the filter grid, and both grids start at their first row. The
                    // table grid starts on column 2.
                    gridEX_Where.Select();
                    gridEX_Table.Row = 0;
                    // The table grid's current column is set to index 2, after its current row is
                    // set to 0.
                    gridEX_Table.Col = 2;
                    // gridEX_Where gets only its row set here. Its current column is not changed.
                    gridEX_Where.Row = 0;

                    // This break ends type 0, and the flag and title font steps after the switch
                    // still run.
                    break;




                // Report type 1 prints one row per invoice. Every field key comes from
                // InvoiceMivitraTitr rather than from the item tables.
                case 1:
                    // The window title marks the invoice-per-row layout. Type 0 sets its own
                    // title.
                    this.Text = "گزارش فاکتور به صورت تیتر";

                    // The column list starts again at order 1, because only one case runs per load
                    // and i is still 1 here.
                    FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                
                    FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    // CustomerName is size 12 here but 10 in the item report. The font and Regular
                    // style are the same.
                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, i++, "Tahoma", 12, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                    FillList("CustomerCode", "کد حساب", "کد حساب", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    // Sum_Mandeh starts visible in this report type, so a fresh invoice layout
                    // prints the customer balance.
                    FillList("Sum_Mandeh", "مانده حساب", "مانده حساب", true, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("OfficeTel", "تلفن", "تلفن", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("OfficeMobile", "موبایل", "موبایل", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    // Most columns here use size 12, including EconomicCode, FaxNo and NationCode,
                    // which use 10 in the item report.
                    FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    // Address stays at B Tehran size 10 in both report types.
                    FillList("Address", "آدرس", "آدرس", false, i++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("FaxNo", "نمابر", "نمابر", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Email", "ایمیل", "ایمیل", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Website", "وب سایت", "وب سایت", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("NationCode", "کد ملی", "کد ملی", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    // AliasName, UserName and ConnectCustName come right after the customer fields
                    // here, at orders 16 to 18, and not near the end as in type 0.
                    FillList("AliasName", "نام مستعار", "نام مستعار", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("UserName", "نام کاربر", "نام کاربر", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("ConnectCustName", "نام طرف تماس", "نام طرف تماس", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

                    // The payment amounts start at order 19 with FNaghd, followed by Fcart at 20.
                    // These columns exist only in this report type.
                    FillList("FNaghd", "مبلغ نقد", "مبلغ نقد", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("Fcart", "مبلغ کارت", "مبلغ کارت", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                     // The bon module check is lower-cased, so any capitalisation in _Kit matches.
                     // The other checks are case-sensitive.
                     if (SplashForm._Kit.ToLower().IndexOf("bon") >= 0)
                         FillList("Bon", "مبلغ بُن", "مبلغ بُن", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // FCheck is order 22 when the bon test matched and 21 otherwise, and every
                    // later column shifts in the same way.
                    FillList("FCheck", "مبلغ چک", "مبلغ چک", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("FNesieh", "مبلغ نسیه", "مبلغ نسیه", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // The invoice totals from SubTotalPrice to TotalProduct all start hidden, in B
                    // Nazanin with width 25.
                    FillList("SubTotalPrice", "جمع ناخالص فاکتور", "جمع ناخالص فاکتور", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // TotalCharge and TotalDiscount are the only calls in this list whose third
                    // argument is shorter than the second. In every other call both captions are
                    // the same text.
                    FillList("TotalCharge", "جمع اضافات", "اضافات", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("TotalDiscount", "جمع كسورات", "كسورات", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("SumMaliat", "مالیات سطری", "مالیات سطری", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("SumAvarez", "عوارض سطری", "عوارض سطری", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // GerdShodeh sits between the tax columns and TotalPrice, so it stays next to
                    // the totals in the default order.
                    FillList("GerdShodeh", "مبلغ گرد شده", "مبلغ گرد شده", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

                    // TotalPrice starts hidden here. In this list only Radif, InvoiceNumber,
                    // InvoiceDate, CustomerName and Sum_Mandeh start visible.
                    FillList("TotalPrice", "جمع خالص فاکتور", "جمع خالص فاکتور", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("TotalProduct", "جمع مقدار - تعداد", "جمع مقدار - تعداد", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

                    // Weight is offered here as a per-invoice total, TotalVazn, under the same
                    // module test as the item report's Vazn column.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    FillList("TotalVazn", "جمع وزن", "جمع وزن", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

                    // The two footer texts come after the totals here, and the settlement date
                    // follows them.
                    FillList("Description", "توضیحات پایین فاکتور", "توضیحات پایین فاکتور", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("EndComment", "توضیحات سند فاکتور", "توضیحات سند فاکتور", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

                    // TasviehDate exists only in this report type and starts hidden.
                    FillList("TasviehDate", "تاریخ تسویه", "تاریخ تسویه", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("SanadNumber", "شماره سند", "شماره سند", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // VasetehName and VasetehMandeh are followed by Darsad_Porsant and
                    // Value_Porsant, which appear only in this report type.
                    FillList("VasetehName", "نام واسطه", "نام واسطه", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("VasetehMandeh", "مانده واسطه", "مانده واسطه", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("Darsad_Porsant", "درصد پورسانت", "درصد پورسانت", false, i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("Value_Porsant", "مبلغ پورسانت", "مبلغ پورسانت", false,i++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // With neither the bon nor the weight column, RegionName is order 40. With
                    // both it is 42, and the distribution columns then take 43 to 49.
                    FillList("RegionName", "منطقه", "منطقه", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    // This is the same PakhsheSard test as in type 0, and it adds the same seven
                    // hidden columns with the same fonts and widths.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                    {
                        FillList("VasetehGroupName", "گروه واسطه", "گروه واسطه", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("CustomerGroupName", "گروه مشتری", "گروه مشتری", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("CustomerWorkTypeName", "نوع فعالیت", "نوع فعالیت", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("CustomerWorkName", "نام فعالیت", "نام فعالیت", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("PakhshCenterName", "مرکز پخش", "مرکز پخش", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("PakhshZoneName", "ناحیه", "ناحیه", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        // With PakhsheSard, MasirName is the last column of the invoice report, at
                        // order 49 at most.
                        FillList("MasirName", "مسیر", "مسیر", false, i++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    }
                    // The table grid is built after the last FillList call, as in type 0.
                    fillmyTableGrid(myAdvancedPrintData);


                    // i restarts for the sort list order, as in type 0.
                    i = 1;
                    // Apart from the unqualified region and distribution keys, every sort key for
                    // this type comes from dbo.InvoiceMivitraTitr.
                    FillListSort("dbo.InvoiceMivitraTitr.InvoiceNumber", "شماره فاکتور", true, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.InvoiceDate", "تاریخ فاکتور", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.TimeUser", "ساعت فاکتور", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.CustomerName", "نام طرف حساب", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.CustomerCode", "کد طرف حساب", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.sum_mandeh", "مانده طرف حساب", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.OfficeTel", "تلفن طرف حساب", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.OfficeMobile", "موبایل طرف حساب", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.OfficeFaxNo", "فکس طرف حساب", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.OfficeٍEmail", "ایمیل طرف حساب", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.WebSite", "وب سایت طرف حساب", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.Address", "آدرس طرف حساب", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.AliasName", "نام مستعار طرف حساب", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.EconomicCode", "کد اقتصادی طرف حساب", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.NationCode", "کد ملی طرف حساب", false, i++, 1);
                    // UserName is sorted by its text on the same table, while the filter list
                    // below uses UserId.
                    FillListSort("dbo.InvoiceMivitraTitr.UserName", "نام کاربر", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.ConnectCustName", "نام طرف تماس", false, i++, 1);
                  
                    FillListSort("dbo.InvoiceMivitraTitr.SanadNumber", "شماره سند", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.SanadId", "شماره ثابت سند", false, i++, 1);
                    // The intermediary is sorted by name on the same table, with no second
                    // customer alias as in type 0.
                    FillListSort("dbo.InvoiceMivitraTitr.VasetehName", "نام واسطه", false, i++, 1);                    
                    FillListSort("dbo.InvoiceMivitraTitr.Description", "توضیحات پایین فاکتور", false, i++, 1);
                    FillListSort("dbo.InvoiceMivitraTitr.ConnectCustName", "نام طرف تماس", false, i++, 1);
                    // RegionName is sort order 23 here, and the distribution keys, when present,
                    // are 24 to 30.
                    FillListSort("RegionName", "منطقه", false, i++, 1);
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                    {
                        FillListSort("VasetehGroupName", "گروه واسطه", false, i++, 1);
                        FillListSort("CustomerGroupName", "گروه مشتری", false, i++, 1);
                        FillListSort("CustomerWorkTypeName", "نوع فعالیت", false, i++, 1);
                        FillListSort("CustomerWorkName", "نام فعالیت", false, i++, 1);
                        FillListSort("PakhshCenterName", "مرکز پخش", false, i++, 1);
                        FillListSort("PakhshZoneName", "ناحیه", false, i++, 1);
                        FillListSort("MasirName", "مسیر", false, i++, 1);
                    }


                    // The sort grid is built after the last FillListSort call, as in type 0.
                    fillmyGridSort(myAdvancedPrintData);
                    // These are the same starting title font values as in type 0, and the
                    // TozihateTitr ones are again replaced after the switch.
                    myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                    myAdvancedPrintData.TozihateTitrFontSize = 8;
                    myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                    myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();

                    // The Titr values stay at these defaults, because the code after the switch
                    // changes only the TozihateTitr fields.
                    myAdvancedPrintData.TitrFontName = "Tahoma";
                    myAdvancedPrintData.TitrFontSize = 8;
                    myAdvancedPrintData.TitrFontStyle = "Bold";
                    myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();


                    // The filters for this type also use dbo.InvoiceMivitraTitr, and they keep id
                    // columns behind name captions such as CustomerId and UserId.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.InvoiceNumber", "شماره فاکتور");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.InvoiceDate", "تاریخ فاکتور");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TimeUser", "ساعت فاکتور");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.CustomerId", "نام طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.CustomerCode", "کد طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.sum_mandeh", "مانده طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.OfficeTel", "تلفن طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.OfficeMobile", "موبایل طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.FaxNo", "فکس طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.Email", "ایمیل طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.WebSite", "وب سایت طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.AliasName", "نام مستعار طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.EconomicCode", "کد اقتصادی طرف حساب");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.NationCode", "کد ملی طرف حساب");
                    // The payment amount filters exist only for this report type, matching the
                    // payment columns in its column list.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.FNaghd", "مبلغ نقد");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.Fcart", "مبلغ کارت");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.Fcheck", "مبلغ چک");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.FNesieh", "مبلغ نسیه");
                    // The gross and net invoice totals can be filtered, using captions that differ
                    // slightly from the column list's captions.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.SubTotalPrice", "مبلغ ناخالص فاکتور");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TotalCharge", "اضافات");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TotalDiscount", "كسورات");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.SumMaliat", "مالیات سطری");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.SumAvarez", "عوارض سطری");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TotalPrice", "مبلغ خالص فاکتور");
                    // TotalProduct is offered as a filter as well as a column.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TotalProduct", "جمع مقدار - تعداد");

                    // TasviehDate is filtered on the same table, next to the user and document
                    // fields.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                                           .Add("dbo.InvoiceMivitraTitr.TasviehDate", "تاریخ تسویه");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.UserId", "نام کاربر");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.ConnectCustName", "نام طرف تماس");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.SanadNumber", "شماره سند");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.SanadId", "شماره ثابت سند");
                    // Filtering by intermediary uses the id column VasetehId, while sorting uses
                    // VasetehName.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.VasetehId", "نام واسطه");            
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                                           .Add("dbo.InvoiceMivitraTitr.Description", "توضیحات پایین فاکتور");
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                                           .Add("dbo.InvoiceMivitraTitr.EndComment", "توضیحات انتهایی سند فاکتور");
                    // Region and the distribution keys below it are unqualified, unlike the
                    // InvoiceMivitraTitr keys around them.
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("RegionId", "منطقه");
                    // The weight filter is added after the region entry, under the same module
                    // test as the TotalVazn column.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TotalVazn", "جمع وزن");
                    // The distribution filters are bare id column names with no table prefix,
                    // unlike the dbo.Customer keys that type 0 uses for the same fields.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                    {
                        // The intermediary group is offered by its id, like the rest of the
                        // distribution entries.
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("VasetehGroupId", "گروه واسطه");
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("CustomerGroupId", "گروه مشتری");
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("CustomerWorkTypeId", "نوع فعالیت");
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("CustomerWorkId", "نام فعالیت");
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("PakhshCenterId", "مرکز پخش");
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("PakhshZoneId", "ناحیه");
                        // MasirId closes the route fields, and the driver and distributor entries
                        // follow it.
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("MasirId", "مسیر");
                        // The driver and distributor filters exist only for this report type.
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("DriverId", "نام راننده");
                        // MovazzeId is the last filter entry for this report type when PakhsheSard
                        // is present.
                        gridEX_Where.RootTable.Columns["FieldName"].ValueList
                        .Add("MovazzeId", "توزیع کننده");
                    }
                    //Color
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.InvoiceNumber", "شماره فاکتور");
                    // Every key in this colour list is also a filter key with the same caption,
                    // from InvoiceNumber through EndComment and TotalVazn. There are no region or
                    // distribution entries.
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.InvoiceDate", "تاریخ فاکتور");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TimeUser", "ساعت فاکتور");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.CustomerId", "نام طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.CustomerCode", "کد طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.sum_mandeh", "مانده طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.OfficeTel", "تلفن طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.OfficeMobile", "موبایل طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.FaxNo", "فکس طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.Email", "ایمیل طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.WebSite", "وب سایت طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.AliasName", "نام مستعار طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.EconomicCode", "کد اقتصادی طرف حساب");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.NationCode", "کد ملی طرف حساب");
                    // The payment amounts can also drive colour rules, using the same keys as
                    // their filters.
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.FNaghd", "مبلغ نقد");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.Fcart", "مبلغ کارت");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.Fcheck", "مبلغ چک");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.FNesieh", "مبلغ نسیه");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.SubTotalPrice", "مبلغ ناخالص فاکتور");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TotalCharge", "اضافات");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TotalDiscount", "كسورات");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.SumMaliat", "مالیات سطری");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.SumAvarez", "عوارض سطری");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TotalPrice", "مبلغ خالص فاکتور");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TotalProduct", "جمع مقدار - تعداد");

                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                                           .Add("dbo.InvoiceMivitraTitr.TasviehDate", "تاریخ تسویه");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.UserId", "نام کاربر");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.ConnectCustName", "نام طرف تماس");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.SanadNumber", "شماره سند");
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.SanadId", "شماره ثابت سند");
                    // Only the intermediary id is offered for colouring, as in the filter list.
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.VasetehId", "نام واسطه");            
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                                           .Add("dbo.InvoiceMivitraTitr.Description", "توضیحات پایین فاکتور");
                        gridEX_Color.RootTable.Columns["FieldName"].ValueList
                                           .Add("dbo.InvoiceMivitraTitr.EndComment", "توضیحات انتهایی سند فاکتور");
                    // The weight entry is the only module-dependent colour field in either report
                    // type.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    gridEX_Color.RootTable.Columns["FieldName"].ValueList
                        .Add("dbo.InvoiceMivitraTitr.TotalVazn", "جمع وزن");


                    // The selection is cleared first and then set to LastShow, so the change is
                    // seen even if LastShow was already selected, as in type 0.
                    tabControl1.SelectedTab = null;                
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    // Saved layouts and the default name for this report type use their own keys,
                    // so its layouts are kept apart from the item-level report's layouts.
                    var kiki5 = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceTitrSetting");
                    // Names equal to the fixed last-shown name after trimming and yeh replacement
                    // are skipped here too, so the LastShow tab is not duplicated.
                    for (int z = 0; z < kiki5.Count; z++)
                    {
                        if (kiki5[z].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                        {
                            // The key and the text are both the layout name, which the lookup by
                            // name below depends on.
                            tabControl1.TabPages.Add(kiki5[z], kiki5[z]);

                        }
                    }   
                    // The combo is rebuilt from the tabs after the saved layouts are added, so its
                    // indexes follow tab order.
                    comboBox_TarhPrint.Items.Clear();
                    for (int q = 0; q < tabControl1.TabPages.Count; q++)
                    {                     
                       comboBox_TarhPrint.Items.Add(tabControl1.TabPages[q].Text);
           
                    }
                    // The first entry is selected before the stored default is checked.
                    comboBox_TarhPrint.SelectedIndex = 0;   
                    // The default name is read under the type 1 key, so each report type keeps its
                    // own default layout.
                    myDefaultTab = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTitrRepDefaultName");
                    // An exactly empty name keeps the first entry and leaves the tab selection
                    // alone.
                    if (myDefaultTab == "")
                    {
                        comboBox_TarhPrint.SelectedIndex = 0;
                    }
                    else
                    {
                        // The fixed default and last-shown names go to their fixed pages, and any
                        // other name is looked up as a saved tab.
                        if (myDefaultTab.Trim().Replace('ي', 'ی') == "پیش فرض")
                        {
                            tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                        }
                        else if (myDefaultTab.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        {
                            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                        }
                        else
                        {
                            // The saved tab is found by its trimmed name, without the yeh
                            // replacement used for the fixed names.
                            tabControl1.SelectedTab = tabControl1.TabPages[myDefaultTab.Trim()];
                        }
                        // The combo text is set to the stored name as saved, untrimmed.
                        comboBox_TarhPrint.Text = myDefaultTab;
                    }
                    // Focus and the grid cursors are set as in type 0: the filter grid gets focus,
                    // and the table grid starts on row 0, column index 2.
                    gridEX_Where.Select();
                    gridEX_Table.Row = 0;
                    gridEX_Table.Col = 2;
                    gridEX_Where.Row = 0;

                    // This break ends type 1, and the code after the switch runs next.
                    break;
            }


            // The change flags are set only after everything is loaded, so the filling done above
            // is not counted as a user edit.
            myTableChangedByUser = true;
            // These flags are set after the switch, so they apply to every report type value,
            // including those that fill nothing.
            myTableChenged = false;

            // The font style is parsed from text. "bold" sets Bold, but a later "regular" match
            // resets it to Regular. Italic, strikeout and underline are then added on top. For
            // example, "Bold, Italic" gives Bold|Italic, while "Regular Bold" gives Regular.
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            // Each test reads the setting again through GetStringLowByName and lower-cases it, so
            // matching ignores case: "BOLD" and "bold" both set Bold.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            // A stored "Regular" keeps Regular. "Bold" alone gives Bold. Because this test comes
            // second, "Bold Regular" ends up Regular.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            // Italic is OR-ed in, so it adds to whichever of Bold or Regular was chosen. "Bold
            // Italic" gives Bold|Italic.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Italic;
            }
            // Strikeout is added in the same way, so "Italic Strikeout" gives Italic|Strikeout.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Strikeout;
            }
            // Regular is 0 in FontStyle, so "Underline" alone gives just Underline, and "Bold
            // Underline" gives Bold|Underline.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle |= System.Drawing.FontStyle.Underline;
            }

            // A stored size of 0 falls back to 10.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // Only an exact 0 is replaced. Any other stored size is kept as read.
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }

            // An empty font name falls back to Tahoma.
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            // Only the exact empty string falls back to Tahoma. A name made of spaces is used as
            // it is.
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }

            // The colour is used exactly as stored, with no fallback. A stored 0 is kept as 0.
            int myColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");



            // These values replace the TozihateTitr defaults set inside the switch.
            myAdvancedPrintData.TozihateTitrFontName = myFontName;
            // The size is truncated to an integer. For example, 10.5 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFontSize;
            // FontStyle is a flags enum, so ToString writes combined styles as names joined by
            // commas, such as "Bold, Italic", and Regular alone as "Regular". That text holds the
            // same words the tests above look for.
            myAdvancedPrintData.TozihateTitrFontStyle = myFontStyle.ToString();
            // The colour is an ARGB int, the same form as the Color.Black.ToArgb() default it
            // replaces.
            myAdvancedPrintData.TozihateTitrColorCode = myColor;
        }





    }
}
