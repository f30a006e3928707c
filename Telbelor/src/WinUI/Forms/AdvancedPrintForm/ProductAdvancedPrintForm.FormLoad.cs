/*
 * Prepares the product report print form when it loads. It reads line, orientation and margin
 * options from the software settings store, raises each stored height to a floor and writes the
 * raised value back, and reads this computer's printer and paper by host name. It then registers
 * the printable columns and the sortable columns in call order, with some entries depending on the
 * contents of SplashForm._Kit, and lists the fields offered for filtering. Last it adds one tab
 * per saved report of the current user, selects the user's default report, loads the user's saved
 * filter rows with the operators each field allows, and takes the description title font from the
 * invoice print settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Net;
using Janus.Windows.UI.CommandBars;
using Telbelor.WinUI.Forms;
using System.Collections;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    #region -----ProductAdvancedPrintForm-----
    public partial class ProductAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        #region -----ProductAdvancedPrintForm_Load-----

        /// <summary>
        /// Load handler. The order of its steps matters: settings and plain controls first, then
        /// the column and sort lists, then the report tabs and default report, then the saved
        /// filter rows. The change flags are reset only at the end, after all the grid filling the
        /// handler does itself.
        /// </summary>
        private void ProductAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // The data-access objects are created before any setting is read, because every later
            // step reads through one of them.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // The three check boxes and both margins take their values straight from the stored
            // settings, with no floor or default applied here.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each height below follows the same pattern. The stored value is read, raised to a
            // minimum when it is smaller, and written back with UpdateId so the next load reads
            // the corrected value. Example: a stored ReportTitrHeight of 0 becomes 5, is saved as
            // 5, and the control shows 5.
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;

            // RowHeight has a floor of 7. A stored 3 is saved back as 7, while a stored 9 is left
            // untouched and not written.
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight < 7)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            integerUpDown_RowHeight.Value = RowHeight;

            // BottomHeight has the largest floor, 10. Any smaller stored value, including 0, is
            // replaced and saved.
            int BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomHeight < 10)
            {
                BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }
            integerUpDown_BottomHeight.Value = BottomHeight;
            // ReportColTitleHeight shares the floor of 7 with RowHeight but is stored under its
            // own name.
            int ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;
            // Printer and paper are stored per computer. The key is the host name trimmed and
            // lower-cased, so the same machine matches whatever case the name is reported in.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // These anchors keep the options tab stretched across the width and the buttons,
            // labels and combo pinned to the top right when the form is resized.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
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


            this.Text = "گزارش کالا";
            m_CommonDA = new CommonDA();
            farsiDate = new System.Globalization.PersianCalendar();



            // These three columns of the layout grid are hidden. GhalamSize gets an ellipsis
            // button in its cell instead of being typed in directly.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // The save/restore tab is removed only when it exists, so a designer without that page
            // does not reach Remove with a missing page.
            TabPage tabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabPage_SaveRestore != null)
            {
                tabControl2.TabPages.Remove(tabPage_SaveRestore);

            }

            // After the colour page is taken out, the filter page is made the visible tab.
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            

            // RowIndex starts at 1 and goes up by one on each FillList call. A column's position
            // is therefore its place in this call sequence, and the optional columns further down
            // shift every later column by one when they are added.
            int RowIndex = 1;
            // Each call passes the field name, two captions, a flag, the position, a font name,
            // size, colour and style, a sample text, two numbers and a background colour. The flag
            // differs from column to column; the other font and colour values repeat with only a
            // few variations.
            FillList("Radif", "ردیف", "ردیف", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("AnbarName", "نام انبار", "نام انبار", true, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ProductCode", "کد کالا", "کد کالا", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

            // The technical-code column is registered only when _Kit contains "ProductFanniCode"
            // anywhere (IndexOf >= 0). The same test guards its sort entry, filter entry and
            // colour entry below.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
            {
                FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
            }

            // Size and colour come as a pair. Both are added, or neither, depending on "SizeColor"
            // in _Kit.
            if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
            {
                FillList("ProductSize", "سایز", "سایز", false, RowIndex++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
                FillList("ProductColor", "رنگ", "رنگ", false, RowIndex++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
            }

            // From here the columns are always registered, whatever the kit holds.
            FillList("P_Country", "کشور سازنده", "کشور سازنده", false, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Exist", "موجودی", "موجودی", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("UOMName", "واحد سنجش", "واحد سنجش", false, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("ExistInOtherUOM", "موجودی در واحد دیگر", "موجودی در واحد دیگر", false, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            
            FillList("OtherUOMName", "نام واحد دیگر", "نام واحد دیگر", false, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Model", "مدل", "مدل", false, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Makan", "مکان", "مکان", false, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Description", "توضیحات", "توضیحات", false, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("MinValue", "حداقل", "حداقل", false, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("MaxValue", "حداکثر", "حداکثر", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SalePrice", "فی فروش روی کالا", "فی فروش روی کالا", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("PercentDiscount", "درصد تخفیف", "درصد تخفیف", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SalePriceAfterDiscount", "فی فروش فروشگاه", "فی فروش فروشگاه", false, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

            FillList("FirstDate", "تاریخ آخرین بررسی", "تاریخ آخرین بررسی", false, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 19, Color.White.ToArgb());
            FillList("FirstExist", "موجودی اول دوره", "موجودی اول دوره", false, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("FirstPurchasePrice", "قیمت اول دوره", "قیمت اول دوره", false, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ReorderPoint", "نقطه سفارش", "نقطه سفارش", false, RowIndex++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SarfaslName", "سرفصل مرتبط به کار خدماتی", "سرفصل مرتبط به کار خدماتی", false, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("IsActive", "وضعیت", "وضعیت", false,RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
            
            FillList("AnbarAddress", "آدرس انبار", "آدرس انبار", false, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 35, Color.White.ToArgb());
            FillList("AnbarDesc", "توضیحات انبار", "توضیحات انبار", false, RowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 35, Color.White.ToArgb());
            // These computed columns combine the stock quantity with a price, as their field names
            // and captions show. Like the other columns, they are only registered here.
            FillList("ExistDarAve", "تعداد*فی میانگین", "تعداد*فی میانگین", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ExistDarSalePrice", "تعداد*فی فروش", "تعداد*فی فروش", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("FirstExistDarFirstPurchasePrice", "موجودی اول دوره* فی اول دوره", "موجودی اول دوره* فی اول دوره", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            
            
            
            FillList("ExistDarLastKharid", "تعداد*آخرین فی خرید", "تعداد*آخرین فی خرید", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ExistDarSalePriceAfterDiscount", "تعداد*فی فروشگاه", "تعداد*فی فروشگاه", false, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            // Kasri and Mazad are further computed columns. They also appear later in the sort,
            // filter and colour lists.
            FillList("Kasri", "حداقل-موجودی:کسری", "حداقل-موجودی:کسری", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Mazad", "موجودی-حداکثر:مازاد", "موجودی-حداکثر:مازاد", true, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

            // Unlike the checks above, this test uses IndexOf > 0. The two weight columns are
            // added when either "PakhsheSard" or "PakhsheGarm" is found in _Kit at a position
            // after the first character.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
            {
                FillList("Vazn", "وزن به گرم", "وزن به گرم", false, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("ExistDarVazn", "وزن موجودی به گرم", "وزن موجودی به گرم", false, RowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            }

            // Called after the last FillList call, so every column registered above, including the
            // kit-dependent ones, has been passed in before myAdvancedPrintData is used to fill
            // the layout grid.
            fillmyTableGrid(myAdvancedPrintData);

            
            // The sort list has its own numbering, so RowIndex restarts at 1. Each FillListSort
            // call takes the next position, in the same way as the column list.
            RowIndex = 1;
            // The sort list offers fewer fields than the column list. Among other fields, Radif,
            // the other-unit fields, the shop-price fields and the weight fields are not listed.
            // Only the first four entries pass true as the flag; every other entry passes false,
            // and all of them pass 1 as the last value.
            FillListSort("AnbarName", "نام انبار", true, RowIndex++, 1);
            FillListSort("ProductMainGroupName", "گروه اصلی", true, RowIndex++, 1);
            FillListSort("ProductSubGroupName", "گروه فرعی", true, RowIndex++, 1);
            FillListSort("ProductName", "نام کالا", true, RowIndex++, 1);
            FillListSort("ProductCode", "کد کالا", false, RowIndex++, 1);
            
            // The same kit tests as the column list, so a column that is offered for printing can
            // also be offered for sorting.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
            {
                FillListSort("ProductFanniCode", "کد فنی کالا", false, RowIndex++, 1);
            }

            if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
            {
                FillListSort("ProductSize", "سایز", false, RowIndex++, 1);
                FillListSort("ProductColor", "رنگ", false, RowIndex++, 1);
            }
            FillListSort("P_Country", "کشور سازنده", false, RowIndex++, 1);
            FillListSort("Exist", "موجودی", false, RowIndex++, 1);
            FillListSort("AvePurchasePrice", "میانگین خرید", false, RowIndex++, 1);
            FillListSort("UOMName", "واحد سنجش", false, RowIndex++, 1);
            FillListSort("Model", "مدل", false, RowIndex++, 1);
            FillListSort("Makan", "مکان", false, RowIndex++, 1);
            FillListSort("Description", "توضیحات", false, RowIndex++, 1);
            FillListSort("MinValue", "حداقل", false, RowIndex++, 1);
            FillListSort("MaxValue", "حداکثر", false, RowIndex++, 1);
            FillListSort("SalePrice", "فی فروش روی کالا", false, RowIndex++, 1);
            FillListSort("PercentDiscount", "درصد تخفیف", false, RowIndex++, 1);
            FillListSort("PurchasePrice", "آخرین قیمت خرید", false, RowIndex++, 1);

            FillListSort("FirstDate", "تاریخ آخرین بررسی", false, RowIndex++, 1);
            FillListSort("FirstExist", "موجودی اول دوره", false, RowIndex++, 1);
            FillListSort("ReorderPoint", "نقطه سفارش", false, RowIndex++, 1);
            FillListSort("SarfaslName", "سرفصل مرتبط به کار خدماتی", false, RowIndex++, 1);
            FillListSort("IsActive", "وضعیت", false,RowIndex++, 1);
            FillListSort("AnbarAddress", "آدرس انبار", false, RowIndex++, 1);
            FillListSort("AnbarDesc", "توضیحات انبار", false, RowIndex++, 1);
            FillListSort("ExistDarAve", "تعداد*فی میانگین", false, RowIndex++, 1);
            FillListSort("ExistDarSalePrice", "تعداد*فی فروش", false, RowIndex++, 1);
            
            
            
            FillListSort("ExistDarLastKharid", "تعداد*آخرین فی خرید", false, RowIndex++, 1);
            FillListSort("Kasri", "حداقل-موجودی:کسری", false, RowIndex++, 1);
            FillListSort("Mazad", "موجودی-حداکثر:مازاد", false, RowIndex++, 1);
            
            // Runs after all FillListSort calls so the sort grid is filled from the complete list.
            fillmyGridSort(myAdvancedPrintData);

            // Both title fonts start as 8-point bold black Tahoma. The TozihateTitr values are
            // replaced at the end of this handler from the invoice print settings, while the Titr
            // values set here are kept.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb(); 

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8; 
            myAdvancedPrintData.TitrFontStyle = "Bold"; 
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

         
            #region -----Where------
            // Each entry pairs the value stored for a filter (a column name or a table-qualified
            // column) with the caption the user sees. The main group, sub group and unit filters
            // use the id columns (dbo.ProductMainGroup.ProductMainGroupId and the like), while the
            // other filters use the field itself.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("ProductName", "نام کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("ProductCode", "کد کالا");
            // The technical-code filter uses the same _Kit test as its column. Size, colour and
            // the weight fields are not offered as filters at all.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
            {
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("ProductFanniCode", "کد فنی کالا");
            }
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("AnbarName", "نام انبار");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("P_Country", "کشور سازنده");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Exist", "موجودی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("AvePurchasePrice", "میانگین خرید");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.UOM.UOMId", "واحد سنجش");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Model", "مدل");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Makan", "مکان");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Description", "توضیحات");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("MinValue", "حداقل");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("MaxValue", "حداکثر");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SalePrice", "فی فروش روی کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("PercentDiscount", "درصد تخفیف");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("PurchasePrice", "آخرین قیمت خرید");


            // The date, opening-stock and account fields follow, then the warehouse fields and the
            // two computed fields Kasri and Mazad.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("FirstDate", "تاریخ آخرین بررسی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("FirstExist", "موجودی اول دوره");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("ReorderPoint", "نقطه سفارش");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarfaslName", "سرفصل مرتبط به کار خدماتی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("IsActive", "وضعیت");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("AnbarAddress", "آدرس انبار");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("AnbarDesc", "توضیحات انبار");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Kasri", "حداقل-موجودی:کسری");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Mazad", "موجودی-حداکثر:مازاد");
            #endregion
            #region -----Color------
            // The colour grid gets exactly the same field list as the filter grid, entry for
            // entry, under the same kit condition.
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("ProductName", "نام کالا");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("ProductCode", "کد کالا");
            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
            {
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("ProductFanniCode", "کد فنی کالا");
            }
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("AnbarName", "نام انبار");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("P_Country", "کشور سازنده");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Exist", "موجودی");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("AvePurchasePrice", "میانگین خرید");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.UOM.UOMId", "واحد سنجش");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Model", "مدل");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Makan", "مکان");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Description", "توضیحات");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("MinValue", "حداقل");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("MaxValue", "حداکثر");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SalePrice", "فی فروش روی کالا");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("PercentDiscount", "درصد تخفیف");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("PurchasePrice", "آخرین قیمت خرید");


            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("FirstDate", "تاریخ آخرین بررسی");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("FirstExist", "موجودی اول دوره");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("ReorderPoint", "نقطه سفارش");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SarfaslName", "سرفصل مرتبط به کار خدماتی");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("IsActive", "وضعیت");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("AnbarAddress", "آدرس انبار");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("AnbarDesc", "توضیحات انبار");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Kasri", "حداقل-موجودی:کسری");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Mazad", "موجودی-حداکثر:مازاد");
            #endregion

            
            

            // Clearing the selection first makes the next assignment a real change of selected
            // tab, even when LastShow was already selected, so any handler tied to a change of
            // selection runs for it.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // The names come from the saved-report store for the current user under the
            // "ProductSetting" key. Each one becomes a tab whose name and text are both the report
            // name, so it can later be found by name.
            IList<string> ReportNames = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductSetting");
            for (int i = 0; i < ReportNames.Count; i++)
            {
                // A saved name that matches the last-show name is skipped, because the LastShow
                // tab already stands for it. Before comparing, the name is trimmed and Arabic yeh
                // (ي) is replaced with Persian yeh (ی), so a name typed with either letter
                // matches.
                if (ReportNames[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(ReportNames[i], ReportNames[i]);
            }
            // The combo is rebuilt from the tab texts in tab order, so combo item i and tab page i
            // refer to the same report.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            // The first report is selected before the user's default is read. When no default is
            // stored, this choice is what remains.
            comboBox_TarhPrint.SelectedIndex = 0;
            // The default report name is stored per user. An empty string means that no default
            // was chosen.
            string DefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductRepDefaultName");
            if (DefaultReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The default name is compared after the same trimming and yeh replacement. The
                // default caption selects tabPage_Default, the last-show caption selects LastShow,
                // and any other name is looked up as a tab name after trimming.
                if (DefaultReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"]; 
                }
                else if (DefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"]; 
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[DefaultReportName.Trim()];
                }
                // The combo shows the stored name as it was saved, untrimmed, whichever tab was
                // selected above.
                comboBox_TarhPrint.Text = DefaultReportName;
            }
            // These are the user's saved filter rows for the product report. Each one is written
            // into the filter grid as a new row, in stored order.
            IList<AdvancedPrintSetupSaveDetailDATA> FilterReports = m_AdvancedPrintSetupSaveDetailDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductSetting");
            int j = 0;
            for (j = 0; j < FilterReports.Count; j++)
            {
                // The grid is first moved to row j, which is the new-row position because every
                // earlier pass ended with AddItem. Example: after two rows have been added, j is 2
                // and the third row is entered there.
                gridEX_Where.Row = j;
                // The Condition value list belongs to the column, not to the row. It is cleared
                // and refilled for each saved row, and after the loop it holds the operators of
                // the last row's field. A field that matches no case is left with an empty list.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (FilterReports[j].FieldName)
                {
                    // Text fields offer equal, not equal, contains, does not contain, starts with
                    // and ends with. The last four are stored under their Persian captions rather
                    // than under a symbol.
                    case "ProductName":
                    case "ProductCode":
                    case "ProductFanniCode":
                    case "AnbarName":
                    case "P_Country":
                    case "c.Address":
                    case "Model":
                    case "Makan":
                    case "Description":
                    case "SarfaslName":
                    case "AnbarAddress":
                    case "AnbarDesc":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    // Numeric fields and FirstDate offer equal, not equal, greater or equal, and
                    // less or equal.
                    case "Exist":
                    case "AvePurchasePrice":
                    case "MinValue":
                    case "MaxValue":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "PurchasePrice":
                    case "FirstDate":
                    case "FirstExist":
                    case "ReorderPoint":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                        break;
                    // The status field and the three id-based fields (main group, sub group and
                    // unit) offer only equal and not equal.
                    case "IsActive":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.UOM.UOMId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // Kasri and Mazad offer only equal.
                    case "Kasri":
                    case "Mazad":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        break;
                }
                // The field is set before its condition, so the condition is entered while the
                // list built for that field is in place. ConditionValue, ConditionText and IdValue
                // are copied from the saved row unchanged.
                gridEX_Where.SetValue("FieldName", FilterReports[j].FieldName);
                gridEX_Where.SetValue("Condition", FilterReports[j].Condition);
                gridEX_Where.SetValue("ConditionValue", FilterReports[j].ConditionValue);
                gridEX_Where.SetValue("ConditionText", FilterReports[j].ConditionText);
                gridEX_Where.SetValue("IdValue", FilterReports[j].IdValue);
                // AddItem commits the row that was filled in, so the next pass starts on a new
                // row.
                gridEX_Where.AddItem();
            }
            // After the loop, j equals the number of saved rows, so the cursor is left on the
            // new-row position below them. With no saved rows it is row 0.
            gridEX_Where.Row = j;

            // Focus goes to the layout grid on its first row, column 2.
            gridEX_Table.Select(); gridEX_Table.Row = 0; gridEX_Table.Col = 2;
            // The change flags are set last, after all the grid filling done above, so the form
            // starts in the unchanged state and only later edits mark the table or the filter as
            // changed.
            myTableChangedByUser = true;
            myTableChenged = false;
            myWhereChanged = false;

            // The description title style is built from the invoice print setting string by
            // substring tests. Bold and regular each replace the whole style, while italic,
            // strikeout and underline are added with OR. Example: "Bold Italic" gives Bold |
            // Italic. Because the regular test comes after the bold test, a string that contains
            // both words ends as Regular plus any of the added styles.
            FontStyle MyFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Underline;
            }
            // A stored size of 0, which is also what an unset value would give if the store
            // returns 0, falls back to 10 points.
            float FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (FontSize == 0)
            {
                FontSize = 10;
            }
            // An empty font name falls back to Tahoma. The name comes from GetStringLowByName, so
            // it is used exactly as that call returns it.
            string FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (FontName == "")
            {
                FontName = "Tahoma";
            }
            // The colour code has no fallback, so whatever integer the setting returns, 0
            // included, is used as the ARGB value.
            int Color1 = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = FontName;
            // The float size is cast to int, which drops any fraction: 10.5 is stored as 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)FontSize;
            // FontStyle.ToString gives the names of the flags that are set, for example "Bold,
            // Italic", which is the form the style is kept in on myAdvancedPrintData.
            myAdvancedPrintData.TozihateTitrFontStyle = MyFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color1;
        }

        #endregion
    }
    #endregion
}
