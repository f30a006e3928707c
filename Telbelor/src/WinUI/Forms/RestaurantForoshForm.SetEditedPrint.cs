/*
 * Prints kitchen slips and invoice-number slips through Crystal Reports. Each method first
 * resolves a printer and paper name for the current machine from per-host defaults. When the
 * printer name is empty, it takes the system default printer and paper and saves them back. It
 * then applies left and right margins from per-user settings, matches the paper name against the
 * printer's paper list, and styles and positions report objects. Finally it binds the dataset and
 * parameters, prints one copy, closes and disposes the report, and forces a garbage collection.
 * SetEditedPrint builds its detail columns from a saved or built-in column list, while
 * JustPrintInvoiceNumber styles two end-comment fields from the kitchen record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.Model.Data;
using System.Drawing;
using System.Printing;

using System.Drawing.Printing;

using Telbelor.WinUI.Forms.ReportsForm;

using System.Net;
using System.Reflection;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using System.ServiceProcess;

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        #region فقط-چاپ-آشپزخانه-و-شماره-فاکتور
        /// <summary>
        /// Prints one kitchen slip for a place. When _PlaceId is 2, the two key arguments are used
        /// directly as printer name and paper name; for any other place they are setting keys
        /// looked up for this host. _Outer switches the header between the outer-order fields
        /// (customer name) and the desk-number fields.
        /// </summary>
        private void SetEditedPrint(DataSet.KitchenEdited_DataSet ds, Int32 _PlaceId, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, Boolean _Outer)
        {
            MyPcDefaultDA MyMyPcDefaultDA = new MyPcDefaultDA();
            SpeedInvoiceKitchenEdited_CrystalReport SpeedInvoice_CrystalReport = new SpeedInvoiceKitchenEdited_CrystalReport();
            PrinterSettings settings = new PrinterSettings();
            PrintDocument pd = new PrintDocument();

            string _PrinterName = "";
            string _PaperSize = "";
            if (_PlaceId == 2)
            {
                _PrinterName = _PrinterNameKey;
                _PaperSize = _PaperSizeKey;
            }
            else
            {
                // The host name is trimmed and lowercased so that every read and write for one
                // machine uses the same record key.
                _PrinterName = MyMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
                _PaperSize = MyMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
            }
            // An empty printer name means nothing is stored yet. The system default printer and
            // its default paper name replace it and are written back under the same keys, so later
            // prints on this host find them.
            if (_PrinterName == "")
            {
                _PrinterName = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                MyMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, _PrinterName);
                _PaperSize = settings.DefaultPageSettings.PaperSize.PaperName;
                MyMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, _PaperSize);
            }
            // pd is used only to read the chosen printer's paper list below; the printing itself
            // goes through the report's own PrintOptions.
            pd.PrinterSettings.PrinterName = _PrinterName;
            SpeedInvoice_CrystalReport.PrintOptions.PrinterName = _PrinterName;
            CrystalDecisions.Shared.PageMargins _Pagemargin = new CrystalDecisions.Shared.PageMargins();
            // Margin settings are stored as whole numbers and scaled by 55, so a stored 2 becomes
            // a margin of 110 report units. Top and bottom margins are always zero.
            Int32 _RightMarginType = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
            Int32 _LeftMarginType = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");
            _Pagemargin.topMargin = 0;
            _Pagemargin.rightMargin = 55 * _RightMarginType;
            _Pagemargin.leftMargin = 55 * _LeftMarginType;
            _Pagemargin.bottomMargin = 0;
            SpeedInvoice_CrystalReport.PrintOptions.ApplyPageMargins(_Pagemargin);
            // Finds the first paper whose name equals the stored paper name exactly, including
            // case. If none matches, the report keeps the paper size set in its design.
            for (int Ctr = 0; Ctr < pd.PrinterSettings.PaperSizes.Count; Ctr++)
            {
                int _Kind = 0;
                if (pd.PrinterSettings.PaperSizes[Ctr].PaperName == _PaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. The two enums are assumed to share numeric values.
                    _Kind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[Ctr].RawKind);
                    SpeedInvoice_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)_Kind;
                    break;
                }
            }
            SpeedInvoice_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            SpeedInvoice_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            #region تعیین-عرض-مجاز-برای-سربرگ-در-فاکتور-کالباس
            // Read after the margins and paper are applied. Here it centres the header; further
            // down it is the running cursor from which detail columns are laid out right to left.
            Int32 _AvailableWidth = SpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;

            // Sections are addressed by their designer names; the trailing comments give the role
            // of each.
            Section _SectionTop = SpeedInvoice_CrystalReport.ReportDefinition.Sections["Section2"];//Top
            Section _SectionDetail = SpeedInvoice_CrystalReport.ReportDefinition.Sections["Section3"];//Detail
            Section _SectionEnd = SpeedInvoice_CrystalReport.ReportDefinition.Sections["Section4"];//Legend
            SoftwareSettingDA _DA = new SoftwareSettingDA();

            FieldObject _PlaceName1 = _SectionTop.ReportObjects["PlaceName"] as FieldObject;
            // Centres the place-name field when it fits. For example, a content width of 4000 and
            // a field width of 1000 give Left = 1500. A field wider than the page is pinned to the
            // left edge instead.
            if (_AvailableWidth - _PlaceName1.Width >= 0)
            {
                _PlaceName1.Left = (_AvailableWidth - _PlaceName1.Width) / 2;
            }
            else
            {
                _PlaceName1.Left = 0;
            }
            _PlaceName1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // The style text is matched by case-insensitive substring. "bold" sets Bold, and a
            // later "regular" match resets it to Regular. Italic, strikeout and underline are
            // added on top, so "Bold Italic" gives Bold|Italic, while "Bold Regular" gives plain
            // Regular.
            string _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
            string _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
            FontStyle _FontStyle1 = FontStyle.Regular;
            if (_FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                _FontStyle1 = FontStyle.Bold;
            }
            if (_FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                _FontStyle1 = FontStyle.Regular;
            }
            if (_FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                _FontStyle1 |= FontStyle.Italic;
            }
            if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                _FontStyle1 |= FontStyle.Strikeout;
            }
            if (_FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                _FontStyle1 |= FontStyle.Underline;
            }
            Int32 _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");

            Int32 _ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
            // The colour setting is an integer holding alpha and RGB together, passed straight to
            // Color.FromArgb.
            _PlaceName1.Color = Color.FromArgb(_ForeColorCode);
            // This hard-coded font is used only when no header font name is configured; in that
            // case the size and style settings are ignored.
            Font StoreName1_Font = new Font("B Tehran", 20, FontStyle.Bold);
            if (_FontName != "")
            {
                StoreName1_Font = new Font(_FontName, (int)_FontSize, _FontStyle1);
            }
            _PlaceName1.ApplyFont(StoreName1_Font);
            // The outer header box always spans the full content width. It is hidden unless the
            // KitchenInvoiceRepBorder setting is true.
            BoxObject _BoxObjectTop = _SectionTop.ReportObjects["Box_Top"] as BoxObject;
            _BoxObjectTop.Left = 0;
            _BoxObjectTop.Right = _AvailableWidth;
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepBorder") == false)
            {
                _BoxObjectTop.ObjectFormat.EnableSuppress = true;
            }

            // The title box spans the width and stretches to the bottom of the header section, so
            // its height follows the section rather than a fixed value.
            BoxObject _TitleBox = _SectionTop.ReportObjects["TitleBox"] as BoxObject;
            _TitleBox.Left = 0;
            _TitleBox.Right = _AvailableWidth;
            _TitleBox.EnableExtendToBottomOfSection = true;

            #endregion تعیین-عرض-مجاز-برای-سربرگ-در-فاکتور-کالباس
            #region تنظیم گزارش برای چاپ
            // The detail box is flattened to zero height across the full width.
            BoxObject BoxDetail = _SectionDetail.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = _AvailableWidth;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            LineObject hor_Line1 = _SectionDetail.ReportObjects["LineHorDetail"] as LineObject;
            hor_Line1.Left = 0;
            hor_Line1.Right = SpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;
            hor_Line1.EnableExtendToBottomOfSection = true;
            // Each detail row's horizontal rule is shown only when KitchenInvoiceHorLine is set;
            // otherwise it is suppressed.
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine"))
            {
                hor_Line1.Left = 0;
                hor_Line1.Right = SpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;
                hor_Line1.EnableExtendToBottomOfSection = true;
            }
            else
            {
                hor_Line1.ObjectFormat.EnableSuppress = true;
            }
            #region تنظیم اطلاعات جدول فاکتور کالباس
            // _LastItemShown ends as the index of the last column that fit. _CurrentItem ends as
            // the index where the layout loop stopped, either the list count or the first column
            // that overflowed.
            Int32 _LastItemShown = 0;
            Int32 _CurrentItem = _LastItemShown;
            string _DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            AdvancedPrintSetupDA _AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            // The column layout is loaded by user, the KitchenInvoiceSetting group and the layout
            // name chosen by KitchenInvoiceRepDefaultName.
            IList<AdvancedPrintSetupDATA> _IList_AdvancedPrintSetupDATA = _AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", _DefaultName);
            // With no saved layout, three built-in columns are used: product name, quantity and
            // description. Their priorities run 1, 2, 3 in list order.
            if (_IList_AdvancedPrintSetupDATA.Count == 0)
            {
                _IList_AdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
                Int32 _Priority = 1;
                _IList_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, _Priority++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", 1, 30));
                _IList_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, _Priority++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", 2, 7));
                _IList_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات", true, _Priority++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));
            }
            _CurrentItem = 0;
            FieldObject _FieldObject;
            TextObject _TextObject;
            // Each column's data field is found by FieldName and its header text by FieldName +
            // "1". Its width is Pahna × 55, and the cursor moves left by that width plus a 40-unit
            // gap. For example, with a content width of 4000, Pahna 30 gives width 1650 and Left
            // 2310; Pahna 7 then gives width 385 and Left 1885.
            for (; _CurrentItem < _IList_AdvancedPrintSetupDATA.Count; _CurrentItem++)
            {
                _FieldObject = _SectionDetail.ReportObjects[_IList_AdvancedPrintSetupDATA[_CurrentItem].FieldName] as FieldObject;
                _TextObject = _SectionDetail.ReportObjects[_IList_AdvancedPrintSetupDATA[_CurrentItem].FieldName + "1"] as TextObject;
                // Columns flagged hidden are suppressed and use no width, so the visible columns
                // close up.
                if (_IList_AdvancedPrintSetupDATA[_CurrentItem].Namayesh)
                {
                    if (_FieldObject != null)
                    {
                        FontStyle _FontStyle2 = FontStyle.Regular;
                        // Same substring style parsing as the header font: "regular" overrides
                        // "bold", and the other three styles are combined.
                        if (_IList_AdvancedPrintSetupDATA[_CurrentItem].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            _FontStyle2 = FontStyle.Bold;
                        }
                        if (_IList_AdvancedPrintSetupDATA[_CurrentItem].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            _FontStyle2 = FontStyle.Regular;
                        }
                        if (_IList_AdvancedPrintSetupDATA[_CurrentItem].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            _FontStyle2 |= FontStyle.Italic;
                        }
                        if (_IList_AdvancedPrintSetupDATA[_CurrentItem].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            _FontStyle2 |= FontStyle.Strikeout;
                        }
                        if (_IList_AdvancedPrintSetupDATA[_CurrentItem].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            _FontStyle2 |= FontStyle.Underline;
                        }
                        Font _Font = new Font(_IList_AdvancedPrintSetupDATA[_CurrentItem].GhalamName, (int)_IList_AdvancedPrintSetupDATA[_CurrentItem].GhalamSize, _FontStyle2);
                        _FieldObject.ApplyFont(_Font);
                        // Codes 1, 2 and 3 give left, centre and right alignment. Any other value
                        // keeps the alignment from the report design.
                        switch (_IList_AdvancedPrintSetupDATA[_CurrentItem].JahateNamayesh)
                        {
                            case 1://چپ‬‬
                                _FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2://وسط‬‬
                                _FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3://راست‬‬
                                _FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        // The field is made as tall as the detail section so that each row fills
                        // its band.
                        _FieldObject.Height = _SectionDetail.Height;
                        _FieldObject.Width = _IList_AdvancedPrintSetupDATA[_CurrentItem].Pahna * 55;
                        _AvailableWidth = _AvailableWidth - _FieldObject.Width - 40;

                        // A negative cursor means this column no longer fits. The column and its
                        // header are suppressed, and the loop stops, leaving _CurrentItem on this
                        // column.
                        if (_AvailableWidth >= 0)
                        {
                            _FieldObject.Left = _AvailableWidth;
                            _FieldObject.Top = 0;
                            _TextObject.Left = _AvailableWidth;
                            _TextObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            _TextObject.Text = _IList_AdvancedPrintSetupDATA[_CurrentItem].OnvaneTitr;
                            _TextObject.Width = _FieldObject.Width;
                            _LastItemShown = _CurrentItem;
                        }
                        else
                        {
                            _FieldObject.ObjectFormat.EnableSuppress = true;
                            _TextObject.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // When KitchenInvoiceVerLine is set, a left border on each placed field
                        // acts as the separator between neighbouring columns.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine"))
                        {
                            _FieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    _FieldObject.ObjectFormat.EnableSuppress = true;
                    _TextObject.ObjectFormat.EnableSuppress = true;
                }
            }
            // Removes the separator from the last column placed, which is the leftmost, so no line
            // is drawn at the outer edge. If no column was placed, this refers to the first list
            // entry.
            _FieldObject = _SectionDetail.ReportObjects[_IList_AdvancedPrintSetupDATA[_LastItemShown].FieldName] as FieldObject;
            _TextObject = _SectionDetail.ReportObjects[_IList_AdvancedPrintSetupDATA[_LastItemShown].FieldName + "1"] as TextObject;
            _FieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            _TextObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // Suppresses every column from the stop index onward. After a full pass this loop does
            // nothing. After an overflow it also hides the columns that were never reached.
            for (Int32 _Ctr = _CurrentItem; _Ctr < _IList_AdvancedPrintSetupDATA.Count; _Ctr++)
            {
                _FieldObject = _SectionDetail.ReportObjects[_IList_AdvancedPrintSetupDATA[_Ctr].FieldName] as FieldObject;
                _TextObject = _SectionDetail.ReportObjects[_IList_AdvancedPrintSetupDATA[_Ctr].FieldName + "1"] as TextObject;
                if (_FieldObject != null)
                {
                    _FieldObject.ObjectFormat.EnableSuppress = true;
                    _TextObject.ObjectFormat.EnableSuppress = true;
                }
            }

            // The three fixed header labels are set 50 units below the top of the title box.
            TextObject _ProductName = _SectionTop.ReportObjects["ProductName1"] as TextObject;
            _ProductName.Top = _TitleBox.Top + 50;
            TextObject _Few = _SectionTop.ReportObjects["Few1"] as TextObject;
            _Few.Top = _TitleBox.Top + 50;
            TextObject _ItemDescription = _SectionTop.ReportObjects["ItemDescription1"] as TextObject;
            _ItemDescription.Top = _TitleBox.Top + 50;
            #endregion تنظیم اطلاعات جدول فاکتور کالباس
            #region فعال-یا-غیرفعال-کردن-شی-های-گزارش
            TextObject Text_Outer = _SectionTop.ReportObjects["Text_Outer"] as TextObject;
            TextObject Text_CustomerName = _SectionTop.ReportObjects["Text_CustomerName"] as TextObject;
            FieldObject CustomerName = _SectionTop.ReportObjects["CustomerName"] as FieldObject;
            FieldObject Text_DeskNumber = _SectionTop.ReportObjects["Text_DeskNumber"] as FieldObject;
            FieldObject DeskNumber = _SectionTop.ReportObjects["DeskNumber"] as FieldObject;
            // When _Outer is true, the outer-order label and customer-name fields are shown and
            // the desk-number fields hidden; when it is false, the reverse.
            Text_Outer.ObjectFormat.EnableSuppress = !_Outer;
            Text_CustomerName.ObjectFormat.EnableSuppress = !_Outer;
            CustomerName.ObjectFormat.EnableSuppress = !_Outer;
            Text_DeskNumber.ObjectFormat.EnableSuppress = _Outer;
            DeskNumber.ObjectFormat.EnableSuppress = _Outer;
            TextObject Text_RePrint = _SectionTop.ReportObjects["Text_RePrint"] as TextObject;
            // The reprint label is hidden when the form's NewMode is true, so it appears only when
            // NewMode is false.
            Text_RePrint.ObjectFormat.EnableSuppress = NewMode;
            #endregion فعال-یا-غیرفعال-کردن-شی-های-گزارش
            // Data and the place-name parameter are bound only after all layout changes. The print
            // is one copy, uncollated, with start and end page 0, meaning all pages.
            SpeedInvoice_CrystalReport.SetDataSource(ds);
            SpeedInvoice_CrystalReport.SetParameterValue("PlaceName", _PlaceName);
            SpeedInvoice_CrystalReport.PrintToPrinter(1, false, 0, 0);
            ds = null;
            #endregion تنظیم گزارش برای چاپ
            // Each print closes and disposes its own report instance, then forces a full
            // collection and waits for finalizers before returning.
            SpeedInvoice_CrystalReport.Close();
            SpeedInvoice_CrystalReport.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Prints a short slip with the kitchen name and invoice number. It always goes to the
        /// printer and paper stored under the customer-invoice keys for this host, not a
        /// per-kitchen printer, and takes the end-comment styling from my_Kitchen.
        /// </summary>
        void JustPrintInvoiceNumber(DataSet.SpeedInvoice_DataSet ds, KitchenDATA my_Kitchen)
        {
            MyPcDefaultDA MyMyPcDefaultDA = new MyPcDefaultDA();
            SetupNetDA _SetupNetDA = new SetupNetDA();
            JustKitchenPlaceAndInvoiceNumber_CrystalReport SpeedInvoice_CrystalReport = new JustKitchenPlaceAndInvoiceNumber_CrystalReport();
            PrinterSettings settings = new PrinterSettings();
            PrintDocument pd = new PrintDocument();
            string _PrinterName = "";
            string _PaperSize = "";
            // Same lookup and fallback as in SetEditedPrint, but with fixed keys: an empty printer
            // name is replaced by the system default printer and paper, which are saved for this
            // host.
            _PrinterName = MyMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            _PaperSize = MyMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
            if (_PrinterName == "")
            {
                _PrinterName = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                MyMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", _PrinterName);
                _PaperSize = settings.DefaultPageSettings.PaperSize.PaperName;
                MyMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", _PaperSize);
            }
            pd.PrinterSettings.PrinterName = _PrinterName;
            SpeedInvoice_CrystalReport.PrintOptions.PrinterName = _PrinterName;
            CrystalDecisions.Shared.PageMargins _Pagemargin = new CrystalDecisions.Shared.PageMargins();
            // Margins come from the SpeedInvoiceRightFori and SpeedInvoiceLeftFori settings, with
            // the same ×55 scaling and zero top and bottom.
            Int32 _RightMarginType = _SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            Int32 _LeftMarginType = _SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            _Pagemargin.topMargin = 0;
            _Pagemargin.rightMargin = 55 * _RightMarginType;
            _Pagemargin.leftMargin = 55 * _LeftMarginType;
            _Pagemargin.bottomMargin = 0;
            SpeedInvoice_CrystalReport.PrintOptions.ApplyPageMargins(_Pagemargin);
            // The first paper whose name exactly matches the stored paper name sets the report
            // paper size; with no match, the design's paper size stays.
            for (int Ctr = 0; Ctr < pd.PrinterSettings.PaperSizes.Count; Ctr++)
            {
                int _Kind = 0;
                if (pd.PrinterSettings.PaperSizes[Ctr].PaperName == _PaperSize)
                {
                    _Kind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[Ctr].RawKind);
                    SpeedInvoice_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)_Kind;
                    break;
                }
            }
            SpeedInvoice_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            SpeedInvoice_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            #region تعیین-عرض-مجاز-فاکتور
            Int32 _AvailableWidth = SpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;

            Section _Section3 = SpeedInvoice_CrystalReport.ReportDefinition.Sections["Section1"];//Top
            Section _Section4 = SpeedInvoice_CrystalReport.ReportDefinition.Sections["Section2"];//Detail
            Section _Section5 = SpeedInvoice_CrystalReport.ReportDefinition.Sections["Section3"];//Legend
            Section _Section6 = SpeedInvoice_CrystalReport.ReportDefinition.Sections["Section4"];//Legend


            // The first end-comment field takes its font name, style text and size from the
            // kitchen record. The style text uses the same substring rules, with "regular"
            // overriding "bold".
            FieldObject EndComment1_FieldObject = _Section6.ReportObjects["EndComment1"] as FieldObject;
            string FontName = my_Kitchen.EndComment1FontName;
            string _FontStyle = my_Kitchen.EndComment1FontStyle;
            FontStyle _FontStyle1 = System.Drawing.FontStyle.Regular;
            if (_FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                _FontStyle1 = FontStyle.Bold;
            }
            if (_FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                _FontStyle1 = FontStyle.Regular;
            }
            if (_FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                _FontStyle1 |= FontStyle.Italic;
            }
            if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                _FontStyle1 |= FontStyle.Strikeout;
            }
            if (_FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                _FontStyle1 |= FontStyle.Underline;
            }
            Int32 _FontSize = my_Kitchen.EndComment1FontSize;
            // Tahoma 10 bold is used only when the kitchen's font name is empty; the configured
            // size and style then play no part.
            Font EndComment1_Font = new Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            if (FontName != "")
            {
                EndComment1_Font = new Font(FontName, (int)_FontSize, _FontStyle1);
            }
            EndComment1_FieldObject.ApplyFont(EndComment1_Font);

            FieldObject EndComment2_FieldObject = _Section6.ReportObjects["EndComment2"] as FieldObject;
            string FontName2 = _SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
            // The font name actually applied to the second end comment is the kitchen record's
            // value.
            FontName2 = my_Kitchen.EndComment2FontName;
            string FontStyle2 = my_Kitchen.EndComment2FontStyle;
            _FontStyle1 = System.Drawing.FontStyle.Regular;
            if (FontStyle2.ToLower().IndexOf("bold") >= 0)
            {
                _FontStyle1 = FontStyle.Bold;
            }
            if (FontStyle2.ToLower().IndexOf("regular") >= 0)
            {
                _FontStyle1 = FontStyle.Regular;
            }
            if (FontStyle2.ToLower().IndexOf("italic") >= 0)
            {
                _FontStyle1 |= FontStyle.Italic;
            }
            if (FontStyle2.ToLower().IndexOf("strikeout") >= 0)
            {
                _FontStyle1 |= FontStyle.Strikeout;
            }
            if (FontStyle2.ToLower().IndexOf("underline") >= 0)
            {
                _FontStyle1 |= FontStyle.Underline;
            }
            Int32 _FontSize2 = my_Kitchen.EndComment2FontSize;
            // The same fallback applies: an empty font name gives Tahoma 10 bold regardless of the
            // stored size and style.
            Font EndComment2_Font = new Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            if (FontName2 != "")
            {
                EndComment2_Font = new Font(FontName2, (int)_FontSize2, _FontStyle1);
            }
            EndComment2_FieldObject.ApplyFont(EndComment2_Font);
            // The dataset is bound after the fonts are applied. The store header comes from the
            // user's SpeedInvoiceSarbarg1 setting, and the place name and both comment texts come
            // from the kitchen record.
            SpeedInvoice_CrystalReport.SetDataSource(ds);

            string _Sarbarg1 = _SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");

            SpeedInvoice_CrystalReport.SetParameterValue("StoreName", _Sarbarg1);
            SpeedInvoice_CrystalReport.SetParameterValue("PlaceName", my_Kitchen.KitchenName);
            SpeedInvoice_CrystalReport.SetParameterValue("EndComment1", my_Kitchen.EndComment1);
            SpeedInvoice_CrystalReport.SetParameterValue("EndComment2", my_Kitchen.EndComment2);
            // One uncollated copy of all pages, as page bounds 0 and 0 request.
            SpeedInvoice_CrystalReport.PrintToPrinter(1, false, 0, 0);
            ds = null;
            #endregion تعیین-عرض-مجاز-فاکتور
            // As in SetEditedPrint, the report is closed and disposed after each print, followed
            // by a forced collection and a wait for finalizers.
            SpeedInvoice_CrystalReport.Close();
            SpeedInvoice_CrystalReport.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #endregion فقط-چاپ-آشپزخانه-و-شماره-فاکتور
    }
}
