/*
 * Prints a kitchen invoice through a Crystal report and handles several list-screen actions: text
 * search, queuing a sales summary as SMS, drawing vertical button captions and showing profit
 * totals. SetPrint picks the printer and paper for a place and applies margins and fonts from
 * per-user settings. It then lays out the item columns right to left across the page width, binds
 * the dataset and prints one copy. The search, SMS and profit handlers share form state such as
 * myUser, MyInvoiceType and ColumnSearch, plus the data-access fields m_SpeedInvoiceDA and
 * m_CommonDA. They write their results into the grids and numeric boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.DataSet;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Printing;
using System.Drawing;
using CrystalDecisions.Windows.Forms;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.Model.DTO;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList : BaseList1
    {
        /// <summary>
        /// Builds a fresh kitchen report for each call and sends it straight to the printer. ds
        /// supplies the rows, and _PlaceName fills the PlaceName report parameter. _Outer decides
        /// whether the customer fields or the desk-number fields are shown. The report object is
        /// closed and disposed at the end, so nothing from it survives the call.
        /// </summary>
        private void SetPrint(SpeedInvoice_DataSet ds, int _PlaceId, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, bool _Outer)
        {
            MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
            SpeedInvoiceKitchen_CrystalReport SpeedInvoiceKitchen_CrystalReport1 = new SpeedInvoiceKitchen_CrystalReport();
            PrinterSettings printerSettings1 = new PrinterSettings();
            PrintDocument printDocument1 = new PrintDocument();
            string _Printer = "";
            string _PaperSize = "";
            // For place 2 the two key arguments are used directly as the printer name and paper
            // name. For every other place they are setting names, looked up for this machine's
            // lower-cased host name.
            if (_PlaceId == 2)
            {
                _Printer = _PrinterNameKey;
                _PaperSize = _PaperSizeKey;
            }
            else
            {
                _Printer = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
                _PaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
            }

            // With no printer known, the system default printer and its default paper are used and
            // saved under the same keys. The next call for this machine then finds them stored.
            if (_Printer == "")
            {
                _Printer = printerSettings1.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, _Printer);

                _PaperSize = printerSettings1.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, _PaperSize);
            }

            // The PrintDocument gets the same printer so that its PaperSizes list below reflects
            // the printer the report will use.
            printDocument1.PrinterSettings.PrinterName = _Printer;
            SpeedInvoiceKitchen_CrystalReport1.PrintOptions.PrinterName = _Printer;

            int _TopMargin, _RightMargin, _LeftMargin, _BottomMargin;

            PageMargins pageMargins1;
            pageMargins1 = new PageMargins();
            _RightMargin = 0;
            _LeftMargin = 0;
            // The margin settings are stored as small whole numbers and scaled by 55. For example,
            // a stored KitchenInvoiceRight of 2 gives a right margin of 110 report units. Top and
            // bottom margins are always zero.
            _RightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
            _LeftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");
            _TopMargin = 0;
            _BottomMargin = 0;
            pageMargins1.topMargin = _TopMargin;
            pageMargins1.rightMargin = (_RightMargin * 55);
            pageMargins1.leftMargin = (_LeftMargin * 55);
            pageMargins1.bottomMargin = _BottomMargin;
            SpeedInvoiceKitchen_CrystalReport1.PrintOptions.ApplyPageMargins(pageMargins1);

            int _KindPAper;
            // Searches the chosen printer's paper sizes for an exact name match and casts its
            // RawKind to the Crystal PaperSize. If no name matches, the report keeps its own paper
            // size.
            for (int i = 0; i < printDocument1.PrinterSettings.PaperSizes.Count; ++i)
            {
                _KindPAper = 0;
                if (printDocument1.PrinterSettings.PaperSizes[i].PaperName == _PaperSize)
                {
                    _KindPAper = Convert.ToInt32(printDocument1.PrinterSettings.PaperSizes[i].RawKind);
                    SpeedInvoiceKitchen_CrystalReport1.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)_KindPAper;
                    break;
                }
            }
            SpeedInvoiceKitchen_CrystalReport1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            SpeedInvoiceKitchen_CrystalReport1.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            // PageWidth is the printable width after the margins. It first centres the title and
            // sizes the boxes, then the column loop below uses it as a running right-to-left
            // cursor.
            int PageWidth = SpeedInvoiceKitchen_CrystalReport1.PrintOptions.PageContentWidth;


            Section Section1 = SpeedInvoiceKitchen_CrystalReport1.ReportDefinition.Sections["Section2"];
            Section Section2 = SpeedInvoiceKitchen_CrystalReport1.ReportDefinition.Sections["Section3"];
            Section Section3 = SpeedInvoiceKitchen_CrystalReport1.ReportDefinition.Sections["Section4"];
            SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();

            FieldObject PlaceName1 = Section1.ReportObjects["PlaceName"] as FieldObject;
            // Centres PlaceName on the page. For example, a width of 4000 and a field of 2000 give
            // Left = 1000. A field wider than the page is pinned to the left edge.
            if (PageWidth - PlaceName1.Width >= 0)
                PlaceName1.Left = (PageWidth - PlaceName1.Width) / 2;
            else
                PlaceName1.Left = 0;
            PlaceName1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            string _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
            string _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");

            // The style text is read by substring. Bold is applied first, "regular" anywhere
            // resets to Regular, and italic, strikeout and underline are then OR-ed in. So "Bold
            // Italic" gives Bold|Italic, while "Bold Regular" ends as Regular.
            FontStyle newFontStyle = FontStyle.Regular;
            if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                newFontStyle = FontStyle.Bold;
            if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                newFontStyle = FontStyle.Regular;
            if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                newFontStyle = newFontStyle | FontStyle.Italic;
            if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                newFontStyle = newFontStyle | FontStyle.Strikeout;
            if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                newFontStyle = newFontStyle | FontStyle.Underline;

            int _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
            int _ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
            PlaceName1.Color = Color.FromArgb(_ForeColorCode);
            // A fixed font is the fallback when no font name is stored. Otherwise the stored name,
            // size and style replace it.
            Font ChKhorooj = new Font("B Tehran", 20, FontStyle.Bold);
            if (_FontName != "")
            ChKhorooj = new Font(_FontName, _FontSize, newFontStyle);
            PlaceName1.ApplyFont(ChKhorooj);


            BoxObject Box_Top = Section1.ReportObjects["Box_Top"] as BoxObject;
            Box_Top.Left = 0;
            Box_Top.Right = PageWidth;
            // The outer box is hidden unless the KitchenInvoiceRepBorder setting is on.
            if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepBorder"))
                Box_Top.ObjectFormat.EnableSuppress = true;

            BoxObject TitleBox = Section1.ReportObjects["TitleBox"] as BoxObject;
            TitleBox.Left = 0;
            TitleBox.Right = PageWidth;
            TitleBox.EnableExtendToBottomOfSection = true;
            
            BoxObject BoxDetail = Section2.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = PageWidth;
            BoxDetail.Top = 0;
            // Top and Bottom are both set to zero, which collapses the detail box to a single line
            // at the top of the section.
            BoxDetail.Bottom = 0;

            LineObject LineHorDetail = Section2.ReportObjects["LineHorDetail"] as LineObject;
            LineHorDetail.Left = 0;
            LineHorDetail.Right = SpeedInvoiceKitchen_CrystalReport1.PrintOptions.PageContentWidth;
            LineHorDetail.EnableExtendToBottomOfSection = true;
            // The first three assignments above are repeated here when the setting is on. When it
            // is off, the line is suppressed.
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine"))
            {
                LineHorDetail.Left = 0;
                LineHorDetail.Right = SpeedInvoiceKitchen_CrystalReport1.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineHorDetail.ObjectFormat.EnableSuppress = true;
            }

            int i2 = 0;
            int i2Max = i2;
            string _PaperName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            // Column definitions come from the advanced print setup stored under the user's
            // default paper name. If none are stored, three default columns (ProductName, Few,
            // ItemDescription) are built in order.
            IList<AdvancedPrintSetupDATA> MyListPrint = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", _PaperName);
            if (MyListPrint.Count == 0)
            {
                MyListPrint = new List<AdvancedPrintSetupDATA>();
                int i3 = 1;
                MyListPrint.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, i3++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", 1, 30));
                MyListPrint.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, i3++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", 2, 7));
                MyListPrint.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات", true, i3++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));
            }
            FieldObject MyObj;
            TextObject MyObj1;
            // Each entry matches a detail field by FieldName and its header text object by
            // FieldName plus "1". Visible columns are placed from the right edge leftward: each
            // takes Pahna*55 width plus a 40-unit gap. For example, with PageWidth 4000 and Pahna
            // 30, 7 and 20, the columns land at Left 2310, 1885 and 745.
            for (i2 = 0; i2 < MyListPrint.Count; i2++)
            {
                MyObj = Section2.ReportObjects[MyListPrint[i2].FieldName] as FieldObject;
                MyObj1 = Section1.ReportObjects[MyListPrint[i2].FieldName + "1"] as TextObject;
                if (MyListPrint[i2].Namayesh == true)
                {
                    if (MyObj != null)
                    {
                        FontStyle newFontStyle1 = FontStyle.Regular;
                        if (MyListPrint[i2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            newFontStyle1 = FontStyle.Bold;
                        if (MyListPrint[i2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            newFontStyle1 = FontStyle.Regular;
                        if (MyListPrint[i2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            newFontStyle1 = newFontStyle1 | FontStyle.Italic;
                        if (MyListPrint[i2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            newFontStyle1 = newFontStyle1 | FontStyle.Strikeout;
                        if (MyListPrint[i2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            newFontStyle1 = newFontStyle1 | FontStyle.Underline;
                        Font Ch1 = new Font(MyListPrint[i2].GhalamName,
                        MyListPrint[i2].GhalamSize, newFontStyle1);
                        MyObj.ApplyFont(Ch1);
                        // JahateNamayesh 1, 2 and 3 map to left, centre and right alignment. Any
                        // other value keeps the report's alignment.
                        if (MyListPrint[i2].JahateNamayesh == 1)
                            MyObj.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        else if (MyListPrint[i2].JahateNamayesh == 2)
                            MyObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        else if (MyListPrint[i2].JahateNamayesh == 3)
                            MyObj.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MyObj.Height = Section2.Height;
                        MyObj.Width = MyListPrint[i2].Pahna * 55;
                        PageWidth = PageWidth - MyObj.Width - 40;
                        // When a column no longer fits, it and its header are suppressed and the
                        // loop stops. i2 then still holds that column's index.
                        if (PageWidth >= 0)
                        {
                            MyObj.Left = PageWidth;
                            MyObj.Top = 0;
                            MyObj1.Left = PageWidth;
                            MyObj1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            MyObj1.Text = MyListPrint[i2].OnvaneTitr;
                            MyObj1.Width = MyObj.Width;
                            // i2Max records the last column actually placed, which is the leftmost
                            // one on the page.
                            i2Max = i2;
                        }
                        else
                        {
                            MyObj.ObjectFormat.EnableSuppress = true;
                            MyObj1.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // The vertical-line setting draws a left border on every placed column.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine"))
                        {
                            MyObj.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // An entry that is not to be shown has its field and header suppressed but
                    // uses no width.
                    MyObj.ObjectFormat.EnableSuppress = true;
                    MyObj1.ObjectFormat.EnableSuppress = true;
                }
            }

            // Removes the left border from the leftmost placed column and its header, so no
            // vertical line is drawn at the page's left edge.
            MyObj = Section2.ReportObjects[MyListPrint[i2Max].FieldName] as FieldObject;
            MyObj1 = Section1.ReportObjects[MyListPrint[i2Max].FieldName + "1"] as TextObject;
            MyObj.Border.LeftLineStyle = LineStyle.NoLine;
            MyObj1.Border.LeftLineStyle = LineStyle.NoLine;
            int i43;
            // Starting at i2 suppresses every column that did not fit once the loop broke early.
            // If every column fitted, i2 equals Count and nothing runs.
            for (i43 = i2; i43 < MyListPrint.Count; i43++)
            {
                MyObj = Section2.ReportObjects[MyListPrint[i43].FieldName] as FieldObject;
                MyObj1 = Section1.ReportObjects[MyListPrint[i43].FieldName + "1"] as TextObject;
                if (MyObj != null)
                {
                    MyObj.ObjectFormat.EnableSuppress = true;
                    MyObj1.ObjectFormat.EnableSuppress = true;
                }
            }
            TextObject ProductName1 = Section1.ReportObjects["ProductName1"] as TextObject;
            // All three header captions sit 50 units below the top of the title box, whatever
            // their column.
            ProductName1.Top = TitleBox.Top + 50;

            TextObject Few1 = Section1.ReportObjects["Few1"] as TextObject;
            Few1.Top = TitleBox.Top + 50;

            TextObject ItemDescription1 = Section1.ReportObjects["ItemDescription1"] as TextObject;
            ItemDescription1.Top = TitleBox.Top + 50;
            TextObject Text_Outer1 = Section1.ReportObjects["Text_Outer"] as TextObject;
            TextObject Text_CustomerName1 = Section1.ReportObjects["Text_CustomerName"] as TextObject;
            FieldObject CustomerName1 = Section1.ReportObjects["CustomerName"] as FieldObject;

            FieldObject Text_DeskNumber1 = Section1.ReportObjects["Text_DeskNumber"] as FieldObject;
            FieldObject DeskNumber1 = Section1.ReportObjects["DeskNumber"] as FieldObject;

            // An outer order shows the outer caption and the customer name. Any other order shows
            // the desk number instead.
            Text_Outer1.ObjectFormat.EnableSuppress = !_Outer;
            Text_CustomerName1.ObjectFormat.EnableSuppress = !_Outer;
            CustomerName1.ObjectFormat.EnableSuppress = !_Outer;

            Text_DeskNumber1.ObjectFormat.EnableSuppress = _Outer;
            DeskNumber1.ObjectFormat.EnableSuppress = _Outer;
            TextObject Text_RePrint1 = Section1.ReportObjects["Text_RePrint"] as TextObject;
            Text_RePrint1.ObjectFormat.EnableSuppress = false;
            // The data source and the PlaceName parameter must be set before PrintToPrinter. It
            // prints one copy without collation, and the trailing zeros leave the page range
            // unset.
            SpeedInvoiceKitchen_CrystalReport1.SetDataSource(ds);
            SpeedInvoiceKitchen_CrystalReport1.SetParameterValue("PlaceName", _PlaceName);
            SpeedInvoiceKitchen_CrystalReport1.PrintToPrinter(1, false, 0, 0);
            ds = null;
            // The report is closed and disposed right after printing, then a full collection and
            // finalizer wait release its resources before the method returns.
            SpeedInvoiceKitchen_CrystalReport1.Close();
            SpeedInvoiceKitchen_CrystalReport1.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }   
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter with non-empty text. An empty box leaves the grids unchanged.
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_Contain.Text.Length > 0)
                {
                    // The status filter comes from the radio buttons: 1 and 2 add a StatusId
                    // condition, and "all" adds none. If none of them is checked, myStatusSTR
                    // keeps its previous value.
                    if (radioButton_Kamel.Checked == true)
                        myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )";
                    else if (radioButton_Naghes.Checked == true)
                        myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )";
                    else if (radioButton_Hame.Checked == true)
                        myStatusSTR = "";

                    // The bare column name is qualified with dbo.SpeedInvoice for the WHERE and
                    // ORDER BY. It is restored after the query so ColumnSearch keeps its short
                    // form elsewhere.
                    if (ColumnSearch == "SpeedInvoiceId")
                        ColumnSearch = "dbo.SpeedInvoice.SpeedInvoiceId";
                    // A positive myUser.UserId also limits rows to that user. A CustomerName
                    // search matches the text against either the customer's first or last name,
                    // and any other column is matched with LIKE.
                    if (myUser.UserId > 0)
                    {
                        if (ColumnSearch != "CustomerName")
                            myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') " + myStatusSTR;
                        else
                            myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') )" + myStatusSTR;
                    }
                    else
                    {
                        if (ColumnSearch != "CustomerName")
                            myWhereStr = " Where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') " + myStatusSTR;
                        else
                            myWhereStr = " Where  (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') )" + myStatusSTR;
                    }
                    dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (ColumnSearch == "dbo.SpeedInvoice.SpeedInvoiceId")
                        ColumnSearch = "SpeedInvoiceId";
                    // With no invoices found, the item grid is reloaded with SpeedInvoiceId 0 so
                    // it shows no items.
                    if (dataGridView1.Rows.Count == 0)
                        dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                    dataGridView1.Select();
                }
            }
        }
        private void button_SendSMS_Click(object sender, EventArgs e)
        {
            try
            {
                MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();                
                // Proceeds only when SendSMS is on and NahveErsalSMS is 1. Any other combination
                // shows the settings hint in the else branch.
                if (m_SoftwareSettingDA.GetBoolByName("SendSMS") && m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
                {
                    string ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                    // An empty sender number stops the whole action with a warning before any
                    // message is built.
                    if (ShomarehFerestandeh == "")
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.smspanel.example دریافت نمائید .", "شماره فرستنده", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    // The message starts with MyName and the selected user. Net sales are always
                    // included, and each of the next five amounts only when it is greater than
                    // zero. Values are formatted with thousands separators and no decimals, and
                    // the Shamsi date and current time go last.
                    string _Khat = "*" + m_SoftwareSettingDA.GetStringByName("MyName") + "*\n";
                    _Khat += "آمار فروش " + comboBox_User.Text + "\n";
                    _Khat += "فروش خالص = " + String.Format("{0:N0}", Convert.ToDecimal(numericEditBox_TotalPrice.Value)) + "\n";
                                               
                    if (Convert.ToDecimal(numericEditBox_SumBargashti.Value) > 0)
                        _Khat += "جمع برگشتی = " + String.Format("{0:N0}", Convert.ToDecimal(numericEditBox_SumBargashti.Value)) + "\n";
                        
                    if (Convert.ToDecimal(numericEditBox_FNaghd.Value) > 0)
                        _Khat += "نقد = " + String.Format("{0:N0}", Convert.ToDecimal(numericEditBox_FNaghd.Value)) + "\n";
                                                
                    if (Convert.ToDecimal(numericEditBox_FNesieh.Value) > 0)
                        _Khat += "نسیه = " + String.Format("{0:N0}", Convert.ToDecimal(numericEditBox_FNesieh.Value)) + "\n";
                        
                    if (Convert.ToDecimal(numericEditBox_Bon.Value) > 0)
                        _Khat += "بُن = " + String.Format("{0:N0}", Convert.ToDecimal(numericEditBox_Bon.Value)) + "\n";
                                        
                    if (Convert.ToDecimal(numericEditBox_Pos.Value) > 0)
                        _Khat += "کارت = " + String.Format("{0:N0}", Convert.ToDecimal(numericEditBox_Pos.Value)) + "\n";
                    _Khat += m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                    _Khat += m_CommonDA.CurrentTimeLong() + "\n";

                    MobileNumberDA m_MobileNumberDA = new MobileNumberDA();
                    IList<MobileNumberDTO> My_MobileNumber = m_MobileNumberDA.FindDTO("");
                    // Every stored mobile number gets the same message as its own SMSCenter row
                    // with SendSMS false. The rows are inserted here, not sent, and the
                    // confirmation appears only after all inserts. With no numbers, nothing is
                    // stored and no confirmation appears.
                    if (My_MobileNumber.Count > 0)
                    {
                        string[] Numbers = new String[My_MobileNumber.Count];
                        string[] Messages = new String[My_MobileNumber.Count];
                        for (int i = 0; i < My_MobileNumber.Count; i++)
                        {
                            Numbers[i] = My_MobileNumber[i].MobileNumber;
                            Messages[i] = _Khat;
                            SMSCenterDATA m_SMSCenterDATA = new SMSCenterDATA();
                            m_SMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                            m_SMSCenterDATA.Number = Numbers[i];
                            m_SMSCenterDATA.Message = Messages[i];
                            m_SMSCenterDATA.SendSMS = false;
                            string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            // The insert date is built by converting now to Shamsi text and back
                            // through ShamsiToMiladi.
                            m_SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                            m_SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                            m_SMSCenterDATA.CustomerId = 0;
                            m_SMSCenterDA.Insert(m_SMSCenterDATA);
                        }
                        MsgBox.ShowMessageFarsi(0, "پیامک ارسال شد", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }

                }
                else
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی ، " + "\n " + "برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، " + "\n " + "گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد " + "\n " + "را علامتدار کنید .", " تائیدیه ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the settings reads, conversions or inserts is shown as a plain
                // message box. Rows inserted before the failure remain.
                MessageBox.Show(ex.Message);
            }
        }
        private void button_Calc_Paint(object sender, PaintEventArgs e)
        {
            // Moves the origin into the button and rotates 90 degrees, so the caption runs down
            // the button instead of across it.
            e.Graphics.TranslateTransform(25, 30);
            e.Graphics.RotateTransform(90);
            e.Graphics.DrawString("ماشین حساب", Font, Brushes.Black, -10, 0);
        }
        private void button_SendSMS_Paint(object sender, PaintEventArgs e)
        {
            // Uses the same rotation as the calculator caption but with no horizontal offset.
            e.Graphics.TranslateTransform(25, 30);
            e.Graphics.RotateTransform(90);
            e.Graphics.DrawString("ارسال پیامک به مدیر", Font, Brushes.Black, 0, 0);
        }
        private void radioButton_SoodAll_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only when this button becomes checked, not when it is unchecked.
            if (radioButton_SoodAll.Checked)
            {
                decimal SoodByPurchasePrice = 0;
                decimal SoodByAvePurchasePrice = 0;
                string ConditionListBySearchTexbox_ExtraWhereStr = "";
                // Each Shamsi date box is converted to a DateTime, and its ToString text is cut at
                // the first space to drop the time part. The remaining date text bounds StartDate
                // inclusively at both ends.
                if (checkBox_TwoDate.Checked)
                {
                    DateTime dt;
                    string StartDateMabayn1, StartDateMabayn2;
                    dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
                    StartDateMabayn1 = dt.ToString();
                    StartDateMabayn1 = StartDateMabayn1.Substring(0, StartDateMabayn1.IndexOf(' '));

                    dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
                    StartDateMabayn2 = dt.ToString();
                    StartDateMabayn2 = StartDateMabayn2.Substring(0, StartDateMabayn2.IndexOf(' '));

                    ConditionListBySearchTexbox_ExtraWhereStr = " AND (dbo.SpeedInvoice.StartDate>='" + StartDateMabayn1 + "') AND (dbo.SpeedInvoice.StartDate<='" + StartDateMabayn2 + "')";
                }

                // Both profit figures come back through out parameters for the user, invoice type
                // and optional date range. Ezafat is added to each and Kosorat subtracted.
                m_SpeedInvoiceDA.ShowSoodOfUserId(myUser.UserId, MyInvoiceType, ConditionListBySearchTexbox_ExtraWhereStr, out SoodByPurchasePrice, out SoodByAvePurchasePrice);
                numericEditBox_SoodByPurchasePrice.Value = SoodByPurchasePrice + Convert.ToDecimal(numericEditBox_Ezafat.Value) - Convert.ToDecimal(numericEditBox_Kosorat.Value);
                numericEditBox_SoodByAvePurchasePrice.Value = SoodByAvePurchasePrice + Convert.ToDecimal(numericEditBox_Ezafat.Value) - Convert.ToDecimal(numericEditBox_Kosorat.Value);
            }
        }       
        private void radioButton_SoodCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SoodCurrent.Checked)
            {
                // Profit is computed only for the selected invoice row. With no row, or no invoice
                // found for its id, both boxes are set to zero.
                if (dataGridView1.CurrentRow != null)
                {
                    int MyId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SpeedInvoiceId"].Value);
                    SpeedInvoiceDATA MySpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(MyId);
                    if (MySpeedInvoiceDATA != null)
                    {
                        decimal SoodByPurchasePrice = 0;
                        decimal SoodByAvePurchasePrice = 0;
                        m_SpeedInvoiceDA.ShowSoodOneSpeedInvoiceOfUserId(MyId, MySpeedInvoiceDATA.UserId, MyInvoiceType, out SoodByPurchasePrice, out SoodByAvePurchasePrice);

                        // The invoice's TotalCharge is added to each profit figure and its
                        // TotalDiscount subtracted. For example, profit 500 with charge 50 and
                        // discount 20 shows 530.
                        numericEditBox_SoodByPurchasePrice.Value = SoodByPurchasePrice + MySpeedInvoiceDATA.TotalCharge - MySpeedInvoiceDATA.TotalDiscount;
                        numericEditBox_SoodByAvePurchasePrice.Value = SoodByAvePurchasePrice + MySpeedInvoiceDATA.TotalCharge - MySpeedInvoiceDATA.TotalDiscount;
                    }
                    else
                    {
                        numericEditBox_SoodByPurchasePrice.Value = 0;
                        numericEditBox_SoodByAvePurchasePrice.Value = 0;
                    }
                }
                else
                {
                    numericEditBox_SoodByPurchasePrice.Value = 0;
                    numericEditBox_SoodByAvePurchasePrice.Value = 0;
                }                
            }
        }             
    }
}
